// The host's part, which Unity plays on a phone: lays out the objects that each scene's scripts look
// up, runs the stand-in's player loop, and stands in for the player's finger, voice and the physics
// engine's contacts. Plays the main path: LanguageScene → riyoukiyaku (the terms) → ToHomeScene →
// HomeScene1 → StageScene → ResultScene → RankingScene. Its one argument is the microphone's WAV
// file (MICROPHONE_WAV).
using System;
using System.IO;
using StandIn;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the main path once; the exit code is 1 when a scene fails to open in time and 0 otherwise,
/// including a run where the character never reaches the goal.
/// </summary>
static class Program
{
	const float StageTimeLimit = 60f;

	static int Main(string[] args)
	{
		// With no argument the variable is set to null, which removes it from the process
		// environment.
		Environment.SetEnvironmentVariable("MICROPHONE_WAV", args.Length > 0 ? Path.GetFullPath(args[0]) : null);
		// A new folder name on every run (the Guid's 32 hex digits), used as the phone's storage.
		string phone = Path.Combine(Path.GetTempPath(), "yasuhati-example-" + Guid.NewGuid().ToString("N"));
		Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", phone);
		Console.WriteLine("Phone storage: " + phone);

		// Must be set before the first Load, since loading a scene has Lay build its objects.
		Engine.SceneLoader = Lay;
		Engine.Load("LanguageScene");
		Show();
		Click("Language1");
		// Until returns false after its play-time limit, so a scene that never opens ends the run
		// with 1.
		if (!Until("riyoukiyaku", 2f)) return 1;
		Click("agree");
		if (!Until("HomeScene1", 2f)) return 1;
		Show();
		Click("start");
		if (!Until("StageScene", 2f)) return 1;

		// Looked up only once StageScene is open, because Lay creates these objects only for that
		// scene.
		Transform character = GameObject.Find("Character").transform;
		GameObject goal = GameObject.Find("goal");
		// The limit is in play time (Time.time), so it does not depend on how fast the frames run.
		float limit = Time.time + StageTimeLimit;
		while (character.position.x < goal.transform.position.x && Time.time < limit) Engine.Step();
		Texts();
		if (character.position.x < goal.transform.position.x)
		{
			Console.WriteLine("The character never reached the goal within " + StageTimeLimit + " s of play.");
			return 0;
		}
		Console.WriteLine("The character touches the goal.");
		// The host plays the physics contact: CharacterScript.OnCollisionEnter2D sees the "goal"
		// tag in scene "StageScene", records the time and turns on toresult.
		character.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(goal));
		if (!Until("ResultScene", 3f)) return 1;
		Show();
		Click("torank");
		if (!Until("RankingScene", 2f)) return 1;
		Show();
		return 0;
	}

	static void Click(string button)
	{
		Console.WriteLine("The player taps " + button + ".");
		// Does what a tap would: ButtonPush on the named object, which must exist in the open
		// scene.
		GameObject.Find(button).SendMessage("ButtonPush");
	}

	/// <summary>
	/// Steps frames until the scene is active or the play time runs out, then checks once more so a
	/// scene that opens on the last step still counts.
	/// </summary>
	static bool Until(string scene, float seconds)
	{
		float limit = Time.time + seconds;
		while (Engine.ActiveScene != scene && Time.time < limit) Engine.Step();
		if (Engine.ActiveScene == scene) return true;
		Console.WriteLine(scene + " did not open.");
		return false;
	}

	// Plays half a second, then prints the texts on screen.
	static void Show()
	{
		Engine.Run(0.5f);
		Texts();
	}

	static void Texts()
	{
		foreach (GameObject go in Engine.Objects)
		{
			Text text = go.GetComponent<Text>();
			// Only enabled texts are printed, and each stays on one line with " / " in place of
			// newlines.
			if (text != null && text.enabled) Console.WriteLine("  [" + go.name + "] " + text.text.Replace("\n", " / "));
		}
	}

	/// <summary>
	/// The object names must match the GameObject.Find calls in the scripts, such as "timetext",
	/// "MicMessage", "sound3" and "BackGround".
	/// </summary>
	static void Lay(string scene)
	{
		Console.WriteLine("== " + scene);
		switch (scene)
		{
			case "LanguageScene":
				new GameObject("GameObject", typeof(syokivolume2));
				new GameObject("Language1", typeof(startmae3));
				new GameObject("Language2", typeof(startmae33));
				new GameObject("Language3", typeof(startmae333));
				new GameObject("Language4", typeof(startmae3333));
				break;
			case "riyoukiyaku":
				new GameObject("agree", typeof(agree));
				break;
			case "ToHomeScene":
				new GameObject("GameObject", typeof(Tohome2));
				break;
			case "HomeScene1":
				Localized("Title", "休むな！８分音符ちゃん", "八分音符酱", "YASUHATI", "八分音符醬");
				Localized("SubTitle", "声で遊ぶゲーム", "用声音玩的游戏", "A game played by voice", "用聲音玩的遊戲");
				new GameObject("Canvas", typeof(HonyakuScript), typeof(Honyaku2Script));
				new GameObject("banner", typeof(AdMobBanner));
				new GameObject("start", typeof(start));
				break;
			case "StageScene":
				Fade();
				GameObject character = new GameObject("Character", typeof(Rigidbody2D), typeof(Animator), typeof(SpriteRenderer), typeof(CharacterScript));
				character.tag = "Player";
				GameObject timer = new GameObject("timetext", typeof(Text), typeof(times), typeof(time_start));
				// Starts off, so the time counts nothing until a script turns it on.
				timer.GetComponent<times>().enabled = false;
				new GameObject("BackGround", typeof(AudioSource)).GetComponent<AudioSource>().clip = Clip("bgm");
				Sound("sound", typeof(sibousound)).GetComponent<sibousound>().sibou = Clip("sibou");
				Sound("sound2", typeof(shotsound)).GetComponent<shotsound>().shot = Clip("shot");
				Sound("sound3", typeof(Jumpsound)).GetComponent<Jumpsound>().jump = Clip("jump");
				GameObject message = Localized("MicMessage", "マイクを使えません", "无法使用麦克风", "No microphone", "無法使用麥克風");
				message.AddComponent<Honyaku3Script>();
				new GameObject("GameObject", typeof(retryset));
				GameObject goal = new GameObject("goal", typeof(toresult));
				goal.tag = "goal";
				// The goal sits at x = 30, the distance the stage loop waits for the character to
				// pass.
				goal.transform.position = new Vector3(30f, 0f);
				// Stays off until CharacterScript.Goal turns it on for stage 1.
				goal.GetComponent<toresult>().enabled = false;
				break;
			case "ResultScene":
				Fade();
				new GameObject("laptimetext", typeof(Text), typeof(result));
				new GameObject("GameObject", typeof(textkakikomi));
				new GameObject("torank", typeof(torank));
				break;
			case "RankingScene":
				new GameObject("GameObject", typeof(RankFileSorter));
				new GameObject("ranking", typeof(Text), typeof(rankinghyouji));
				break;
		}
	}

	static void Fade()
	{
		GameObject fade = new GameObject("Fade", typeof(Image), typeof(FadeIn), typeof(FadeoutScript));
		fade.GetComponent<FadeIn>().enabled = false;
		fade.GetComponent<FadeoutScript>().enabled = false;
	}

	// A sound effect's object, whose script the game turns on to play it once.
	static GameObject Sound(string name, Type player)
	{
		GameObject go = new GameObject(name, typeof(AudioSource), player);
		((MonoBehaviour)go.GetComponent(player)).enabled = false;
		return go;
	}

	// A blank placeholder stands in for the sound file.
	static AudioClip Clip(string name)
	{
		// One sample, one channel, 44100 Hz, not streamed.
		return AudioClip.Create(name, 1, 1, 44100, false);
	}

	// A text with its four localizers, which the Honyaku scripts turn on by the language (gengo).
	static GameObject Localized(string name, string gengo1, string gengo2, string gengo3, string gengo4)
	{
		GameObject go = new GameObject(name, typeof(Text), typeof(TextLocalizer), typeof(TextLocalizer2), typeof(TextLocalizer3), typeof(TextLocalizer4));
		go.GetComponent<TextLocalizer>().englishText = gengo1;
		go.GetComponent<TextLocalizer2>().chineseText = gengo2;
		go.GetComponent<TextLocalizer3>().japaneseText = gengo3;
		go.GetComponent<TextLocalizer4>().chinese2Text = gengo4;
		// All four start off; the Honyaku scripts turn on the one for the chosen language.
		go.GetComponent<TextLocalizer>().enabled = false;
		go.GetComponent<TextLocalizer2>().enabled = false;
		go.GetComponent<TextLocalizer3>().enabled = false;
		go.GetComponent<TextLocalizer4>().enabled = false;
		return go;
	}
}
