/*
 * ButtonPush opens a fixed game page through Application.OpenURL when invoked.
 */
using UnityEngine;

public class FreemGameLink : MonoBehaviour {

    public void ButtonPush()
    {
        Application.OpenURL("https://www.freem.ne.jp/win/game/13993" + WWW.EscapeURL(""));
    }

    void Update()
    {
    }
}
