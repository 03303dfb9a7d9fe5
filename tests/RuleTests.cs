/*
 * Checks the rules the jobs rest on, one branch at a time: microphone thresholds, the jump limit,
 * per-stage keys, scene routing, ranking files, endless scoring and difficulty, ad and review
 * counters, volumes and shares. Tests build layouts with GameTest's helpers, drive them with Step,
 * Run, Touch, Enter and key presses, and read results back from PlayerPrefs, the log, files in the
 * phone folder, texts and positions. Logs counts repeated log events, and ClearStage plays a stage
 * up to its goal for the tests that need a finish time.
 */
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The rules, branches and error paths that the jobs rest on.
public class RuleTests : GameTest
{
	int Logs(string part)
	{
		// Counts matching lines rather than testing for one, so repeated events such as jump
		// sounds can be told apart.
		return Engine.Log.FindAll(line => line.Contains(part)).Count;
	}

	// Lays out the stage, plays a second, touches the goal and gives the finish time.
	float ClearStage(string scene, System.Type toResult)
	{
		// The loader builds a stage only for the named scene, so opening another scene later
		// brings no second stage. After 1 s, the character touches the goal, whose result script
		// must then be on, and the timer's countTime, near 1, is given.
		Engine.SceneLoader = name => { if (name == scene) { Stage(); MakeOff("goal", toResult).tag = "goal"; } };
		Engine.Load(scene);
		Engine.Run(1f);
		Touch(GameObject.Find("Character"), GameObject.Find("goal"));
		Assert.True(((Behaviour)GameObject.Find("goal").GetComponent(toResult)).enabled);
		return GameObject.Find("timetext").GetComponent<times>().countTime;
	}

	[Fact]
	public void NoMicrophone_ShowsMicMessageAndTheCharacterStands()
	{
		// Without MICROPHONE_WAV, the message stays shown and the character does not move in a
		// whole second.
		GameObject character = Stage();
		Engine.Run(1f);
		Assert.True(GameObject.Find("MicMessage").GetComponent<Text>().enabled);
		Assert.Equal(0f, character.transform.position.x);
	}

	[Theory]
	[InlineData(0.005f, false)]
	[InlineData(0.015f, true)]
	public void Voice_WalksFromTheFloorAndJumpsOnlyOnAShout(float level, bool walks)
	{
		// 0.005 is below the walking threshold and 0.015 above it; neither reaches a jump, so y
		// stays 0 and no jump sound plays.
		Speak(level);
		GameObject character = Stage();
		Engine.Run(1f);
		Assert.Equal(walks, character.transform.position.x > 0f);
		Assert.Equal(0f, character.transform.position.y);
		Assert.Equal(0, Logs("Sound: sound3 plays"));
	}

	[Fact]
	public void Shout_JumpsAtMostTwiceBeforeAContact()
	{
		// A shout jumps twice in the first second and no more. A touch with a plain untagged
		// object allows two jumps more, making four in all.
		Speak(0.05f);
		GameObject character = Stage();
		Engine.Run(1f);
		Assert.Equal(2, Logs("Sound: sound3 plays"));

		Touch(character, Make("ground"));
		Engine.Run(1f);
		Assert.Equal(4, Logs("Sound: sound3 plays"));
	}

	[Fact]
	public void Goal_StoresTheStagesTimeKeyAndNeverLowersClearStage()
	{
		// StageScene3 stores TIME3, not TIME, and raises CLEARSTAGE to 3. Clearing the first stage
		// afterwards stores TIME but leaves CLEARSTAGE at 3.
		float finish = ClearStage("StageScene3", typeof(toresult3));
		Assert.Equal(finish, PlayerPrefs.GetFloat("TIME3"));
		Assert.Equal(0f, PlayerPrefs.GetFloat("TIME"));
		Assert.Equal(3, PlayerPrefs.GetInt("CLEARSTAGE"));
		Assert.Equal("ResultScene3", NextScene());

		finish = ClearStage("StageScene", typeof(toresult));
		Assert.Equal(finish, PlayerPrefs.GetFloat("TIME"));
		Assert.Equal(3, PlayerPrefs.GetInt("CLEARSTAGE"));
	}

	[Fact]
	public void ToHomeScene_ClearsTheEndlessValuesAndOpensTheHomeOfClearStage()
	{
		// Tohome2 opens HomeScene followed by CLEARSTAGE, HomeScene3 here, and zeroes SCORE and
		// KAISUU.
		PlayerPrefs.SetInt("CLEARSTAGE", 3);
		PlayerPrefs.SetFloat("SCORE", 12f);
		PlayerPrefs.SetInt("KAISUU", 1);
		Make("GameObject", typeof(Tohome2));
		Assert.Equal("HomeScene3", NextScene());
		Assert.Equal(0f, PlayerPrefs.GetFloat("SCORE"));
		Assert.Equal(0, PlayerPrefs.GetInt("KAISUU"));
	}

	[Fact]
	public void DefaultVolumes_AreStoredOnlyOnce()
	{
		// With VOLUME already 1, syokivolume2 leaves the stored LEVEL of 30 as it is.
		PlayerPrefs.SetInt("VOLUME", 1);
		PlayerPrefs.SetInt("LEVEL", 30);
		Make("GameObject", typeof(syokivolume2));
		Engine.Step();
		Assert.Equal(30, PlayerPrefs.GetInt("LEVEL"));
	}

	[Fact]
	public void NoLanguageYet_OpensLanguageScene()
	{
		// With no gengo stored, the button opens the language choice; once gengo is 4, a new
		// button goes home.
		Make("button", typeof(LanguageselectedScript));
		Click("button");
		Assert.Equal("LanguageScene", NextScene());

		PlayerPrefs.SetInt("gengo", 4);
		Make("button", typeof(LanguageselectedScript));
		Click("button");
		Assert.Equal("ToHomeScene", NextScene());
	}

	[Theory]
	[InlineData(typeof(startmae3))]
	[InlineData(typeof(startmae33))]
	[InlineData(typeof(startmae3333))]
	public void LanguageButton_WithoutAgreementOpensTheTermsAfterItsWait(System.Type button)
	{
		// Each of these buttons, without an agreement, opens the terms only between 0.25 and 0.35
		// s after the click. ActiveScene is empty because no scene was loaded.
		Make("language", button);
		Engine.Step();
		Click("language");
		Engine.Run(0.25f);
		Assert.Equal("", Engine.ActiveScene);
		Assert.Equal("riyoukiyaku", NextScene(0.1f));
	}

	[Fact]
	public void LanguageButtonInSettings_ClosesTheAdsBeforeOpeningLanguageScene()
	{
		// Both ads are made and started before the click so the button has them to close.
		Make("banner", typeof(AdMobBanner));
		Make("banner2", typeof(AdMob2));
		Make("language", typeof(LanguageScnen2));
		Engine.Step();
		Click("language");
		Assert.True(Logged("Ad: banner YOUR_BANNER_ID destroyed"));
		Assert.True(Logged("Ad: interstitial YOUR_INTERSTITIAL_ID destroyed"));
		Assert.Equal("LanguageScene", NextScene());
	}

	[Fact]
	public void Ranking_WithNoRankFileShowsDashes()
	{
		// With no rank.txt, RankFileSorter's Start throws; the exception is logged, play goes on,
		// and the ranking shows ---.
		Make("GameObject", typeof(RankFileSorter));
		Make("ranking", typeof(Text), typeof(rankinghyouji));
		Engine.Step();
		Assert.Equal("---", TextOf("ranking"));
		Assert.True(Logged("Exception in RankFileSorter.Start"));
	}

	[Fact]
	public void EndlessRanking_ListsTheBestScoreFirst()
	{
		// Each textkakikomi4 appends SCORE to rank4.txt. The shown list puts the best score first,
		// with six zero-padded digits before a comma, 120 as 000120.
		foreach (float points in new[] { 5f, 120f, 12f })
		{
			PlayerPrefs.SetFloat("SCORE", points);
			Make("quit", typeof(textkakikomi4));
			Engine.Step();
		}
		Make("GameObject", typeof(sort4));
		Make("ranking", typeof(Text), typeof(rankinghyouji4));
		Engine.Step();
		string[] lines = TextOf("ranking").Split('\n');
		Assert.StartsWith("000120,", lines[0]);
		Assert.StartsWith("000012,", lines[1]);
		Assert.StartsWith("000005,", lines[2]);
	}

	[Fact]
	public void EndlessRetry_CountsOneContinueAndThenHidesTheRetryButton()
	{
		// The first continue stores KAISUU 1 and opens game_over_endless2. With KAISUU 1 stored,
		// retry_kaisuu then hides retryicon2 and turns on retryicon3's button.
		Make("GameObject", typeof(retryset6));
		foreach (string name in new[] { "retryicon2", "tweet", "line", "weibo", "facebook" }) Make(name, typeof(Button), typeof(Image));
		GameObject.Find("retryicon2").AddComponent<retry>();
		Engine.Step();
		Click("retryicon2");
		Assert.Equal(1, PlayerPrefs.GetInt("KAISUU"));
		Assert.Equal("game_over_endless2", NextScene());

		GameObject again = Make("retryicon2", typeof(Button), typeof(Image), typeof(retry));
		GameObject continued = Make("retryicon3", typeof(Button), typeof(Image));
		continued.GetComponent<Button>().enabled = continued.GetComponent<Image>().enabled = false;
		Make("GameObject", typeof(retry_kaisuu));
		Engine.Step();
		Assert.False(again.GetComponent<Image>().enabled);
		Assert.False(again.GetComponent<Button>().enabled);
		Assert.True(continued.GetComponent<Button>().enabled);
	}

	[Fact]
	public void Interstitial_ShowsOnTheTenthVisitAndResetsTheCount()
	{
		// The loader puts the counters into every scene opened. KOUKOKU 8 becomes 9 on one home
		// visit with no ad; the following visit shows the interstitial once and stores 0.
		Engine.SceneLoader = scene =>
		{
			Make("GameObject", typeof(koukokuTrigger2));
			Make("banner_Trigger", typeof(koukokuTrigger));
			Make("banner2", typeof(AdMob2));
		};
		PlayerPrefs.SetInt("KOUKOKU", 8);
		Engine.Load("HomeScene1");
		Engine.Step();
		Assert.Equal(9, PlayerPrefs.GetInt("KOUKOKU"));
		Assert.False(Logged("shown"));

		Engine.Load("HomeScene1");
		Engine.Step();
		Assert.Equal(1, Logs("Ad: interstitial YOUR_INTERSTITIAL_ID shown"));
		Assert.Equal(0, PlayerPrefs.GetInt("KOUKOKU"));
	}

	[Fact]
	public void ReviewDialog_OpensOnTheThirteenthVisitAndNoClosesIt()
	{
		// Rebyushow 12 becomes 13 on this visit, which shows the dialog's children; no hides them
		// again.
		PlayerPrefs.SetInt("Rebyushow", 12);
		Make("counter", typeof(rebyushow2));
		Dialog(Make("GameObject", typeof(rebyushow)), "setting", "setting2", "setting3");
		Make("no", typeof(rebyuno));
		Engine.Step();
		Assert.Equal(13, PlayerPrefs.GetInt("Rebyushow"));
		Assert.NotNull(GameObject.Find("setting2"));

		Click("no");
		Assert.Null(GameObject.Find("setting2"));
	}

	[Fact]
	public void EscapeInAStage_ClearsTheEndlessValuesThenQuits()
	{
		// quit2 clears KAISUU before it quits, all within half a second of Escape.
		PlayerPrefs.SetInt("KAISUU", 1);
		Stage();
		Make("quit", typeof(quit2));
		Engine.Step();
		Engine.PressKey(KeyCode.Escape);
		Engine.Run(0.5f);
		Assert.Equal(0, PlayerPrefs.GetInt("KAISUU"));
		Assert.True(Logged("Quit"));
	}

	[Fact]
	public void EscapeInEndless_WritesTheRankingFirst()
	{
		PlayerPrefs.SetFloat("SCORE", 7f);
		// textkakikomi4 starts off, yet after Escape rank4.txt holds SCORE 7 as 000007 before Quit
		// is logged.
		MakeOff("quit", typeof(textkakikomi4), typeof(quit3));
		Engine.Step();
		Engine.PressKey(KeyCode.Escape);
		Engine.Run(0.5f);
		Assert.StartsWith("000007,", RankFile("rank4.txt"));
		Assert.True(Logged("Quit"));
	}

	[Fact]
	public void EndlessDeath_SavesTheScoreWritesTheRankingAndOpensTheEndScreen()
	{
		// After one second, toge2 saves Score as SCORE and the elapsed time as TIMETIME. The
		// ranking line starts with the score, 000033, then the time as "  001.00".
		GameObject character = Stage();
		MakeOff("quit", typeof(textkakikomi4));
		GameObject spike = Make("toge", typeof(toge2));
		Engine.Run(1f);
		character.GetComponent<CharacterScript>().Score = 33f;
		Touch(spike, character);
		Assert.Equal(33f, PlayerPrefs.GetFloat("SCORE"));
		Assert.Equal(1f, PlayerPrefs.GetFloat("TIMETIME"), 3);
		Assert.Equal("game_over_endless", NextScene(4f));
		Assert.StartsWith("000033,  001.00,", RankFile("rank4.txt"));
	}

	[Fact]
	public void EndlessDifficulty_RisesAtScores21And51()
	{
		// Score 20 plus one block makes 21, which raises movement to 2 and swaps Text7 for Text8.
		// 50 plus one makes 51, giving movement 3 and showing Text9.
		GameObject character = Stage();
		Make("scoreText", typeof(Text));
		Make("Text7", typeof(Text));
		MakeOff("Text8", typeof(Text));
		MakeOff("Text9", typeof(Text));
		Engine.Step();
		character.GetComponent<CharacterScript>().Score = 20f;
		Touch(Make("block", typeof(score)), character);
		Assert.Equal(2, PlayerPrefs.GetInt("movement"));
		Assert.False(GameObject.Find("Text7").GetComponent<Text>().enabled);
		Assert.True(GameObject.Find("Text8").GetComponent<Text>().enabled);

		character.GetComponent<CharacterScript>().Score = 50f;
		Touch(Make("block", typeof(score)), character);
		Assert.Equal(3, PlayerPrefs.GetInt("movement"));
		Assert.True(GameObject.Find("Text9").GetComponent<Text>().enabled);
	}

	[Fact]
	public void EndlessPiece_KeepsTheRunningScore()
	{
		// The block lifts Score to 1. The piece that mugen2 places carries score scripts of its
		// own, yet after its Step the running Score is still 1, not reset.
		PlayerPrefs.SetInt("movement", 1);
		GameObject character = Stage();
		Make("scoreText", typeof(Text));
		GameObject[] pieces = new GameObject[9];
		for (int i = 0; i < pieces.Length; i++) pieces[i] = Engine.Prefab("piece" + i, typeof(score));
		GameObject point = Make("point", typeof(mugen2));
		point.GetComponent<mugen2>().Stage = pieces;
		Engine.Step();
		Touch(Make("block", typeof(score)), character);

		Enter(point, character);
		Engine.Step();
		Assert.Equal(1f, character.GetComponent<CharacterScript>().Score);
		Assert.Equal("1", TextOf("scoreText"));
	}

	[Fact]
	public void Coins_CountPersistAndStopAt999()
	{
		// COIN 998 plus one coin reaches 999, shown as ×999, and the coin is removed. A second
		// coin leaves 999, the cap.
		PlayerPrefs.SetInt("COIN", 998);
		GameObject character = Stage();
		Make("coinText", typeof(Text));
		Make("coins", typeof(coinScript2));
		GameObject coin = Make("coin", typeof(coinScript));
		Engine.Step();
		Enter(coin, character);
		Engine.Step();
		Assert.Equal(999, PlayerPrefs.GetInt("COIN"));
		Assert.Equal("×999", TextOf("coinText"));
		Assert.Null(GameObject.Find("coin"));

		Enter(Make("coin", typeof(coinScript)), character);
		Engine.Step();
		Assert.Equal(999, PlayerPrefs.GetInt("COIN"));
	}

	[Fact]
	public void EndlessEndScreen_ShowsScoreTimeDifficultyAndContinues()
	{
		// result7 shows SCORE as a whole number, TIMETIME with two decimals, movement, and KAISUU
		// as the continue count.
		PlayerPrefs.SetFloat("SCORE", 42f);
		PlayerPrefs.SetFloat("TIMETIME", 61.5f);
		PlayerPrefs.SetInt("movement", 2);
		PlayerPrefs.SetInt("KAISUU", 1);
		foreach (string name in new[] { "Text1", "Text2", "Text3", "Text4" }) Make(name, typeof(Text));
		Make("GameObject", typeof(result7));
		Engine.Step();
		Assert.Equal(new[] { "42", "61.50", "2", "1" }, new[] { TextOf("Text1"), TextOf("Text2"), TextOf("Text3"), TextOf("Text4") });
	}

	[Fact]
	public void EnemyMover_WaitsUntilTheMainCameraSeesIt()
	{
		// The enemy stays at x 0 while no camera tagged MainCamera exists; once one exists, it
		// moves left past -2.5 within a second.
		GameObject enemy = Make("enemy", typeof(Rigidbody2D), typeof(SpriteRenderer), typeof(EnemyMover));
		Engine.Run(0.5f);
		Assert.Equal(0f, enemy.transform.position.x);

		Make("Main Camera", typeof(Camera)).tag = "MainCamera";
		Engine.Run(1f);
		Assert.True(enemy.transform.position.x < -2.5f);
	}

	[Fact]
	public void Traps_HopAndFreezeThePlayer()
	{
		GameObject character = Stage();
		GameObject hopper = Make("teki", typeof(Rigidbody2D), typeof(teki4));
		Engine.Run(0.5f);
		Assert.True(hopper.transform.position.y > 0f);

		// kyarakotei, touched by the character, freezes it. The Rigidbody2D stub zeroes frozen
		// axes in each step, so a velocity set afterwards moves nothing.
		Touch(Make("stopper", typeof(kyarakotei)), character);
		character.GetComponent<Rigidbody2D>().velocity = new Vector2(5f, 5f);
		Engine.Step();
		Assert.Equal(0f, character.transform.position.x);
	}

	[Fact]
	public void Bullet_StopsAtTheGoal()
	{
		// Only the bullet that touches the goal stops; the earlier one keeps moving, so the stop
		// is per bullet.
		Stage().tag = "Player";
		GameObject first = Make("tama(Clone)", typeof(Rigidbody2D), typeof(BulletMover));
		Engine.Run(0.5f);
		GameObject bullet = Make("tama(Clone)", typeof(Rigidbody2D), typeof(BulletMover));
		Engine.Run(0.5f);
		float x = bullet.transform.position.x;
		float firstX = first.transform.position.x;
		Assert.True(x > 0f);

		GameObject goal = Make("goal");
		goal.tag = "goal";
		Touch(bullet, goal);
		Engine.Run(0.5f);
		Assert.Equal(x, bullet.transform.position.x);
		Assert.True(first.transform.position.x > firstX);
	}

	[Fact]
	public void Volumes_ReachTheMicrophoneTheMusicAndTheClicks()
	{
		// At start, LEVEL4 0.3 sets the background volume and LEVEL 60 the mic slider. A slider of
		// 80 gives the character's AudioSource 0.8 and stores LEVEL 80, while LEVEL6 0.2 is the
		// click volume.
		PlayerPrefs.SetInt("LEVEL", 60);
		PlayerPrefs.SetFloat("LEVEL4", 0.3f);
		PlayerPrefs.SetFloat("LEVEL6", 0.2f);
		GameObject character = Stage();
		Slider mic = Make("MicSlider", typeof(Slider), typeof(volumecon)).GetComponent<Slider>();
		Make("button", typeof(AudioSource), typeof(Kurikkusound));
		Engine.Step();
		Assert.Equal(0.3f, GameObject.Find("BackGround").GetComponent<AudioSource>().volume);
		Assert.Equal(60f, mic.value);

		mic.value = 80f;
		Engine.Step();
		Assert.Equal(0.8f, character.GetComponent<AudioSource>().volume);
		Assert.Equal(80, PlayerPrefs.GetInt("LEVEL"));
		Click("button");
		Assert.True(Logged("Sound: button plays nothing at volume 0.2"));
	}

	[Fact]
	public void EndlessShare_SendsScoreTimeDifficultyAndContinues()
	{
		// The endless share carries score, time with two decimals, movement, and the continue
		// count read from retryicon2's retry, 1 here.
		PlayerPrefs.SetFloat("SCORE", 42f);
		PlayerPrefs.SetFloat("TIMETIME", 61.5f);
		PlayerPrefs.SetInt("movement", 3);
		PlayerPrefs.SetInt("gengo", 1);
		Make("retryicon2", typeof(retry)).GetComponent<retry>().RetryCount = 1;
		Make("tweet", typeof(TwitterShareEndlessScore));
		Click("tweet");
		Assert.True(Logged("text=StageEndlessFinish!++Score42++Time61.50++Movement3++Continue1%0a"));
	}
}
