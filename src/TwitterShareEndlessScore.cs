/*
 * Opens a Twitter tweet-compose page prefilled with the endless-mode result when the button is
 * pushed. ButtonPush gathers score, time and movement from PlayerPrefs, plus the continue count
 * held by the retry component on the object named retryicon2. It formats these into one message
 * and passes it, URL-escaped, as the text parameter. The branch is chosen by the PlayerPrefs
 * language number gengo, but all four branches build identical text, so only whether the value is
 * 1 to 4 changes the outcome.
 */
using UnityEngine;
using UnityEngine.UI;

public class TwitterShareEndlessScore : MonoBehaviour 
{
    public void ButtonPush()
	{
		float scoreF = PlayerPrefs.GetFloat ("SCORE");
		float timeF  = PlayerPrefs.GetFloat("TIMETIME");
		// movement is stored as an int and widened to float here, so F0 below prints it with no
		// decimals, for example 37 as 37.
		float movement = PlayerPrefs.GetInt ("movement");
		// Find matches only active objects; a missing or inactive retryicon2 makes this line
		// throw, so no tweet page opens.
		float retryCount = GameObject.Find ("retryicon2").GetComponent<retry> ().RetryCount;
		
		int gengo = PlayerPrefs.GetInt("gengo");
        if (gengo == 1)
        {
            //今开始(ツイート)
            Application.OpenURL("https://twitter.com/intent/tweet?text=" + WWW.EscapeURL("StageEndlessFinish!  Score" + scoreF.ToString("F0") + "  Time" + timeF.ToString("F2") + "  Movement" + movement.ToString("F0") + "  Continue" + retryCount.ToString("F0") + "\n声で遊ぶゲーム「休むな！８部音符ちゃん♪」" +
                                                                                                                                  "\nhttp://www.game-portal.example/game/00000" + " @ExampleGameDevさんから" + "\n #YASUHATI"));
        }
        else if (gengo == 2)
        {
            // Same message as the other branches; any gengo outside 1 to 4, including 0 for an
            // unset key, skips every call.
            Application.OpenURL("https://twitter.com/intent/tweet?text=" + WWW.EscapeURL("StageEndlessFinish!  Score" + scoreF.ToString("F0") + "  Time" + timeF.ToString("F2") + "  Movement" + movement.ToString("F0") + "  Continue" + retryCount.ToString("F0") + "\n声で遊ぶゲーム「休むな！８部音符ちゃん♪」" +
                                                                                                                                  "\nhttp://www.game-portal.example/game/00000" + " @ExampleGameDevさんから" + "\n #YASUHATI"));
        }
        else if (gengo == 3)
        {
            //今開始(ツイート)
            Application.OpenURL("https://twitter.com/intent/tweet?text=" + WWW.EscapeURL("StageEndlessFinish!  Score" + scoreF.ToString("F0") + "  Time" + timeF.ToString("F2") + "  Movement" + movement.ToString("F0") + "  Continue" + retryCount.ToString("F0") + "\n声で遊ぶゲーム「休むな！８部音符ちゃん♪」" +
                                                                                                                                  "\nhttp://www.game-portal.example/game/00000" + " @ExampleGameDevさんから" + "\n #YASUHATI"));
        }
        else if (gengo == 4)
        {
            Application.OpenURL("https://twitter.com/intent/tweet?text=" + WWW.EscapeURL("StageEndlessFinish!  Score" + scoreF.ToString("F0") + "  Time" + timeF.ToString("F2") + "  Movement" + movement.ToString("F0") + "  Continue" + retryCount.ToString("F0") + "\n声で遊ぶゲーム「休むな！８部音符ちゃん♪」" +
                                                                                                                                  "\nhttp://www.game-portal.example/game/00000" + " @ExampleGameDevさんから" + "\n #YASUHATI"));
        }
		
	}
    // Update is called once per frame
	void Update()
	{
	}
}
