using System;
using System.IO;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-in is one static world: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays on a new phone: empty storage, no microphone, an empty world at game time 0.
// The test is the host: it lays out the objects that the scripts look up, clicks, speaks and touches.
public abstract class GameTest : IDisposable
{
	protected readonly string phone = Path.Combine(Path.GetTempPath(), "yasuhati-test-" + Guid.NewGuid().ToString("N"));

	protected GameTest()
	{
		Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", phone);
		Environment.SetEnvironmentVariable("MICROPHONE_WAV", null);
		Engine.Reset();
	}

	public void Dispose()
	{
		Engine.Reset();
		if (Directory.Exists(phone)) Directory.Delete(phone, true);
	}

	protected static GameObject Make(string name, params Type[] components)
	{
		return new GameObject(name, components);
	}

	// An object whose script the game itself turns on later.
	protected static GameObject MakeOff(string name, Type script, params Type[] components)
	{
		GameObject go = new GameObject(name, components);
		((Behaviour)go.AddComponent(script)).enabled = false;
		return go;
	}

	protected static void Click(string button)
	{
		GameObject.Find(button).SendMessage("ButtonPush");
	}

	protected static void Touch(GameObject toucher, GameObject touched)
	{
		toucher.SendMessage("OnCollisionEnter2D", new Collision2D(touched));
	}

	protected static void Enter(GameObject trigger, GameObject other)
	{
		trigger.SendMessage("OnTriggerEnter2D", other.GetComponent<Collider2D>() ?? other.AddComponent<Collider2D>());
	}

	// Plays until another scene opens, for at most the given game time; gives the scene then open.
	protected static string NextScene(float seconds = 3f)
	{
		string from = Engine.ActiveScene;
		float end = Time.time + seconds;
		while (Engine.ActiveScene == from && Time.time < end) Engine.Step();
		return Engine.ActiveScene;
	}

	protected static string TextOf(string name)
	{
		return GameObject.Find(name).GetComponent<Text>().text;
	}

	protected static bool Logged(string part)
	{
		return Engine.Log.Exists(line => line.Contains(part));
	}

	protected string RankFile(string name)
	{
		return File.ReadAllText(Path.Combine(phone, name));
	}

	// The microphone hears a square wave whose mean loudness is the level, over and over.
	protected void Speak(float level)
	{
		Directory.CreateDirectory(phone);
		string path = Path.Combine(phone, "voice.wav");
		const int rate = 8000;
		using (BinaryWriter w = new BinaryWriter(File.Create(path)))
		{
			w.Write("RIFF"u8); w.Write(36 + rate * 2); w.Write("WAVEfmt "u8); w.Write(16);
			w.Write((short)1); w.Write((short)1); w.Write(rate); w.Write(rate * 2); w.Write((short)2); w.Write((short)16);
			w.Write("data"u8); w.Write(rate * 2);
			for (int i = 0; i < rate; i++) w.Write((short)((i % 2 == 0 ? 1 : -1) * Math.Round(level * 32768)));
		}
		Environment.SetEnvironmentVariable("MICROPHONE_WAV", path);
	}

	// The objects that a stage's scripts look up; the character is the player, tagged "Player".
	protected static GameObject Stage()
	{
		GameObject fade = MakeOff("Fade", typeof(FadeIn), typeof(Image), typeof(FadeoutScript));
		fade.GetComponent<FadeoutScript>().enabled = false;
		fade.GetComponent<Image>().color = new Color(0f, 0f, 0f, 0f);
		MakeOff("timetext", typeof(times), typeof(Text), typeof(time_start));
		Make("BackGround", typeof(AudioSource));
		Make("MicMessage", typeof(Text));
		MakeOff("sound", typeof(sibousound), typeof(AudioSource));
		MakeOff("sound2", typeof(shotsound), typeof(AudioSource));
		MakeOff("sound3", typeof(Jumpsound), typeof(AudioSource));
		GameObject character = Make("Character", typeof(Rigidbody2D), typeof(Animator), typeof(SpriteRenderer), typeof(CharacterScript));
		character.tag = "Player";
		return character;
	}

	// A dialog's parts: hidden children of the object that shows them.
	protected static void Dialog(GameObject holder, params string[] parts)
	{
		foreach (string name in parts)
		{
			GameObject part = Make(name);
			part.transform.SetParent(holder.transform);
			part.SetActive(false);
		}
	}

	// A text with its four localizers off, as the scenes hold them until a Honyaku script picks one.
	protected static GameObject Localized(string name)
	{
		GameObject go = Make(name, typeof(Text), typeof(TextLocalizer), typeof(TextLocalizer2), typeof(TextLocalizer3), typeof(TextLocalizer4));
		go.GetComponent<TextLocalizer>().englishText = "gengo1";
		go.GetComponent<TextLocalizer2>().chineseText = "gengo2";
		go.GetComponent<TextLocalizer3>().japaneseText = "gengo3";
		go.GetComponent<TextLocalizer4>().chinese2Text = "gengo4";
		foreach (Component c in new Component[] { go.GetComponent<TextLocalizer>(), go.GetComponent<TextLocalizer2>(), go.GetComponent<TextLocalizer3>(), go.GetComponent<TextLocalizer4>() })
			((Behaviour)c).enabled = false;
		return go;
	}
}
