using UnityEngine;

public class endless_bgm : MonoBehaviour
{

    void Start()
    {
        GameObject.Find("BackGround").GetComponent<AudioSource>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
