/*
 * Reads every line of rank.txt from the persistent data folder at scene start, sorts the lines as
 * text rather than as numbers, and writes them to sort.txt, replacing its earlier contents.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class RankFileSorter : MonoBehaviour {


    static void Sort<T>(List<T> data) where T : System.IComparable<T>
    {

    }

    // Use this for initialization
    void Start () {

            // If rank.txt does not exist, this constructor throws and Start stops before sort.txt
            // is written.
            TextReader tr = new StreamReader(Application.persistentDataPath + "/rank.txt");
            List<string> hairetu = new List<string>();
            string buf;
            while ((buf = tr.ReadLine()) != null)
            {
                hairetu.Add(buf);
            }
            tr.Close();
            hairetu.Sort();
            TextWriter tw = new StreamWriter(Application.persistentDataPath + "/sort.txt");
            foreach (string s in hairetu)
            {
                tw.WriteLine(s);
            }
            tw.Close();



    }
}
