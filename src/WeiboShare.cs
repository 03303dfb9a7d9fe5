/*
 * Opens a Weibo share page whose title reports the stage 2 finish time stored under TIME2, when
 * ButtonPush runs from a UI button. The stored gengo value picks one of four message texts. Any
 * other value, including 0 from a missing key, opens nothing.
 */
using UnityEngine;

public class WeiboShare : MonoBehaviour
{
	public void ButtonPush()
	{

		//ラップタイムの結果をSNSへ送る

		float lapTimeF = PlayerPrefs.GetFloat("TIME2");
		// TIME2 is formatted with F2 in every branch, so a stored 83.456 appears as 83.46 in the
		// title.
		int gengo = PlayerPrefs.GetInt("gengo");
		if (gengo == 1)
		{
			// EscapeURL percent-encodes the whole title, including its line breaks, before it is
			// appended after title= in the query string. The url parameter is already encoded by
			// hand.
			Application.OpenURL("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fwww.game-portal.example%2Fwin%2Fgame%2F00000&type=icon&ralateUid=WEIBO_USER_ID&language=zh_cn&title=" + WWW.EscapeURL("Stage2Finish!  FinishTime" + lapTimeF.ToString("F2") + "sec\n私はゲーム #八分音符酱# の公式版をプレイ中です！\nhttp://www.game-portal.example/win/game/00000"));

		}
		else if (gengo == 2)
		{
			Application.OpenURL("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fwww.game-portal.example%2Fwin%2Fgame%2F00000&type=icon&ralateUid=WEIBO_USER_ID&language=zh_cn&title=" + WWW.EscapeURL("Stage2Finish!  FinishTime" + lapTimeF.ToString("F2") + "sec\n我在玩游戏 #八分音符酱# 正式版！\nhttp://www.game-portal.example/win/game/00000"));

		}
		else if (gengo == 3)
		{
			Application.OpenURL("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fwww.game-portal.example%2Fwin%2Fgame%2F00000&type=icon&ralateUid=WEIBO_USER_ID&language=zh_cn&title=" + WWW.EscapeURL("Stage2Finish!  FinishTime" + lapTimeF.ToString("F2") + "sec\nI am playing the official version of game #ALDERIA# !\nhttp://www.game-portal.example/win/game/00000"));

		}
		else if (gengo == 4)
		{
			Application.OpenURL("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fwww.game-portal.example%2Fwin%2Fgame%2F00000&type=icon&ralateUid=WEIBO_USER_ID&language=zh_cn&title=" + WWW.EscapeURL("Stage2Finish!  FinishTime" + lapTimeF.ToString("F2") + "sec\n我在玩遊戲 #八分音符醬# 正式版！\nhttp://www.game-portal.example/win/game/00000"));

		}
	}

	void Update()
	{
		
	}
}
