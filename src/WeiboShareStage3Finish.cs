/*
 * Opens the Weibo share page with the stage 3 finish time when the button is pushed. The time
 * comes from the PlayerPrefs key TIME3, and the language number gengo selects the closing
 * sentence: 1 Japanese, 2 simplified Chinese, 3 English, 4 traditional Chinese.
 */
using UnityEngine;
using UnityEngine.UI;

public class WeiboShareStage3Finish : MonoBehaviour 
{
    public void ButtonPush()
	{

		// An unset TIME3 reads as 0 and is shared as 0.00.
		float timeF = PlayerPrefs.GetFloat("TIME3");

		int gengo = PlayerPrefs.GetInt("gengo");
        if (gengo == 1)
        {
            // The finish line is built the same way in all four branches; F2 shows 61.2 as 61.20,
            // and EscapeURL encodes the message for the title parameter. Values outside 1 to 4
            // open nothing.
            Application.OpenURL("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fwww.game-portal.example%2Fgame%2F00000&type=icon&ralateUid=0000000000&language=zh_cn&title=" + WWW.EscapeURL("Stage3Finish!  FinishTime" + timeF.ToString("F2") + "sec" + "\n私はゲーム #八分音符酱# の公式版をプレイ中です！" + "\nhttp://www.game-portal.example/game/00000"));
        }
        else if (gengo == 2)
        {
            Application.OpenURL("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fwww.game-portal.example%2Fgame%2F00000&type=icon&ralateUid=0000000000&language=zh_cn&title=" + WWW.EscapeURL("Stage3Finish!  FinishTime" + timeF.ToString("F2") + "sec" + "\n我在玩游戏 #八分音符酱# 正式版！" + "\nhttp://www.game-portal.example/game/00000"));
        }
        else if (gengo == 3)
        {
            Application.OpenURL("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fwww.game-portal.example%2Fgame%2F00000&type=icon&ralateUid=0000000000&language=zh_cn&title=" + WWW.EscapeURL("Stage3Finish!  FinishTime" + timeF.ToString("F2") + "sec" + "\nI am playing the official version of game #YASUHATI# !" + "\nhttp://www.game-portal.example/game/00000"));
        }
        else if (gengo == 4)
        {
            Application.OpenURL("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fwww.game-portal.example%2Fgame%2F00000&type=icon&ralateUid=0000000000&language=zh_cn&title=" + WWW.EscapeURL("Stage3Finish!  FinishTime" + timeF.ToString("F2") + "sec" + "\n我在玩遊戲 #八分音符醬# 正式版！" + "\nhttp://www.game-portal.example/game/00000"));
        }

	}
    // Update is called once per frame
	void Update()
	{
	}
}
