/*
 * Builds a share message from the saved finish time and the saved language code, then opens a
 * share page in the default browser with that message as its title parameter.
 */
using UnityEngine;

public class ShareScoreButton : MonoBehaviour {

	public void ButtonPush()
	{
		// The time is shown with two decimals below, so 12.3 becomes "12.30".
		float TIME = PlayerPrefs.GetFloat ("TIME");
		int language = PlayerPrefs.GetInt ("gengo");
		// Codes 1 to 4 choose the language of the closing sentence, which is all the branches
		// differ in; any other value, including 0 for an unsaved key, opens nothing.
		if (language == 1) {
			// EscapeURL percent-encodes the whole message, newlines included, so it stays a single
			// query value.
			Application.OpenURL ("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fgames.example%2Fwin%2Fgame%2F00000&type=icon&ralateUid=YOUR_WEIBO_UID&language=zh_cn&title=" + WWW.EscapeURL ("Stage1Finish!  FinishTime" + TIME.ToString ("F2") + "sec\n私はゲーム #八分音符酱# の公式版をプレイ中です！\nhttp://games.example/win/game/00000"));
		} else if (language == 2) {
			Application.OpenURL ("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fgames.example%2Fwin%2Fgame%2F00000&type=icon&ralateUid=YOUR_WEIBO_UID&language=zh_cn&title=" + WWW.EscapeURL ("Stage1Finish!  FinishTime" + TIME.ToString ("F2") + "sec\n我在玩游戏 #八分音符酱# 正式版！\nhttp://games.example/win/game/00000"));
		} else if (language == 3) {
			Application.OpenURL ("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fgames.example%2Fwin%2Fgame%2F00000&type=icon&ralateUid=YOUR_WEIBO_UID&language=zh_cn&title=" + WWW.EscapeURL ("Stage1Finish!  FinishTime" + TIME.ToString ("F2") + "sec\n我在玩遊戲 #八分音符醬# 正式版！\nhttp://games.example/win/game/00000"));
		} else if (language == 4) {
			Application.OpenURL ("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fgames.example%2Fwin%2Fgame%2F00000&type=icon&ralateUid=YOUR_WEIBO_UID&language=zh_cn&title=" + WWW.EscapeURL ("Stage1Finish!  FinishTime" + TIME.ToString ("F2") + "sec\nI am playing the official version of game #YASUHATI# !\nhttp://games.example/win/game/00000"));
		}
	}
	void Update()
	{
		

	
	}
}
