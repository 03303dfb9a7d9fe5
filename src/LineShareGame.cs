/*
 * Opens a LINE message screen prefilled with a fixed invitation to play, chosen by the language
 * number stored in PlayerPrefs under gengo. The messages are already percent-encoded inside the
 * literals, so no runtime values enter the link.
 */
using UnityEngine;
using UnityEngine.UI;

public class LineShareGame : MonoBehaviour 
{
    public void ButtonPush()
	{
		// GetInt returns 0 for a missing key, and neither 0 nor any value outside 1 to 4 matches a
		// branch, so the button then does nothing.
		int gengo = PlayerPrefs.GetInt("gengo");
        if (gengo == 1)
        {
            //今開始(LINE)
            Application.OpenURL("http://line.me/R/msg/text/?%E5%A3%B0%E3%81%A7%E9%81%8A%E3%81%B6%E3%82%B2%E3%83%BC%E3%83%A0%E3%80%8C%E4%BC%91%E3%82%80%E3%81%AA%EF%BC%81%EF%BC%98%E9%83%A8%E9%9F%B3%E7%AC%A6%E3%81%A1%E3%82%83%E3%82%93%E2%99%AA%E3%80%8D%E3%82%92%E3%83%97%E3%83%AC%E3%82%A4%E4%B8%AD%E3%83%BB%E3%83%BB%E3%83%BB%E3%80%82+http%3A%2F%2Fwww.game-portal.example%2Fgame%2F00000+%23%EF%BC%98%E5%88%86%E9%9F%B3%E7%AC%A6%E3%81%A1%E3%82%83%E3%82%93+%23YASUHATI" + WWW.EscapeURL(""));
        }
        else if (gengo == 2)
        {
            Application.OpenURL("http://line.me/R/msg/text/?%E7%8E%B0%E5%9C%A8%E7%8E%A9%E5%85%AB%E5%88%86%E9%9F%B3%E7%AC%A6%E9%85%B1%28YASUHATI%29%E3%80%82+http%3A%2F%2Fwww.game-portal.example%2Fgame%2F00000+%23%E5%85%AB%E5%88%86%E9%9F%B3%E7%AC%A6%E9%85%B1+%23YASUHATI" + WWW.EscapeURL(""));
        }
        else if (gengo == 3)
        {
            // Value 3 carries the English text.
            Application.OpenURL("http://line.me/R/msg/text/?Now+playing+YASUHATI.+http%3A%2F%2Fwww.game-portal.example%2Fgame%2F00000+%23YASUHATI" + WWW.EscapeURL(""));
        }
        else if (gengo == 4)
        {
            Application.OpenURL("http://line.me/R/msg/text/?%E7%8F%BE%E5%9C%A8%E7%8E%A9%E5%85%AB%E5%88%86%E9%9F%B3%E7%AC%A6%E9%86%AC%28YASUHATI%29%E3%80%82+http%3A%2F%2Fwww.game-portal.example%2Fgame%2F00000+%23%E5%85%AB%E5%88%86%E9%9F%B3%E7%AC%A6%E9%86%AC+%23YASUHATI" + WWW.EscapeURL(""));
        }
        
	}
    // Update is called once per frame
	void Update()
	{
	}
}
