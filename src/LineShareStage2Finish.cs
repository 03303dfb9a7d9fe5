/*
 * Shares the stage 2 finish time to LINE when the button is pushed, using the same four-language
 * layout as the stage 1 version. The time is read from the PlayerPrefs key TIME2, and gengo
 * chooses the text: 1 Japanese, 2 simplified Chinese, 3 English, 4 traditional Chinese. Any other
 * value opens nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class LineShareStage2Finish : MonoBehaviour 
{
    public void ButtonPush()
	{
		// A missing TIME2 reads as 0, so the message then shows FinishTime0.00sec.
		float timeF = PlayerPrefs.GetFloat("TIME2");

		int gengo = PlayerPrefs.GetInt("gengo");
        if (gengo == 1)
        {
            // Only the sentence after the time differs between branches; F2 turns 38.7 into 38.70,
            // and EscapeURL encodes the message, newlines included.
            Application.OpenURL("http://line.me/R/msg/text/?" + WWW.EscapeURL("Stage2Finish!  FinishTime" + timeF.ToString("F2") + "sec\n声で遊ぶゲーム「休むな！８部音符ちゃん♪」をプレイ中・・・。" +
                                                               "\nhttp://www.game-portal.example/game/00000" + "\n#８分音符ちゃん #YASUHATI"));
        }
        else if (gengo == 2)
        {
            Application.OpenURL("http://line.me/R/msg/text/?" + WWW.EscapeURL("Stage2Finish!  FinishTime" + timeF.ToString("F2") + "sec\n现在玩八分音符酱(YASUHATI)。" + 
                                                                              "\nhttp://www.game-portal.example/game/00000" + "\n#八分音符酱 #YASUHATI"));
        }
        else if (gengo == 3)
        {
            Application.OpenURL("http://line.me/R/msg/text/?" + WWW.EscapeURL("Stage2Finish!  FinishTime" + timeF.ToString("F2") + "sec\nNow playing YASUHATI." +
                                                               "\nhttp://www.game-portal.example/game/00000" + "\n#YASUHATI"));
        }
        else if (gengo == 4)
        {
            Application.OpenURL("http://line.me/R/msg/text/?" + WWW.EscapeURL("Stage2Finish!  FinishTime" + timeF.ToString("F2") + "sec\n現在玩八分音符醬(YASUHATI)。" +
                                                               "\nhttp://www.game-portal.example/game/00000" + "\n#八分音符醬 #YASUHATI"));
        }
	}
    // Update is called once per frame
	void Update()
	{
	}
}
