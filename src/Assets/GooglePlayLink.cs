/*
 * ButtonPush opens a Google Play store details page through Application.OpenURL.
 */
using UnityEngine;

public class GooglePlayLink : MonoBehaviour {

    public void ButtonPush()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID" + WWW.EscapeURL(""));
    }

    void Update()
    {
    }
}
