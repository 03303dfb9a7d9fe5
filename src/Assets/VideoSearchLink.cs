/*
 * ButtonPush opens a YouTube search results page through Application.OpenURL when invoked.
 */
using UnityEngine;

public class VideoSearchLink : MonoBehaviour {

    public void ButtonPush()
    {
        Application.OpenURL("https://www.youtube.com/results?search_query=sample-channel" + WWW.EscapeURL(""));
    }

    void Update()
    {
    }
}
