/*
 * Shows the contents of "sort3.txt" from the app's persistent data folder on the attached UI Text.
 * The whole file is reread every frame, so changes to it appear on the next frame.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public class rankinghyouji3 : MonoBehaviour {

    private string guitxt = string.Empty;

    // Update is called once per frame
    void Update()
    {
        ReadFile();
        GetComponent<Text>().text = guitxt;
    }

    /// ロードしたテキストファイルの内容を読み込む
    private void ReadFile()
    {
        FileInfo fi = new FileInfo(Application.persistentDataPath + "/sort3.txt");
        try
        {
            using (StreamReader sr = new StreamReader(fi.OpenRead()))
            {
                guitxt = sr.ReadToEnd();
            }
        }
        catch (System.Exception e)
        {
            // Any failure to open or read the file, such as the file not existing, replaces the
            // shown text with "---".
            guitxt = DefaultText();
        }
    }

    private string DefaultText()
    {
        return "---";
    }
}
