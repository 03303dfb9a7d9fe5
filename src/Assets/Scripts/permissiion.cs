/*
 * Asks for the Android audio recording permission when the button is pushed, passing null for both
 * remaining arguments.
 */
using UnityEngine;

public class permissiion : MonoBehaviour
{

    public void ButtonPush()
    {
        UniAndroidPermission.RequestPremission(AndroidPermission.RECORD_AUDIO, null, null);
    }
}
