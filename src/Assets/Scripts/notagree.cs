using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class notagree : MonoBehaviour
{

    public void ButtonPush()
    {
        SceneManager.LoadScene("irasutosetumei");
    }
    // Update is called once per frame
    void Update()
    {

    }
}
