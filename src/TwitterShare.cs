/*
 * Builds a prefilled tweet from the stored finish time and the saved language choice, then opens
 * the tweet intent page in the browser.
 */
using UnityEngine;

public class TwitterShare : MonoBehaviour
{
	public void ButtonPush()
	{
		// TIME is read as a float and shown with F2, so 7.5 appears as 7.50.
		float timeF = PlayerPrefs.GetFloat("TIME");
		int gengo = PlayerPrefs.GetInt("gengo");
		// gengo picks one of four message texts; any other value, including 0 when the key is
		// unset, opens nothing.
		if (gengo == 1)
		{
			// EscapeURL encodes the whole message, newlines and non-ASCII text included, so it
			// travels as a single query value.
			Application.OpenURL("https://twitter.com/intent/tweet?text=" + WWW.EscapeURL("Stage1Finish!  FinishTime" + timeF.ToString("F2") + "sec\n" + "声で遊ぶゲーム「休むな！８部音符ちゃん♪」をプレイ中・・・。\nhttp://www.game-portal.example/win/game/00000 @DemoStudio_Devさんから" + "\n#８分音符ちゃん #ALDERIA"));
		}
		else if (gengo == 2)
		{
			Application.OpenURL("https://twitter.com/intent/tweet?text=" + WWW.EscapeURL("Stage1Finish!  FinishTime" + timeF.ToString("F2") + "sec\n" + "现在玩八分音符酱(ALDERIA)。\nhttp://www.game-portal.example/win/game/00000 @DemoStudio_Devさんから" + "\n#八分音符酱 #ALDERIA"));
		}
		else if (gengo == 3)
		{
			Application.OpenURL("https://twitter.com/intent/tweet?text=" + WWW.EscapeURL("Stage1Finish!  FinishTime" + timeF.ToString("F2") + "sec\n" + "Now playing ALDERIA.\nhttp://www.game-portal.example/win/game/00000 @DemoStudio_Devさんから" + "\n#ALDERIA"));
		}
		else if (gengo == 4)
		{
			Application.OpenURL("https://twitter.com/intent/tweet?text=" + WWW.EscapeURL("Stage1Finish!  FinishTime" + timeF.ToString("F2") + "sec\n" + "現在玩八分音符醬(ALDERIA)。\nhttp://www.game-portal.example/win/game/00000 @DemoStudio_Devさんから" + "\n#八分音符醬 #ALDERIA"));
		}

	}

	// Update is called once per frame
	void Update()
	{

	}
}
