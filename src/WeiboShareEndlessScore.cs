/*
 * Opens the Weibo share page prefilled with an endless-mode result when the button is pushed.
 * Score, time and movement come from PlayerPrefs, and the continue count comes from the retry
 * component on the scene object retryicon2. These form the opening stats line, and the PlayerPrefs
 * language number gengo picks the closing sentence. The fixed part of the link sets the shared
 * game url and page options, and the escaped message goes into its title parameter.
 */
using UnityEngine;
using UnityEngine.UI;

public class WeiboShareEndlessScore : MonoBehaviour 
{
    public void ButtonPush()
	{
		float scoreF = PlayerPrefs.GetFloat ("SCORE");
		float timeF  = PlayerPrefs.GetFloat("TIMETIME");
		// Unset keys read as 0 here, so a fresh install shares zeros rather than failing.
		float movement = PlayerPrefs.GetInt ("movement");
		// GameObject.Find ignores inactive objects; if retryicon2 is not active, this throws and
		// nothing opens.
		float retryCount = GameObject.Find ("retryicon2").GetComponent<retry> ().RetryCount;
		
		int gengo = PlayerPrefs.GetInt("gengo");
        if (gengo == 1)
        {
            //今开始(新浪微博分享)

            Application.OpenURL("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fwww.game-portal.example%2Fgame%2F00000&type=icon&ralateUid=0000000000&language=zh_cn&title=" + WWW.EscapeURL("StageEndlessFinish!  Score" + scoreF.ToString("F0") + "  Time" + timeF.ToString("F2") + "  Movement" + movement.ToString("F0") + "  Continue" + retryCount.ToString("F0") +
                                                                                                                                                                                         "\n私はゲーム #八分音符酱# の公式版をプレイ中です！" + "\nhttp://www.game-portal.example/game/00000"));
        }
        else if (gengo == 2)
        {
            // The stats line is identical in every branch and only the sentence after it changes;
            // a gengo outside 1 to 4 opens nothing.
            Application.OpenURL("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fwww.game-portal.example%2Fgame%2F00000&type=icon&ralateUid=0000000000&language=zh_cn&title=" + WWW.EscapeURL("StageEndlessFinish!  Score" + scoreF.ToString("F0") + "  Time" + timeF.ToString("F2") + "  Movement" + movement.ToString("F0") + "  Continue" + retryCount.ToString("F0") + "\n我在玩游戏 #八分音符酱# 正式版！" + "\nhttp://www.game-portal.example/game/00000"));
        }
        else if (gengo == 3)
        {
            Application.OpenURL("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fwww.game-portal.example%2Fgame%2F00000&type=icon&ralateUid=0000000000&language=zh_cn&title=" + WWW.EscapeURL("StageEndlessFinish!  Score" + scoreF.ToString("F0") + "  Time" + timeF.ToString("F2") + "  Movement" + movement.ToString("F0") + "  Continue" + retryCount.ToString("F0") + "\nI am playing the official version of game #YASUHATI# !" + "\nhttp://www.game-portal.example/game/00000"));
        }
        else if (gengo == 4)
        {
            Application.OpenURL("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fwww.game-portal.example%2Fgame%2F00000&type=icon&ralateUid=0000000000&language=zh_cn&title=" + WWW.EscapeURL("StageEndlessFinish!  Score" + scoreF.ToString("F0") + "  Time" + timeF.ToString("F2") + "  Movement" + movement.ToString("F0") + "  Continue" + retryCount.ToString("F0") + "\n我在玩遊戲 #八分音符醬# 正式版！" + "\nhttp://www.game-portal.example/game/00000"));
        }
		
	}
    // Update is called once per frame
	void Update()
	{
	}
}
