/*
 * ButtonPush opens a fixed external listing page through Application.OpenURL when invoked.
 */
using UnityEngine;

public class FreemNewBrowserLink : MonoBehaviour {

    public void ButtonPush()
    {
        Application.OpenURL("https://www.freem.ne.jp/win/hot/new_browser" + WWW.EscapeURL(""));
    }

    void Update()
    {
    }
}
