/*
 * At scene start, reads every line of rank4.txt, bubble-sorts the lines ascending by string
 * CompareTo, reverses them into descending order, and overwrites sort4.txt.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class sort4 : MonoBehaviour {
    /// <summary>
    /// Sorts in place and keeps equal items in order; [3,1,2] becomes [1,2,3] in the first pass
    /// with last 1, and the second pass swaps nothing and stops.
    /// </summary>
    static void Sort<T>(List<T> data) where T : System.IComparable<T>
    {
        // ソートが終わるまでループ 
        // 最初のループは data.Count - 1 回ループして 
        // 終わる予定 
        int last = data.Count - 1;
        // Empty or one-item lists exit after a single pass with no comparisons.
        do
        {
            int end = last;
            last = 0;
            // 隣り合うデータを順に比較 
            for (int i = 0; i < end; i++)
            {
                if (data[i].CompareTo(data[i + 1]) > 0)
                {
                    // 逆順なら入れ換える 
                    T temp = data[i];
                    data[i] = data[i + 1];
                    data[i + 1] = temp;
                    // 入れ換えた場所を覚える 
                    last = i;
                }
            }
            // 最後に入れ換えた場所の 1 つ手前まで 
            // もしくは最終結果が同じ場合は終了 
        } while (last != 0);
    }

	void Start () {

            TextReader tr = new StreamReader(Application.persistentDataPath + "/rank4.txt");
            List<string> hairetu = new List<string>();
            string buf;
            while ((buf = tr.ReadLine()) != null)
            {
                hairetu.Add(buf);
            }
            tr.Close();
            Sort(hairetu);
            // Reversing the ascending result gives descending order, and equal lines also swap
            // their relative order here.
            hairetu.Reverse();


            TextWriter tw = new StreamWriter(Application.persistentDataPath + "/sort4.txt");
            foreach (string s in hairetu)
            {
                tw.WriteLine(s);
            }
            tw.Close();
        


    }
}
