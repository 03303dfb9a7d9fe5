using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

// The player character, played by voice: the microphone's loudness makes it walk, and a shout makes it jump.
[RequireComponent(typeof(AudioSource))]
public class CharacterScript : MonoBehaviour
{
	public const int MAX_JUMP_COUNT = 2;
	public float SPEED = 5.0f;
	public float JUMP_POWER = 600.0f;
	public float Score = 0;
	public int coin = 0;

	private Rigidbody2D rigidbody2D;
	private AudioSource audios;
	private int jumpCount = 0;

	void Start()
	{
		rigidbody2D = GetComponent<Rigidbody2D>();
		audios = GetComponent<AudioSource>();
		// Default device, looping, 999-second buffer at 44100 Hz; null when no microphone is
		// available.
		audios.clip = Microphone.Start(null, true, 999, 44100);
		if (audios.clip == null)
		{
			GameObject.Find("MicMessage").GetComponent<Text>().enabled = true;
		}
		else
		{
			GameObject.Find("MicMessage").GetComponent<Text>().enabled = false;
			audios.loop = true;
			// Playback waits until recording has begun, so the played clip already holds
			// microphone data.
			while (!(Microphone.GetPosition(null) > 0)) { }
			audios.Play();
		}
		//BGMの音量は設定画面のスライダー(volume2)の値
		GameObject.Find("BackGround").GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("LEVEL4");
	}

	void Update()
	{
		// Average loudness: 0.01 or more walks, 0.025 or more also jumps. A steady level of 0.02
		// walks without jumping.
		float level = GetAveragedVolume();
		if (level >= 0.01f)
		{
			rigidbody2D.velocity = new Vector2(SPEED, rigidbody2D.velocity.y);
		}
		else
		{
			rigidbody2D.velocity = new Vector2(0, rigidbody2D.velocity.y);
		}
		// At most two jumps until any collision resets the count.
		if (level >= 0.025f && jumpCount < MAX_JUMP_COUNT)
		{
			jumpCount++;
			// Vertical speed is cleared first so every jump gets the same lift, even while
			// falling.
			rigidbody2D.velocity = new Vector2(rigidbody2D.velocity.x, 0);
			rigidbody2D.AddForce(Vector2.up * JUMP_POWER);
			GameObject.Find("sound3").GetComponent<Jumpsound>().enabled = true;
		}
	}

	public float GetAveragedVolume()
	{
		float[] data = new float[256];
		float sum = 0;
		GetComponent<AudioSource>().GetOutputData(data, 0);
		foreach (float s in data)
		{
			sum += Mathf.Abs(s);
		}
		// Mean of the absolute values of 256 samples, in 0..1 for samples in -1..1.
		return sum / data.Length;
	}

	void OnCollisionEnter2D(Collision2D col)
	{
		jumpCount = 0;
		if (col.gameObject.tag == "MoveStage")
		{
			transform.SetParent(col.transform);
		}
		if (col.gameObject.CompareTag("goal"))
		{
			Goal(col.gameObject);
		}
	}

	void OnCollisionExit2D(Collision2D col)
	{
		if (col.gameObject.tag == "MoveStage")
		{
			transform.SetParent(null);
		}
	}

	//ゴール: タイムを記録し、次のステージを解放して、リザルトへ
	void Goal(GameObject goal)
	{
		string scene = SceneManager.GetActiveScene().name;
		int stage = 1;
		// "StageScene" is stage 1; "StageScene3" gives "3" after its 10 letters. Any other scene
		// records nothing.
		if (scene != "StageScene" && !(scene.StartsWith("StageScene") && int.TryParse(scene.Substring(10), out stage)))
		{
			return;
		}
		times timer = GameObject.Find("timetext").GetComponent<times>();
		timer.enabled = false;
		// Stage 1 saves under "TIME", later stages under "TIME2", "TIME3" and so on.
		PlayerPrefs.SetFloat(stage == 1 ? "TIME" : "TIME" + stage, timer.countTime);
		// Only ever raised, and capped at 3: clearing stage 1 stores 2, any later stage stores 3.
		int clear = Mathf.Min(stage + 1, 3);
		if (clear > PlayerPrefs.GetInt("CLEARSTAGE"))
		{
			PlayerPrefs.SetInt("CLEARSTAGE", clear);
		}
		// The goal must carry the toresult script for its stage; stage 7 or higher turns none on.
		if (stage == 1) goal.GetComponent<toresult>().enabled = true;
		else if (stage == 2) goal.GetComponent<toresult2>().enabled = true;
		else if (stage == 3) goal.GetComponent<toresult3>().enabled = true;
		else if (stage == 4) goal.GetComponent<toresult4>().enabled = true;
		else if (stage == 5) goal.GetComponent<Toresult5>().enabled = true;
		else if (stage == 6) goal.GetComponent<Toresult6>().enabled = true;
	}
}
