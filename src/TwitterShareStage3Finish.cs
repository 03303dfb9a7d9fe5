/*
 * Opens a Twitter tweet-compose page carrying the stage 3 finish time when the button is pushed.
 * The time comes from the PlayerPrefs key TIME3, and gengo picks the text: 1 Japanese, 2
 * simplified Chinese, 3 English, 4 traditional Chinese. Any other value opens nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class TwitterShareStage3Finish : MonoBehaviour 
{
    public void ButtonPush()
	{
		// An unset TIME3 reads as 0 and is tweeted as FinishTime0.00sec.
		float timeF = PlayerPrefs.GetFloat("TIME3");

		int gengo = PlayerPrefs.GetInt("gengo");
        if (gengo == 1)
        {
            // Every branch ends the link line with the developer mention; F2 shows 70.5 as 70.50,
            // and EscapeURL encodes the message, newlines included, for the text parameter.
            Application.OpenURL("https://twitter.com/intent/tweet?text=" + WWW.EscapeURL("Stage3Finish!  FinishTime" + timeF.ToString("F2") + "sec\n声で遊ぶゲーム「休むな！８部音符ちゃん♪」をプレイ中・・・。"
                                                                                       + "\nhttp://www.game-portal.example/game/00000" + " @ExampleGameDevさんから" + "\n#８分音符ちゃん #YASUHATI"));
        }
        else if (gengo == 2)
        {
            Application.OpenURL("https://twitter.com/intent/tweet?text=" + WWW.EscapeURL("Stage3Finish!  FinishTime" + timeF.ToString("F2") + "sec\n现在玩八分音符酱(YASUHATI)。"
                                                                       + "\nhttp://www.game-portal.example/game/00000" + " @ExampleGameDevさんから" + "\n#八分音符酱 #YASUHATI"));
        }
        else if (gengo == 3)
        {
            Application.OpenURL("https://twitter.com/intent/tweet?text=" + WWW.EscapeURL("Stage3Finish!  FinishTime" + timeF.ToString("F2") + "sec\nNow playing YASUHATI."
                                                                                       + "\nhttp://www.game-portal.example/game/00000" + " @ExampleGameDevさんから" + "\n#YASUHATI"));
        }
        else if (gengo == 4)
        {
            Application.OpenURL("https://twitter.com/intent/tweet?text=" + WWW.EscapeURL("Stage3Finish!  FinishTime" + timeF.ToString("F2") + "sec\n現在玩八分音符醬(YASUHATI)。"
                                                                                       + "\nhttp://www.game-portal.example/game/00000" + " @ExampleGameDevさんから" + "\n#八分音符醬 #YASUHATI"));
        }
	}
    // Update is called once per frame
	void Update()
	{
	}
}
