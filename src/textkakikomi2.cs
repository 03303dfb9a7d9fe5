/*
 * On start, appends the float saved under TIME2 to rank2.txt in the persistent data folder, then
 * prints each line of that file and the data path.
 */
using System.IO;
using UnityEngine;

public class textkakikomi2 : MonoBehaviour {

	void Start () {
		WriteAndRead(string.Empty);
		print(Application.dataPath);
	}
	
	public void WriteAndRead(string text)
	{
		float TIME = PlayerPrefs.GetFloat ("TIME2");
		var fileInfo = new FileInfo(Application.persistentDataPath + "/rank2.txt");
		var streamWriter = fileInfo.AppendText();
		// The value gets two decimals and is left-padded with spaces to six characters, so 3.5
		// becomes "  3.50".
		streamWriter.WriteLine(TIME.ToString("F2").PadLeft(6,' '));
		streamWriter.Flush();
		
		streamWriter.Close();
		
		var streamReader = new StreamReader(fileInfo.OpenRead());
		while (streamReader.Peek() != -1)
		{
			print(streamReader.ReadLine());
		}
		streamReader.Close();
	}
}
