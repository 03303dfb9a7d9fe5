/*
 * Plays each job end to end through the game's own scripts. A test lays out the objects those
 * scripts look up, then drives them with clicks, touches, key presses, a synthetic microphone and
 * Engine.Step or Engine.Run. It checks what they leave behind in PlayerPrefs, the engine log,
 * object positions, texts and the active scene. Each test starts from the empty world and storage
 * that GameTest prepares, so any value a script reads at start, such as gengo or TIME, is stored
 * before that script's object is made.
 */
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One test for each job of shared/JOBS.md, played through the game's own scripts.
public class JobTests : GameTest
{
	[Fact]
	public void Job01_FirstStartAndRouting()
	{
		// With empty storage, these two scripts leave VOLUME 1, LEVEL 60 and LEVEL6 0.1 stored and
		// open irasutosetumei.
		Make("GameObject", typeof(syokivolume2), typeof(setumeizumi));
		Assert.Equal("irasutosetumei", NextScene());
		Assert.Equal(1, PlayerPrefs.GetInt("VOLUME"));
		Assert.Equal(60, PlayerPrefs.GetInt("LEVEL"));
		Assert.Equal(0.1f, PlayerPrefs.GetFloat("LEVEL6"));

		// Once SETUMEIZUMI is 1, a fresh setumeizumi opens ToHomeScene instead. NextScene starts
		// from irasutosetumei here, so only a further change counts.
		PlayerPrefs.SetInt("SETUMEIZUMI", 1);
		Make("GameObject", typeof(setumeizumi));
		Assert.Equal("ToHomeScene", NextScene());
	}

	[Fact]
	public void Job02_LanguageChoice()
	{
		Make("Language3", typeof(startmae333));
		// The Step starts the button's script before it is clicked, as in every test that clicks a
		// freshly made object.
		Engine.Step();
		Click("Language3");
		// Without a stored agreement, this button stores gengo 3 and opens the terms scene.
		Assert.Equal(3, PlayerPrefs.GetInt("gengo"));
		Assert.Equal("riyoukiyaku", NextScene());

		// With the agreement value stored, the same button goes home, but only after a wait. At
		// 0.25 s the scene is still riyoukiyaku, and within the next 0.1 s it changes.
		PlayerPrefs.SetInt("Is_agreement", 20170527);
		Make("Language3", typeof(startmae333));
		Engine.Step();
		Click("Language3");
		Engine.Run(0.25f);
		Assert.Equal("riyoukiyaku", Engine.ActiveScene);
		Assert.Equal("ToHomeScene", NextScene(0.1f));
	}

	[Fact]
	public void Job03_TextsInChosenLanguage()
	{
		// gengo 2 should switch on the second localizer, whose text Localized set to gengo2.
		// Running 0.1 s gives HonyakuScript and the localizer their frames.
		PlayerPrefs.SetInt("gengo", 2);
		Localized("Title");
		Make("Canvas", typeof(HonyakuScript));
		Engine.Run(0.1f);
		Assert.Equal("gengo2", TextOf("Title"));
	}

	[Fact]
	public void Job04_TutorialAndTerms()
	{
		// The tutorial's last button marks SETUMEIZUMI as 1 and opens irasutosetumei2; agree then
		// stores the agreement value and goes home.
		Make("next", typeof(setumeiscene2));
		Click("next");
		Assert.Equal(1, PlayerPrefs.GetInt("SETUMEIZUMI"));
		Assert.Equal("irasutosetumei2", NextScene());

		Make("agree", typeof(agree));
		Click("agree");
		Assert.Equal(20170527, PlayerPrefs.GetInt("Is_agreement"));
		Assert.Equal("ToHomeScene", NextScene());
	}

	[Fact]
	public void Job05_Menus()
	{
		// The banner is made and started before the click so the endless button has a banner to
		// close. Its destroyed line is logged by the click itself, before any further step.
		Make("banner", typeof(AdMobBanner));
		Make("endless", typeof(Start_endless));
		Engine.Step();
		Click("endless");
		// movement 1 is the first endless difficulty, the one RuleTests sees rise to 2 and 3.
		Assert.Equal(1, PlayerPrefs.GetInt("movement"));
		Assert.True(Logged("Ad: banner YOUR_BANNER_ID destroyed"));
		Assert.Equal("endless", NextScene());
	}

	[Fact]
	public void Job06_VoicePlay()
	{
		// A level of 0.05 is loud enough to walk and to jump. RuleTests sees 0.015 walk without
		// jumping and 0.005 stay put.
		Speak(0.05f);
		GameObject character = Stage();
		Make("Main Camera", typeof(camera2)).GetComponent<camera2>().player = character;
		// After one second, the character is past x 4 and off the floor, the jump sound has
		// played, the timer reads 1.00, and MicMessage is hidden because a microphone is present.
		Engine.Run(1f);
		Assert.False(GameObject.Find("MicMessage").GetComponent<Text>().enabled);
		Assert.True(character.transform.position.x > 4f);
		Assert.True(character.transform.position.y > 0f);
		Assert.True(Logged("Sound: sound3 plays"));
		Assert.Equal("1.00", TextOf("timetext"));
		// camera2 follows the player's x exactly.
		Assert.Equal(character.transform.position.x, GameObject.Find("Main Camera").transform.position.x);
	}

	[Fact]
	public void Job07_VoiceFiredShot()
	{
		Speak(0.05f);
		Stage();
		// tamatukuru clones the tama prefab, and a clone's name gets (Clone) appended, which is
		// how the test finds it.
		Make("gun", typeof(tamatukuru)).GetComponent<tamatukuru>().tama = Engine.Prefab("tama", typeof(Rigidbody2D), typeof(BulletMover));
		Engine.Run(1f);
		GameObject bullet = GameObject.Find("tama(Clone)");
		Assert.Single(Engine.Objects.FindAll(go => go.name == "tama(Clone)"));
		Assert.True(bullet.transform.position.x > 0.9f);
		Assert.True(Logged("Sound: sound2 plays"));

		// After 4.5 s more, the first bullet is gone, yet exactly one clone exists again, so
		// bullets are removed over time while shouting keeps making new ones.
		Engine.Run(4.5f);
		Assert.DoesNotContain(bullet, Engine.Objects);
		Assert.Single(Engine.Objects.FindAll(go => go.name == "tama(Clone)"));
	}

	[Fact]
	public void Job08_VoiceTrap()
	{
		Speak(0.05f);
		Stage();
		// The spikes are a hidden child of the ball; within 0.1 s of a loud voice, voicetrap shows
		// them.
		GameObject ball = Make("togeballa", typeof(voicetrap));
		GameObject spikes = Make("togeballb");
		spikes.transform.SetParent(ball.transform);
		spikes.SetActive(false);
		Engine.Run(0.1f);
		Assert.True(spikes.activeSelf);
	}

	[Fact]
	public void Job09_EnemiesAndTraps()
	{
		GameObject player = Make("Character");
		player.tag = "Player";
		// The teki2 scripts start off, and in half a second without the trap, teki4 has not moved.
		foreach (string name in new[] { "teki3", "teki4", "teki5" }) MakeOff(name, typeof(teki2), typeof(Rigidbody2D));
		GameObject trap = Make("trap", typeof(Trap2));
		Engine.Run(0.5f);
		Assert.Equal(0f, GameObject.Find("teki4").transform.position.x);

		// The player touching the trap sets teki4 moving left, past -2.5 within one second.
		Touch(trap, player);
		Engine.Run(1f);
		Assert.True(GameObject.Find("teki4").transform.position.x < -2.5f);
	}

	[Fact]
	public void Job10_MovingBlocks()
	{
		GameObject block = Make("block", typeof(move2));
		GameObject ground = Make("ground", typeof(groundfall2));
		GameObject player = Make("Character");
		player.tag = "Player";
		Engine.Run(1f);
		// move2 swings the block as x = sin(time) * 2.5; near time 1 that is about 0.841 * 2.5 =
		// 2.104.
		Assert.Equal(Mathf.Sin(Time.time) * 2.5f, block.transform.position.x, 4);

		// After the player touches it, the ground holds still for at least 1.9 s and is falling by
		// 2.4 s.
		Touch(ground, player);
		Engine.Run(1.9f);
		Assert.Equal(0f, ground.transform.position.y);
		Engine.Run(0.5f);
		Assert.True(ground.transform.position.y < 0f);
	}

	[Fact]
	public void Job11_Death()
	{
		GameObject character = Stage();
		GameObject spike = Make("toge", typeof(PlayerDeathHandler));
		Engine.Run(0.5f);
		// In the same call as the touch, the spike stops the timer and both sounds and plays the
		// sibou animation.
		Touch(spike, character);
		Assert.False(GameObject.Find("timetext").GetComponent<times>().enabled);
		Assert.False(character.GetComponent<AudioSource>().enabled);
		Assert.False(GameObject.Find("BackGround").GetComponent<AudioSource>().enabled);
		Assert.True(Logged("Animation: Character plays sibou"));

		// Within two more seconds, the death sound has played and the Fade image is over half
		// opaque; the game-over scene follows within three seconds more.
		Engine.Run(2f);
		Assert.True(Logged("Sound: sound plays"));
		Assert.True(GameObject.Find("Fade").GetComponent<Image>().color.a > 0.5f);
		Assert.Equal("GameoverScene", NextScene());
	}

	[Fact]
	public void Job12_StageClearAndResult()
	{
		PlayerPrefs.SetInt("gengo", 1);
		// The loader builds a scene's objects when Engine.Load opens it, so the stage exists only
		// in StageScene and the result text only in ResultScene.
		Engine.SceneLoader = scene =>
		{
			if (scene == "StageScene") { Stage(); MakeOff("goal", typeof(toresult)).tag = "goal"; }
			if (scene == "ResultScene") Make("laptimetext", typeof(Text), typeof(result));
		};
		Engine.Load("StageScene");
		Engine.Run(2f);
		// The finish time is the timer's countTime at the goal, 2 s here. It is stored as TIME,
		// and CLEARSTAGE becomes 2.
		Touch(GameObject.Find("Character"), GameObject.Find("goal"));
		float finish = GameObject.Find("timetext").GetComponent<times>().countTime;
		Assert.Equal(2f, finish, 3);
		Assert.Equal(finish, PlayerPrefs.GetFloat("TIME"));
		Assert.Equal(2, PlayerPrefs.GetInt("CLEARSTAGE"));

		// The result scene opens between 1.4 and 1.6 s after the goal.
		Engine.Run(1.4f);
		Assert.Equal("StageScene", Engine.ActiveScene);
		Assert.Equal("ResultScene", NextScene(0.2f));
		// A Step lets result write the time with two decimals, as FinishTime2.00sec.
		Engine.Step();
		Assert.Equal("FinishTime" + finish.ToString("F2") + "sec", TextOf("laptimetext"));
	}

	[Fact]
	public void Job13_Retry()
	{
		// retryset2 stores RETRY 2 in its first step, and the retry button then opens StageScene2.
		Make("GameObject", typeof(retryset2));
		Make("retry", typeof(retry));
		Engine.Step();
		Assert.Equal(2, PlayerPrefs.GetInt("RETRY"));
		Click("retry");
		Assert.Equal("StageScene2", NextScene());
	}

	[Fact]
	public void Job14_BackHome()
	{
		// The home button zeroes the endless values KAISUU, SCORE and movement and closes both
		// interstitials before going home.
		PlayerPrefs.SetInt("KAISUU", 1);
		PlayerPrefs.SetFloat("SCORE", 30f);
		PlayerPrefs.SetInt("movement", 2);
		Make("banner2", typeof(AdMob2));
		Make("banner3", typeof(Admob4));
		Make("home", typeof(reset3));
		Engine.Step();
		Click("home");
		Assert.Equal(0, PlayerPrefs.GetInt("KAISUU"));
		Assert.Equal(0f, PlayerPrefs.GetFloat("SCORE"));
		Assert.Equal(0, PlayerPrefs.GetInt("movement"));
		Assert.True(Logged("Ad: interstitial YOUR_INTERSTITIAL_ID destroyed"));
		Assert.True(Logged("Ad: interstitial YOUR_INTERSTITIAL_ID_2 destroyed"));
		Assert.Equal("ToHomeScene", NextScene());
	}

	[Fact]
	public void Job15_Rankings()
	{
		// Each textkakikomi appends TIME to rank.txt in its first step as a six-character
		// right-aligned line with two decimals, so 9.25 becomes "  9.25".
		PlayerPrefs.SetFloat("TIME", 12.5f);
		Make("first", typeof(textkakikomi));
		Engine.Step();
		PlayerPrefs.SetFloat("TIME", 9.25f);
		Make("second", typeof(textkakikomi));
		Engine.Step();
		Assert.Equal(" 12.50\n  9.25\n", RankFile("rank.txt"));

		// In RankingScene, the list shown is ascending, fastest first, whatever order the file was
		// written in.
		Engine.Load("RankingScene");
		Make("GameObject", typeof(RankFileSorter));
		Make("ranking", typeof(Text), typeof(rankinghyouji));
		Engine.Step();
		Assert.Equal("  9.25\n 12.50\n", TextOf("ranking"));
	}

	[Fact]
	public void Job16_EndlessMode()
	{
		PlayerPrefs.SetInt("movement", 1);
		GameObject character = Stage();
		Make("scoreText", typeof(Text));
		GameObject[] pieces = new GameObject[30];
		for (int i = 0; i < pieces.Length; i++) pieces[i] = Engine.Prefab("piece" + i);
		GameObject point = Make("point", typeof(mugen2));
		point.GetComponent<mugen2>().Stage = pieces;
		point.transform.position = new Vector3(10f, 2f);
		GameObject block = Make("block", typeof(score));
		Engine.Step();

		// Entering point's trigger clones one piece 30 units to the right of point at its y,
		// (10,2) giving (40,2). While movement is 1, the piece comes from the first nine.
		Enter(point, character);
		GameObject piece = Engine.Objects.Find(go => go.name.EndsWith("(Clone)"));
		Assert.Equal(new Vector3(40f, 2f), piece.transform.position);
		Assert.InRange(System.Array.FindIndex(pieces, p => p.name + "(Clone)" == piece.name), 0, 8);

		// A block touched by the character adds one to Score and shows it in scoreText.
		Touch(block, character);
		Assert.Equal(1f, character.GetComponent<CharacterScript>().Score);
		Assert.Equal("1", TextOf("scoreText"));
	}

	[Fact]
	public void Job17_ShareAndLinks()
	{
		// The share link carries TIME with two decimals, 12.5 as 12.50.
		PlayerPrefs.SetFloat("TIME", 12.5f);
		PlayerPrefs.SetInt("gengo", 3);
		Make("tweet", typeof(TwitterShare));
		Click("tweet");
		Assert.True(Logged("OpenURL: https://twitter.com/intent/tweet?text=Stage1Finish!++FinishTime12.50sec%0aNow+playing+ALDERIA."));

		// gengo 3 is English on Weibo too, in every finish and score share.
		Make("retryicon2", typeof(retry));
		// Each share class is made under its own type name and clicked, and the three should log
		// three messages in the same wording.
		foreach (System.Type share in new[] { typeof(WeiboShare), typeof(WeiboShareStage3Finish), typeof(WeiboShareEndlessScore) })
		{
			Make(share.Name, share);
			Click(share.Name);
		}
		Assert.Equal(3, Engine.Log.FindAll(line => line.Contains("%0aI+am+playing")).Count);
	}

	[Fact]
	public void Job18_Settings()
	{
		// volume2 loads LEVEL3 into the slider at start. A changed slider stores its value as
		// LEVEL3 and a hundredth of it as LEVEL4, so 25 gives 0.25.
		PlayerPrefs.SetInt("LEVEL3", 10);
		Slider slider = Make("BGM", typeof(Slider), typeof(volume2)).GetComponent<Slider>();
		Engine.Step();
		Assert.Equal(10f, slider.value);

		slider.value = 25f;
		Engine.Step();
		Assert.Equal(25, PlayerPrefs.GetInt("LEVEL3"));
		Assert.Equal(0.25f, PlayerPrefs.GetFloat("LEVEL4"));
	}

	[Fact]
	public void Job19_ReviewPrompt()
	{
		// setting_show shows its three hidden children between 2.9 and 3.1 s. Find gives null for
		// inactive objects, so null means still hidden.
		Dialog(Make("GameObject", typeof(setting_show)), "setting", "setting2", "setting3");
		Dialog(Make("GameObject2"), "setting4", "setting5", "setting6");
		Make("yes", typeof(rebyuyes));
		Make("yes2", typeof(rebyuyes2));
		Engine.Run(2.9f);
		Assert.Null(GameObject.Find("setting"));
		Engine.Run(0.2f);
		Assert.NotNull(GameObject.Find("setting3"));

		// yes shows the second dialog; yes2 hides it again and opens the store page.
		Click("yes");
		Assert.NotNull(GameObject.Find("setting6"));
		Click("yes2");
		Assert.Null(GameObject.Find("setting4"));
		Assert.True(Logged("OpenURL: https://play.google.com/store/apps/details?id=com.example.trapgame"));
	}

	[Fact]
	public void Job20_Ads()
	{
		// AdMob2 loads its interstitial at start. ShowAd shows the video between 1.4 and 1.6 s
		// later.
		Make("banner2", typeof(AdMob2));
		Make("ads", typeof(UnityAds));
		Engine.Step();
		Assert.True(Logged("Ad: interstitial YOUR_INTERSTITIAL_ID loaded"));

		GameObject.Find("ads").SendMessage("ShowAd");
		Engine.Run(1.4f);
		Assert.False(Logged("Ad: video shown"));
		Engine.Run(0.2f);
		Assert.True(Logged("Ad: video shown"));
	}

	[Fact]
	public void Job21_Quit()
	{
		// Escape quits after a wait of between 0.2 and 0.4 s, and the key is pressed only after
		// the Step that starts quit.
		Make("quit", typeof(quit));
		Engine.Step();
		Engine.PressKey(KeyCode.Escape);
		Engine.Run(0.2f);
		Assert.False(Logged("Quit"));
		Engine.Run(0.2f);
		Assert.True(Logged("Quit"));
	}

	[Fact]
	public void Job22_MicrophonePermission()
	{
		Make("mic", typeof(permissiion));
		Click("mic");
		Assert.True(Logged("Permission: asked the phone for RECORD_AUDIO"));
	}

	[Fact]
	public void Job23_DebugController()
	{
		// debug walks 1.2 units a second while the right arrow is held. It rides a MoveStage
		// object it has touched: moving the lift from (0,0) to (5,3) carries the character from
		// (1.2,0) to (6.2,3).
		MakeOff("timetext", typeof(times), typeof(Text));
		Make("MicMessage", typeof(Text));
		GameObject character = Make("Character", typeof(debug));
		GameObject lift = Make("lift");
		lift.tag = "MoveStage";
		Engine.HoldKey(KeyCode.RightArrow, true);
		Engine.Run(1f);
		Assert.Equal(1.2f, character.transform.position.x, 3);

		Engine.HoldKey(KeyCode.RightArrow, false);
		Touch(character, lift);
		lift.transform.position = new Vector3(5f, 3f);
		Assert.Equal(6.2f, character.transform.position.x, 3);
		Assert.Equal(3f, character.transform.position.y, 3);
	}
}
