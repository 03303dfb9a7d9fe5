/*
 * Keeps a UI slider and two saved preferences in step: Start moves the slider to the whole number
 * stored under "LEVEL5", and Update, on each frame where the slider's value differs from the last
 * one seen, writes that value to "LEVEL5" and the value divided by 100 to "LEVEL6". Only exact
 * whole values from 1 to 100 are written; any other value is remembered but saves nothing. Start
 * must run before Update, since Update relies on the slider and level it sets.
 */
using UnityEngine;
using UnityEngine.UI;

public class volume3 : MonoBehaviour
{

    /// <summary>
    /// The Slider on this same GameObject; it stays null if there is none, and every Update would
    /// then throw.
    /// </summary>
    Slider slider;
    /// <summary>
    /// Last slider value seen, used to detect a change; a float so it can hold whatever the slider
    /// reports, fractional values included.
    /// </summary>
    float level = 0;
    /// <summary>
    /// Runs once, before the first Update, and restores the saved position.
    /// </summary>
    void Start()
    {
        // GetComponent searches only this GameObject, not its children or parents, so the Slider
        // must sit on the same object as this script.
        slider = GetComponent<Slider>();
        // GetInt gives 0 when the key is missing, so on first run the slider is asked for 0; the
        // slider clamps the value into its own min and max range, so with a range of 1 to 100 it
        // shows 1.
        slider.value = PlayerPrefs.GetInt("LEVEL5");
        // Copies the value after clamping, so the first Update sees no change and nothing is
        // written until the user moves the slider; a clamped start value such as 1 is not saved at
        // this point.
        level = slider.value;
    }
    /// <summary>
    /// Polls the slider every frame instead of listening to its change event; the cost is one
    /// comparison per frame until the value moves, then up to one hundred equality tests.
    /// </summary>
    void Update()
    {
        // Slider values can be fractional unless the slider is set to whole numbers, so a drag may
        // report values like 12.4 that pass this test yet match no branch below.
        if (slider.value != level)
        {
            // Recorded before the branches run, so a value that matches none of them, such as
            // 37.5, is still treated as handled and is not retried until the slider moves again.
            level = slider.value;
            // The branches are separate ifs, not else-ifs, so all one hundred tests run on each
            // change, but a single value can satisfy only one of them. Example: value 1 stores 1
            // under LEVEL5 and 0.01 under LEVEL6.
            if (slider.value == 1f)
            {
                // LEVEL5 holds the slider position as an int, the same key Start reads back, so
                // the slider reopens where it was left; PlayerPrefs keeps the writes in memory
                // until Unity saves preferences, such as on a normal quit.
                PlayerPrefs.SetInt("LEVEL5", 1);
                // LEVEL6 is written only; nothing in this class reads it. The float literal 0.01f
                // is the nearest float to one hundredth, not exactly 0.01.
                PlayerPrefs.SetFloat("LEVEL6", 0.01f);
            }
            // Each following branch repeats the pattern n to n/100: value 2 gives 2 and 0.02.
            if (slider.value == 2f)
            {
                PlayerPrefs.SetInt("LEVEL5", 2);
                PlayerPrefs.SetFloat("LEVEL6", 0.02f);

            }
            // Whole numbers like 3 are exact floats, so comparing with 3f matches a slider set to
            // whole numbers without rounding error.
            if (slider.value == 3f)
            {
                PlayerPrefs.SetInt("LEVEL5", 3);
                PlayerPrefs.SetFloat("LEVEL6", 0.03f);

            }
            if (slider.value == 4f)
            {
                PlayerPrefs.SetInt("LEVEL5", 4);
                PlayerPrefs.SetFloat("LEVEL6", 0.04f);
            }
            if (slider.value == 5f)
            {
                PlayerPrefs.SetInt("LEVEL5", 5);
                PlayerPrefs.SetFloat("LEVEL6", 0.05f);
            }
            if (slider.value == 6f)
            {
                PlayerPrefs.SetInt("LEVEL5", 6);
                PlayerPrefs.SetFloat("LEVEL6", 0.06f);
            }

            if (slider.value == 7f)
            {
                PlayerPrefs.SetInt("LEVEL5", 7);
                PlayerPrefs.SetFloat("LEVEL6", 0.07f);
            }
            if (slider.value == 8f)
            {
                PlayerPrefs.SetInt("LEVEL5", 8);
                PlayerPrefs.SetFloat("LEVEL6", 0.08f);
            }
            if (slider.value == 9f)
            {
                PlayerPrefs.SetInt("LEVEL5", 9);
                PlayerPrefs.SetFloat("LEVEL6", 0.09f);
            }

            // From 10 upward the pattern continues unchanged; value 10 stores 10 and 0.10.
            if (slider.value == 10f)
            {
                PlayerPrefs.SetInt("LEVEL5", 10);
                PlayerPrefs.SetFloat("LEVEL6", 0.10f);
            }
            if (slider.value == 11f)
            {
                PlayerPrefs.SetInt("LEVEL5", 11);
                PlayerPrefs.SetFloat("LEVEL6", 0.11f);
            }
            if (slider.value == 12f)
            {
                PlayerPrefs.SetInt("LEVEL5", 12);
                PlayerPrefs.SetFloat("LEVEL6", 0.12f);
            }
            // Value 13 saves 13 and 0.13; settling on the same value again rewrites nothing,
            // because the keys are written only when the value differs from the previous frame's.
            if (slider.value == 13f)
            {
                PlayerPrefs.SetInt("LEVEL5", 13);
                PlayerPrefs.SetFloat("LEVEL6", 0.13f);
            }
            if (slider.value == 14f)
            {
                PlayerPrefs.SetInt("LEVEL5", 14);
                PlayerPrefs.SetFloat("LEVEL6", 0.14f);
            }
            if (slider.value == 15f)
            {
                PlayerPrefs.SetInt("LEVEL5", 15);
                PlayerPrefs.SetFloat("LEVEL6", 0.15f);
            }
            if (slider.value == 16f)
            {
                PlayerPrefs.SetInt("LEVEL5", 16);
                PlayerPrefs.SetFloat("LEVEL6", 0.16f);
            }
            if (slider.value == 17f)
            {
                PlayerPrefs.SetInt("LEVEL5", 17);
                PlayerPrefs.SetFloat("LEVEL6", 0.17f);
            }
            if (slider.value == 18f)
            {
                PlayerPrefs.SetInt("LEVEL5", 18);
                PlayerPrefs.SetFloat("LEVEL6", 0.18f);
            }
            if (slider.value == 19f)
            {
                PlayerPrefs.SetInt("LEVEL5", 19);
                PlayerPrefs.SetFloat("LEVEL6", 0.19f);
            }
            if (slider.value == 20f)
            {
                PlayerPrefs.SetInt("LEVEL5", 20);
                // Written as 0.2f rather than 0.20f; the two literals are the same float, so the
                // saved value follows the n/100 rule like its neighbours.
                PlayerPrefs.SetFloat("LEVEL6", 0.2f);
            }
            if (slider.value == 21f)
            {
                PlayerPrefs.SetInt("LEVEL5", 21);
                PlayerPrefs.SetFloat("LEVEL6", 0.21f);
            }
            if (slider.value == 22f)
            {
                PlayerPrefs.SetInt("LEVEL5", 22);
                PlayerPrefs.SetFloat("LEVEL6", 0.22f);
            }
            if (slider.value == 23f)
            {
                PlayerPrefs.SetInt("LEVEL5", 23);
                PlayerPrefs.SetFloat("LEVEL6", 0.23f);
            }
            if (slider.value == 24f)
            {
                PlayerPrefs.SetInt("LEVEL5", 24);
                PlayerPrefs.SetFloat("LEVEL6", 0.24f);
            }
            if (slider.value == 25f)
            {
                PlayerPrefs.SetInt("LEVEL5", 25);
                PlayerPrefs.SetFloat("LEVEL6", 0.25f);
            }
            if (slider.value == 26f)
            {
                PlayerPrefs.SetInt("LEVEL5", 26);
                PlayerPrefs.SetFloat("LEVEL6", 0.26f);
            }
            if (slider.value == 27f)
            {
                PlayerPrefs.SetInt("LEVEL5", 27);
                PlayerPrefs.SetFloat("LEVEL6", 0.27f);
            }
            // Value 28 saves 28 and 0.28; there is no branch for 0, so moving the slider to 0, if
            // its range allows, leaves both keys at their previous values.
            if (slider.value == 28f)
            {
                PlayerPrefs.SetInt("LEVEL5", 28);
                PlayerPrefs.SetFloat("LEVEL6", 0.28f);
            }
            if (slider.value == 29f)
            {
                PlayerPrefs.SetInt("LEVEL5", 29);
                PlayerPrefs.SetFloat("LEVEL6", 0.29f);
            }
            // Same for 0.3f: value 30 saves 30 and 0.3.
            if (slider.value == 30f)
            {
                PlayerPrefs.SetInt("LEVEL5", 30);
                PlayerPrefs.SetFloat("LEVEL6", 0.3f);
            }
            if (slider.value == 31f)
            {
                PlayerPrefs.SetInt("LEVEL5", 31);
                PlayerPrefs.SetFloat("LEVEL6", 0.31f);
            }
            if (slider.value == 32f)
            {
                PlayerPrefs.SetInt("LEVEL5", 32);
                PlayerPrefs.SetFloat("LEVEL6", 0.32f);
            }
            if (slider.value == 33f)
            {
                PlayerPrefs.SetInt("LEVEL5", 33);
                PlayerPrefs.SetFloat("LEVEL6", 0.33f);
            }
            if (slider.value == 34f)
            {
                PlayerPrefs.SetInt("LEVEL5", 34);
                PlayerPrefs.SetFloat("LEVEL6", 0.34f);
            }
            if (slider.value == 35f)
            {
                PlayerPrefs.SetInt("LEVEL5", 35);
                PlayerPrefs.SetFloat("LEVEL6", 0.35f);
            }
            if (slider.value == 36f)
            {
                PlayerPrefs.SetInt("LEVEL5", 36);
                PlayerPrefs.SetFloat("LEVEL6", 0.36f);
            }
            if (slider.value == 37f)
            {
                PlayerPrefs.SetInt("LEVEL5", 37);
                PlayerPrefs.SetFloat("LEVEL6", 0.37f);
            }
            if (slider.value == 38f)
            {
                PlayerPrefs.SetInt("LEVEL5", 38);
                PlayerPrefs.SetFloat("LEVEL6", 0.38f);
            }
            if (slider.value == 39f)
            {
                PlayerPrefs.SetInt("LEVEL5", 39);
                PlayerPrefs.SetFloat("LEVEL6", 0.39f);
            }
            // Value 40 saves 40 and 0.4: dividing by 100 maps the slider's 1 to 100 scale onto a
            // 0.01 to 1 fraction.
            if (slider.value == 40f)
            {
                PlayerPrefs.SetInt("LEVEL5", 40);
                PlayerPrefs.SetFloat("LEVEL6", 0.4f);
            }
            if (slider.value == 41f)
            {
                PlayerPrefs.SetInt("LEVEL5", 41);
                PlayerPrefs.SetFloat("LEVEL6", 0.41f);
            }
            if (slider.value == 42f)
            {
                PlayerPrefs.SetInt("LEVEL5", 42);
                PlayerPrefs.SetFloat("LEVEL6", 0.42f);
            }
            if (slider.value == 43f)
            {
                PlayerPrefs.SetInt("LEVEL5", 43);
                PlayerPrefs.SetFloat("LEVEL6", 0.43f);
            }
            if (slider.value == 44f)
            {
                PlayerPrefs.SetInt("LEVEL5", 44);
                PlayerPrefs.SetFloat("LEVEL6", 0.44f);
            }
            if (slider.value == 45f)
            {
                PlayerPrefs.SetInt("LEVEL5", 45);
                PlayerPrefs.SetFloat("LEVEL6", 0.45f);
            }
            if (slider.value == 46f)
            {
                PlayerPrefs.SetInt("LEVEL5", 46);
                PlayerPrefs.SetFloat("LEVEL6", 0.46f);
            }
            if (slider.value == 47f)
            {
                PlayerPrefs.SetInt("LEVEL5", 47);
                PlayerPrefs.SetFloat("LEVEL6", 0.47f);
            }
            if (slider.value == 48f)
            {
                PlayerPrefs.SetInt("LEVEL5", 48);
                PlayerPrefs.SetFloat("LEVEL6", 0.48f);
            }
            if (slider.value == 49f)
            {
                PlayerPrefs.SetInt("LEVEL5", 49);
                PlayerPrefs.SetFloat("LEVEL6", 0.49f);
            }
            // The midpoint: value 50 saves 50 under LEVEL5 and 0.5 under LEVEL6.
            if (slider.value == 50f)
            {
                PlayerPrefs.SetInt("LEVEL5", 50);
                PlayerPrefs.SetFloat("LEVEL6", 0.5f);
            }
            if (slider.value == 51f)
            {
                PlayerPrefs.SetInt("LEVEL5", 51);
                PlayerPrefs.SetFloat("LEVEL6", 0.51f);
            }
            if (slider.value == 52f)
            {
                PlayerPrefs.SetInt("LEVEL5", 52);
                PlayerPrefs.SetFloat("LEVEL6", 0.52f);
            }
            if (slider.value == 53f)
            {
                PlayerPrefs.SetInt("LEVEL5", 53);
                PlayerPrefs.SetFloat("LEVEL6", 0.53f);
            }
            if (slider.value == 54f)
            {
                PlayerPrefs.SetInt("LEVEL5", 54);
                PlayerPrefs.SetFloat("LEVEL6", 0.54f);
            }
            if (slider.value == 55f)
            {
                PlayerPrefs.SetInt("LEVEL5", 55);
                PlayerPrefs.SetFloat("LEVEL6", 0.55f);
            }
            if (slider.value == 56f)
            {
                PlayerPrefs.SetInt("LEVEL5", 56);
                PlayerPrefs.SetFloat("LEVEL6", 0.56f);
            }
            if (slider.value == 57f)
            {
                PlayerPrefs.SetInt("LEVEL5", 57);
                PlayerPrefs.SetFloat("LEVEL6", 0.57f);
            }
            if (slider.value == 58f)
            {
                PlayerPrefs.SetInt("LEVEL5", 58);
                PlayerPrefs.SetFloat("LEVEL6", 0.58f);
            }
            if (slider.value == 59f)
            {
                PlayerPrefs.SetInt("LEVEL5", 59);
                PlayerPrefs.SetFloat("LEVEL6", 0.59f);
            }
            // Value 60 stores 60 and 0.6; the int and float keys change together, so they stay
            // consistent as long as only this code writes them.
            if (slider.value == 60f)
            {
                PlayerPrefs.SetInt("LEVEL5", 60);
                PlayerPrefs.SetFloat("LEVEL6", 0.6f);
            }
            if (slider.value == 61f)
            {
                PlayerPrefs.SetInt("LEVEL5", 61);
                PlayerPrefs.SetFloat("LEVEL6", 0.61f);
            }
            if (slider.value == 62f)
            {
                PlayerPrefs.SetInt("LEVEL5", 62);
                PlayerPrefs.SetFloat("LEVEL6", 0.62f);
            }
            if (slider.value == 63f)
            {
                PlayerPrefs.SetInt("LEVEL5", 63);
                PlayerPrefs.SetFloat("LEVEL6", 0.63f);
            }
            if (slider.value == 64f)
            {
                PlayerPrefs.SetInt("LEVEL5", 64);
                PlayerPrefs.SetFloat("LEVEL6", 0.64f);
            }
            if (slider.value == 65f)
            {
                PlayerPrefs.SetInt("LEVEL5", 65);
                PlayerPrefs.SetFloat("LEVEL6", 0.65f);
            }
            if (slider.value == 66f)
            {
                PlayerPrefs.SetInt("LEVEL5", 66);
                PlayerPrefs.SetFloat("LEVEL6", 0.66f);
            }
            if (slider.value == 67f)
            {
                PlayerPrefs.SetInt("LEVEL5", 67);
                PlayerPrefs.SetFloat("LEVEL6", 0.67f);
            }
            if (slider.value == 68f)
            {
                PlayerPrefs.SetInt("LEVEL5", 68);
                PlayerPrefs.SetFloat("LEVEL6", 0.68f);
            }
            if (slider.value == 69f)
            {
                PlayerPrefs.SetInt("LEVEL5", 69);
                PlayerPrefs.SetFloat("LEVEL6", 0.69f);
            }
            // Value 70 stores 70 and 0.7; a slider with whole numbers on can only report such
            // integers, so with that setting every value in 1 to 100 lands in exactly one branch.
            if (slider.value == 70f)
            {
                PlayerPrefs.SetInt("LEVEL5", 70);
                PlayerPrefs.SetFloat("LEVEL6", 0.7f);
            }
            if (slider.value == 71f)
            {
                PlayerPrefs.SetInt("LEVEL5", 71);
                PlayerPrefs.SetFloat("LEVEL6", 0.71f);
            }
            if (slider.value == 72f)
            {
                PlayerPrefs.SetInt("LEVEL5", 72);
                PlayerPrefs.SetFloat("LEVEL6", 0.72f);
            }
            if (slider.value == 73f)
            {
                PlayerPrefs.SetInt("LEVEL5", 73);
                PlayerPrefs.SetFloat("LEVEL6", 0.73f);
            }
            if (slider.value == 74f)
            {
                PlayerPrefs.SetInt("LEVEL5", 74);
                PlayerPrefs.SetFloat("LEVEL6", 0.74f);
            }
            if (slider.value == 75f)
            {
                PlayerPrefs.SetInt("LEVEL5", 75);
                PlayerPrefs.SetFloat("LEVEL6", 0.75f);
            }
            if (slider.value == 76f)
            {
                PlayerPrefs.SetInt("LEVEL5", 76);
                PlayerPrefs.SetFloat("LEVEL6", 0.76f);
            }
            if (slider.value == 77f)
            {
                PlayerPrefs.SetInt("LEVEL5", 77);
                PlayerPrefs.SetFloat("LEVEL6", 0.77f);
            }
            if (slider.value == 78f)
            {
                PlayerPrefs.SetInt("LEVEL5", 78);
                PlayerPrefs.SetFloat("LEVEL6", 0.78f);
            }
            if (slider.value == 79f)
            {
                PlayerPrefs.SetInt("LEVEL5", 79);
                PlayerPrefs.SetFloat("LEVEL6", 0.79f);
            }
            if (slider.value == 80f)
            {
                PlayerPrefs.SetInt("LEVEL5", 80);
                PlayerPrefs.SetFloat("LEVEL6", 0.8f);
            }
            if (slider.value == 81f)
            {
                PlayerPrefs.SetInt("LEVEL5", 81);
                PlayerPrefs.SetFloat("LEVEL6", 0.81f);
            }
            if (slider.value == 82f)
            {
                PlayerPrefs.SetInt("LEVEL5", 82);
                PlayerPrefs.SetFloat("LEVEL6", 0.82f);
            }
            if (slider.value == 83f)
            {
                PlayerPrefs.SetInt("LEVEL5", 83);
                PlayerPrefs.SetFloat("LEVEL6", 0.83f);
            }
            if (slider.value == 84f)
            {
                PlayerPrefs.SetInt("LEVEL5", 84);
                PlayerPrefs.SetFloat("LEVEL6", 0.84f);
            }
            if (slider.value == 85f)
            {
                PlayerPrefs.SetInt("LEVEL5", 85);
                PlayerPrefs.SetFloat("LEVEL6", 0.85f);
            }
            if (slider.value == 86f)
            {
                PlayerPrefs.SetInt("LEVEL5", 86);
                PlayerPrefs.SetFloat("LEVEL6", 0.86f);
            }
            if (slider.value == 87f)
            {
                PlayerPrefs.SetInt("LEVEL5", 87);
                PlayerPrefs.SetFloat("LEVEL6", 0.87f);
            }
            // Value 88 saves 88 and 0.88; the saved int always equals the value tested, so LEVEL5
            // read back in Start restores the same slider position.
            if (slider.value == 88f)
            {
                PlayerPrefs.SetInt("LEVEL5", 88);
                PlayerPrefs.SetFloat("LEVEL6", 0.88f);
            }
            if (slider.value == 89f)
            {
                PlayerPrefs.SetInt("LEVEL5", 89);
                PlayerPrefs.SetFloat("LEVEL6", 0.89f);
            }
            // Value 90 saves 90 and 0.9; changes are written only while this component's Update
            // runs, so a disabled component saves nothing.
            if (slider.value == 90f)
            {
                PlayerPrefs.SetInt("LEVEL5", 90);
                PlayerPrefs.SetFloat("LEVEL6", 0.9f);
            }
            if (slider.value == 91f)
            {
                PlayerPrefs.SetInt("LEVEL5", 91);
                PlayerPrefs.SetFloat("LEVEL6", 0.91f);
            }
            if (slider.value == 92f)
            {
                PlayerPrefs.SetInt("LEVEL5", 92);
                PlayerPrefs.SetFloat("LEVEL6", 0.92f);
            }
            if (slider.value == 93f)
            {
                PlayerPrefs.SetInt("LEVEL5", 93);
                PlayerPrefs.SetFloat("LEVEL6", 0.93f);
            }
            if (slider.value == 94f)
            {
                PlayerPrefs.SetInt("LEVEL5", 94);
                PlayerPrefs.SetFloat("LEVEL6", 0.94f);
            }
            if (slider.value == 95f)
            {
                PlayerPrefs.SetInt("LEVEL5", 95);
                PlayerPrefs.SetFloat("LEVEL6", 0.95f);
            }
            if (slider.value == 96f)
            {
                PlayerPrefs.SetInt("LEVEL5", 96);
                PlayerPrefs.SetFloat("LEVEL6", 0.96f);
            }
            if (slider.value == 97f)
            {
                PlayerPrefs.SetInt("LEVEL5", 97);
                PlayerPrefs.SetFloat("LEVEL6", 0.97f);
            }
            if (slider.value == 98f)
            {
                PlayerPrefs.SetInt("LEVEL5", 98);
                PlayerPrefs.SetFloat("LEVEL6", 0.98f);
            }
            // The last few branches follow the same rule; 99 saves 0.99 and 100 saves 1.00.
            if (slider.value == 99f)
            {
                PlayerPrefs.SetInt("LEVEL5", 99);
                PlayerPrefs.SetFloat("LEVEL6", 0.99f);
            }
            // The top branch: 100 is the largest value with a match, so a slider range reaching
            // above 100 saves nothing for those values.
            if (slider.value == 100f)
            {
                PlayerPrefs.SetInt("LEVEL5", 100);
                // 1.00f is the largest value ever written to LEVEL6, so LEVEL6 stays within 0.01
                // to 1 across all branches.
                PlayerPrefs.SetFloat("LEVEL6", 1.00f);
            }
        }

    }
    /// <summary>
    /// Public and parameterless, so it can be picked as a UI event target in the Inspector; it only
    /// writes a log line and saves nothing.
    /// </summary>
    public void MoveSlider()
    {
        Debug.Log("Moving");
    }
}
