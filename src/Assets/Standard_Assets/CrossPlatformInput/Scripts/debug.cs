/*
 * Moves a 2D character with the arrow keys, lets it ride moving platforms, and starts the default
 * microphone into a looping AudioSource when the scene begins. Start resets and enables the
 * "times" component on "timetext". If no microphone clip came back, it shows the "MicMessage"
 * text; otherwise it hides that text and starts playback once recording has produced samples.
 * Update moves the object a fixed step per frame. The collision callbacks parent the object to
 * anything tagged "MoveStage" so it is carried along with it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Profiling;

[RequireComponent(typeof(AudioSource))]
public class debug : MonoBehaviour
{
    public static GameObject instance = null;

    public const int MAX_JUMP_COUNT = 2;
    public float SPEED = 10.0f;
    public int coin = 0;
    public LayerMask groundLayer;

    private Rigidbody2D rigidbody2D;
    private AudioSource audios;
    private bool isGrounded = false;
    private Animator anim;
    private Renderer renderer;
    private void Awake()
    {

    }
    // Use this for initialization
    void Start()
    {
        // A value of -1 keeps the device screen from dimming while this scene runs.
        Screen.sleepTimeout = -1;
        renderer = GetComponent<Renderer>();
        //ゲームオブジェクトからAnimatorコンポーネントを取って来る
        anim = GetComponent<Animator>();
        //ゲームオブジェクトからRigidbodyコンポーネントを取って来る
        rigidbody2D = GetComponent<Rigidbody2D>();
        audios = GetComponent<AudioSource>();//AudioSourceのコンポーネントを取得する.
        // Records from the default device into a looping 999-second clip at 44100 Hz; the check
        // below treats a null clip as no microphone.
        audios.clip = Microphone.Start(null, true, 999, 44100);
        GameObject.Find("timetext").GetComponent<times>().countTime = 0.0f;
        GameObject.Find("timetext").GetComponent<times>().enabled = true;
        if (audios.clip == null)
        {
            GameObject.Find("MicMessage").GetComponent<Text>().enabled = true;
        }
        else
        {
            GameObject.Find("MicMessage").GetComponent<Text>().enabled = false;
            audios.loop = true;
            // Waits within this frame until the microphone reports a position above zero, calling
            // Play on each pass, so playback does not run ahead of the recording.
            while (!(Microphone.GetPosition("") > 0))
            {
                audios.Play();
            }
        }
    }
    void Update()
    {
        Move();
    }

    // Moving
    void Move()
    {
        // Only one key is applied per frame, checked in the order left, right, up, down, each
        // moving 0.02 units; holding left and up together moves left only.
        Vector2 pos = transform.position;
        if (Input.GetKey("left"))
        {
            pos.x -= 0.02f;          
        }
        else if (Input.GetKey("right"))
        {
            pos.x += 0.02f;
        }
        else if (Input.GetKey("up"))
        {
            pos.y += 0.02f;
        }
        else if (Input.GetKey("down"))
        {
            pos.y -= 0.02f;
        }
        transform.position = pos;
    }
    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "MoveStage")
        {
            // While parented, the character moves with the platform; leaving the collision returns
            // it to the scene root.
            transform.SetParent(col.transform);
        }
    }
    void OnCollisionExit2D(Collision2D col)
    {
        if (col.gameObject.tag == "MoveStage")
        {
            transform.SetParent(null);
        }
    }
}
