/*
 * Button handler that hides setting4, setting5 and setting6. GameObject.Find returns only active
 * objects, so each must be active when pushed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class rebyuno2 : MonoBehaviour
{

  
    public void ButtonPush()
    {
        GameObject.Find("setting4").SetActive(false);
        GameObject.Find("setting5").SetActive(false);
        GameObject.Find("setting6").SetActive(false);

    }
    void Update()
    {

    }
}
