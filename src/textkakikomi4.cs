/*
 * On start, appends one comma-separated record of SCORE, TIMETIME, movement and KAISUU from
 * PlayerPrefs to rank4.txt in the persistent data folder, then prints the whole file and the data
 * path.
 */
using System.IO;
using UnityEngine;

public class textkakikomi4 : MonoBehaviour {

	void Start () {
		WriteAndRead(string.Empty);
		print(Application.dataPath);
	}
	
	public void WriteAndRead(string text)
	{
		float SCORE = PlayerPrefs.GetFloat ("SCORE");
		float TIME = PlayerPrefs.GetFloat ("TIMETIME");
		// The integer values are held as floats and written with ToString("").
		float MOVE = PlayerPrefs.GetInt ("movement");
		float KAI = PlayerPrefs.GetInt ("KAISUU");
		var fileInfo = new FileInfo(Application.persistentDataPath + "/rank4.txt");
		var streamWriter = fileInfo.AppendText();
		// Score and time are zero-padded to six characters, while movement and count are
		// space-padded, so score 120 and time 3.5 give "000120,  003.50".
		streamWriter.WriteLine(SCORE.ToString("F0").PadLeft(6,'0')+",  "+TIME.ToString("F2").PadLeft(6,'0')+","+MOVE.ToString("").PadLeft(6,' ')+","+KAI.ToString("").PadLeft(6,' '));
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
