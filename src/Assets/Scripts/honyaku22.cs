/*
 * Each frame reads the saved language code and enables exactly one of four TextLocalizer
 * components on the SaveMessage object, disabling the other three. The choice is reapplied
 * continuously, so a change to the stored code takes effect on the next frame.
 */
using UnityEngine;

public class honyaku22 : MonoBehaviour {

   
    void Start()
    {

    }

        // Update is called once per frame
        void Update()
    {

        // GetInt returns 0 for a key that was never saved. Zero, or any value outside 1 to 4,
        // matches no branch and leaves every component's enabled state unchanged.
        int n = PlayerPrefs.GetInt("gengo");
        //日本語
        if (n == 1)
        {
            // GameObject.Find skips inactive objects, so SaveMessage must be active or these calls
            // throw on a null result.
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer>().enabled = true;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer2>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer3>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer4>().enabled = false;
        }
        //英語
        else if (n == 2)
        {
            //スクリプトを有効化
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer2>().enabled = true;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer3>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer4>().enabled = false;
        }
        //中国語
        else if (n == 3)
        {
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer3>().enabled = true;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer2>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer4>().enabled = false;
        }
        //タイ語
        else if (n == 4)
        {
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer4>().enabled = true;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer2>().enabled = false;
            GameObject.Find("SaveMessage").GetComponent<TextLocalizer3>().enabled = false;

        }
    }
}
