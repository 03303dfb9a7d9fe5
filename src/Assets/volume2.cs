/*
 * Keeps a UI Slider on the same GameObject in sync with two saved settings. Start restores the
 * slider position from the int key LEVEL3 and records it in level. Update then polls the slider
 * every frame and, only when the value differs from level, stores the whole-number position n
 * under LEVEL3 and n/100 as a float under LEVEL4. Update depends on the slider reference that
 * Start fetches, and Unity runs Start before the first Update of an enabled component. MoveSlider
 * takes no part in saving.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs a Slider component on its own GameObject; without one, GetComponent in Start finds
/// nothing, slider stays null, and Start and every Update throw.
/// </summary>
public class volume2 : MonoBehaviour {

    // スライダー
    private Slider slider = null;

    // スライダーのレベル保存用
    float level;

    // Use this for initialization
    void Start () {
        // Fetched once; Update relies on this reference instead of looking the Slider up each
        // frame.
        slider = GetComponent<Slider>();
      // GetInt yields 0 when LEVEL3 was never saved, and the int is widened to float; the Slider
      // clamps any assigned value into its own minimum and maximum, so a first run shows whatever
      // its minimum allows.
      slider.value =PlayerPrefs.GetInt("LEVEL3"); 

      // Reading slider.value back, rather than reusing the stored int, makes level match what the
      // Slider actually kept after clamping. For example, with a stored 0 and a minimum of 1 the
      // slider holds 1, level becomes 1, and the first Update sees no change and writes nothing.
      level = slider.value;

     

    }
	
	// Update is called once per frame
	void Update () {

        // On frames where the slider has not moved, nothing is written, so the PlayerPrefs calls
        // below run once per distinct value and not once per frame. An exact float inequality is
        // enough here because level is always a copy of a value the Slider itself produced.
        if (slider.value != level)
        {
            // level is updated before the branches, so a value that matches no branch below is
            // still remembered and is not checked again on later frames until the slider moves.
            level = slider.value;

            // Each branch tests for one exact whole number from 1 to 100, and the else-if chain
            // stops at the first match, so at most one pair of writes happens per change. A
            // fractional value such as 37.5, or 0, or anything above 100, falls through every test
            // and leaves both saved keys at their previous values.
            if (slider.value == 1)
            {
                // LEVEL3 holds the slider position as an int; Start restores from this same key,
                // so both places must use identical spelling for the setting to survive a restart.
                PlayerPrefs.SetInt("LEVEL3", 1);
                // LEVEL4 is written in the same step as LEVEL3 and, in every branch, equals the
                // position divided by 100 (here 1 → 0.01f), so the two keys agree whenever either
                // is read.
                PlayerPrefs.SetFloat("LEVEL4", 0.01f);
            }
            else if (slider.value == 2)
            {
                PlayerPrefs.SetInt("LEVEL3", 2);
                PlayerPrefs.SetFloat("LEVEL4", 0.02f);
            }
            else if (slider.value == 3)
            {
                PlayerPrefs.SetInt("LEVEL3", 3);
                PlayerPrefs.SetFloat("LEVEL4", 0.03f);
            }
            else if (slider.value == 4)
            {
                PlayerPrefs.SetInt("LEVEL3", 4);
                PlayerPrefs.SetFloat("LEVEL4", 0.04f);
            }
            else if (slider.value == 5)
            {
                PlayerPrefs.SetInt("LEVEL3", 5);
                PlayerPrefs.SetFloat("LEVEL4", 0.05f);
            }
            else if (slider.value == 6)
            {
                PlayerPrefs.SetInt("LEVEL3", 6);
                PlayerPrefs.SetFloat("LEVEL4", 0.06f);
            }
            else if (slider.value == 7)
            {
                PlayerPrefs.SetInt("LEVEL3", 7);
                PlayerPrefs.SetFloat("LEVEL4", 0.07f);
            }
            else if (slider.value == 8)
            {
                PlayerPrefs.SetInt("LEVEL3", 8);
                PlayerPrefs.SetFloat("LEVEL4", 0.08f);
            }
            else if (slider.value == 9)
            {
                PlayerPrefs.SetInt("LEVEL3", 9);
                PlayerPrefs.SetFloat("LEVEL4", 0.09f);
            }
            else if (slider.value == 10)
            {
                // Worked case: a slider value of 10 stores LEVEL3 = 10 and LEVEL4 = 0.1f. The
                // number 0.1 has no exact binary float form, so code comparing LEVEL4 with == gets
                // the nearest float and not an exact tenth.
                PlayerPrefs.SetInt("LEVEL3", 10);
                PlayerPrefs.SetFloat("LEVEL4", 0.1f);
            }
            else if (slider.value == 11)
            {
                PlayerPrefs.SetInt("LEVEL3", 11);
                PlayerPrefs.SetFloat("LEVEL4", 0.11f);
            }
            else if (slider.value == 12)
            {
                PlayerPrefs.SetInt("LEVEL3", 12);
                PlayerPrefs.SetFloat("LEVEL4", 0.12f);
            }
            else if (slider.value == 13)
            {
                PlayerPrefs.SetInt("LEVEL3", 13);
                PlayerPrefs.SetFloat("LEVEL4", 0.13f);
            }
            else if (slider.value == 14)
            {
                PlayerPrefs.SetInt("LEVEL3", 14);
                PlayerPrefs.SetFloat("LEVEL4", 0.14f);
            }
            else if (slider.value == 15)
            {
                PlayerPrefs.SetInt("LEVEL3", 15);
                PlayerPrefs.SetFloat("LEVEL4", 0.15f);
            }
            else if (slider.value == 16)
            {
                PlayerPrefs.SetInt("LEVEL3", 16);
                PlayerPrefs.SetFloat("LEVEL4", 0.16f);
            }
            else if (slider.value == 17)
            {
                PlayerPrefs.SetInt("LEVEL3", 17);
                PlayerPrefs.SetFloat("LEVEL4", 0.17f);
            }
            else if (slider.value == 18)
            {
                PlayerPrefs.SetInt("LEVEL3", 18);
                PlayerPrefs.SetFloat("LEVEL4", 0.18f);
            }
            else if (slider.value == 19)
            {
                PlayerPrefs.SetInt("LEVEL3", 19);
                PlayerPrefs.SetFloat("LEVEL4", 0.19f);
            }
            else if (slider.value == 20)
            {
                // At 20 the pair is 20 and 0.2f. The float key is the int key scaled by 0.01, so a
                // reader that holds one can recover the other by multiplying or dividing by 100
                // and rounding.
                PlayerPrefs.SetInt("LEVEL3", 20);
                PlayerPrefs.SetFloat("LEVEL4", 0.2f);
            }
            else if (slider.value == 21)
            {
                PlayerPrefs.SetInt("LEVEL3", 21);
                PlayerPrefs.SetFloat("LEVEL4", 0.21f);
            }
            else if (slider.value == 22)
            {
                PlayerPrefs.SetInt("LEVEL3", 22);
                PlayerPrefs.SetFloat("LEVEL4", 0.22f);
            }
            else if (slider.value == 23)
            {
                PlayerPrefs.SetInt("LEVEL3", 23);
                PlayerPrefs.SetFloat("LEVEL4", 0.23f);
            }
            else if (slider.value == 24)
            {
                PlayerPrefs.SetInt("LEVEL3", 24);
                PlayerPrefs.SetFloat("LEVEL4", 0.24f);

            }
            else if (slider.value == 25)
            {
                PlayerPrefs.SetInt("LEVEL3", 25);
                PlayerPrefs.SetFloat("LEVEL4", 0.25f);
            }
            else if (slider.value == 26)
            {
                PlayerPrefs.SetInt("LEVEL3", 26);
                PlayerPrefs.SetFloat("LEVEL4", 0.26f);
            }
            else if (slider.value == 27)
            {
                PlayerPrefs.SetInt("LEVEL3", 27);
                PlayerPrefs.SetFloat("LEVEL4", 0.27f);
            }
            else if (slider.value == 28)
            {
                PlayerPrefs.SetInt("LEVEL3", 28);
                PlayerPrefs.SetFloat("LEVEL4", 0.28f);
            }
            else if (slider.value == 29)
            {
                PlayerPrefs.SetInt("LEVEL3", 29);
                PlayerPrefs.SetFloat("LEVEL4", 0.29f);
            }
            else if (slider.value == 30)
            {
                // At 30 the pair is 30 and 0.3f. Branches differ only in their two literals, so
                // changing the mapping means editing every branch, and a branch left out means
                // that one slider position is no longer saved.
                PlayerPrefs.SetInt("LEVEL3", 30);
                PlayerPrefs.SetFloat("LEVEL4", 0.3f);
            }
            else if (slider.value == 31)
            {
                PlayerPrefs.SetInt("LEVEL3", 31);
                PlayerPrefs.SetFloat("LEVEL4", 0.31f);
            }
            else if (slider.value == 32)
            {
                PlayerPrefs.SetInt("LEVEL3", 32);
                PlayerPrefs.SetFloat("LEVEL4", 0.32f);
            }
            else if (slider.value == 33)
            {
                PlayerPrefs.SetInt("LEVEL3", 33);
                PlayerPrefs.SetFloat("LEVEL4", 0.33f);
            }
            else if (slider.value == 34)
            {
                PlayerPrefs.SetInt("LEVEL3", 34);
                PlayerPrefs.SetFloat("LEVEL4", 0.34f);
            }
            else if (slider.value == 35)
            {
                PlayerPrefs.SetInt("LEVEL3", 35);
                PlayerPrefs.SetFloat("LEVEL4", 0.35f);
            }
            else if (slider.value == 36)
            {
                PlayerPrefs.SetInt("LEVEL3", 36);
                PlayerPrefs.SetFloat("LEVEL4", 0.36f);
            }
            else if (slider.value == 37)
            {
                PlayerPrefs.SetInt("LEVEL3", 37);
                PlayerPrefs.SetFloat("LEVEL4", 0.37f);
            }
            else if (slider.value == 38)
            {
                PlayerPrefs.SetInt("LEVEL3", 38);
                PlayerPrefs.SetFloat("LEVEL4", 0.38f);
            }
            else if (slider.value == 39)
            {
                PlayerPrefs.SetInt("LEVEL3", 39);
                PlayerPrefs.SetFloat("LEVEL4", 0.39f);
            }
            else if (slider.value == 40)
            {
                // At 40 the pair is 40 and 0.4f. PlayerPrefs keeps writes in memory and Unity
                // writes them to disk on a normal application quit; nothing in this class calls
                // PlayerPrefs.Save.
                PlayerPrefs.SetInt("LEVEL3", 40);
                PlayerPrefs.SetFloat("LEVEL4", 0.4f);
            }
            else if (slider.value == 41)
            {
                PlayerPrefs.SetInt("LEVEL3", 41);
                PlayerPrefs.SetFloat("LEVEL4", 0.41f);
            }
            else if (slider.value == 42)
            {
                PlayerPrefs.SetInt("LEVEL3", 42);
                PlayerPrefs.SetFloat("LEVEL4", 0.42f);
            }
            else if (slider.value == 43)
            {
                PlayerPrefs.SetInt("LEVEL3", 43);
                PlayerPrefs.SetFloat("LEVEL4", 0.43f);
            }
            else if (slider.value == 44)
            {
                PlayerPrefs.SetInt("LEVEL3", 44);
                PlayerPrefs.SetFloat("LEVEL4", 0.44f);
            }
            else if (slider.value == 45)
            {
                PlayerPrefs.SetInt("LEVEL3", 45);
                PlayerPrefs.SetFloat("LEVEL4", 0.45f);
            }
            else if (slider.value == 46)
            {
                PlayerPrefs.SetInt("LEVEL3", 46);
                PlayerPrefs.SetFloat("LEVEL4", 0.46f);
            }
            else if (slider.value == 47)
            {
                PlayerPrefs.SetInt("LEVEL3", 47);
                PlayerPrefs.SetFloat("LEVEL4", 0.47f);
            }
            else if (slider.value == 48)
            {
                PlayerPrefs.SetInt("LEVEL3", 48);
                PlayerPrefs.SetFloat("LEVEL4", 0.48f);
            }
            else if (slider.value == 49)
            {
                PlayerPrefs.SetInt("LEVEL3", 49);
                PlayerPrefs.SetFloat("LEVEL4", 0.49f);
            }
            else if (slider.value == 50)
            {
                // At the halfway point, 50 stores 50 and 0.5f. This is one of only four steps
                // whose float is exact in binary, together with 25 → 0.25f, 75 → 0.75f and 100 →
                // 1f.
                PlayerPrefs.SetInt("LEVEL3", 50);
                PlayerPrefs.SetFloat("LEVEL4", 0.5f);
            }
            else if (slider.value == 51)
            {
                PlayerPrefs.SetInt("LEVEL3", 51);
                PlayerPrefs.SetFloat("LEVEL4", 0.51f);
            }
            else if (slider.value == 52)
            {
                PlayerPrefs.SetInt("LEVEL3", 52);
                PlayerPrefs.SetFloat("LEVEL4", 0.52f);
            }
            else if (slider.value == 53)
            {
                PlayerPrefs.SetInt("LEVEL3", 53);
                PlayerPrefs.SetFloat("LEVEL4", 0.53f);
            }
            else if (slider.value == 54)
            {
                PlayerPrefs.SetInt("LEVEL3", 54);
                PlayerPrefs.SetFloat("LEVEL4", 0.54f);
            }
            else if (slider.value == 55)
            {
                PlayerPrefs.SetInt("LEVEL3", 55);
                PlayerPrefs.SetFloat("LEVEL4", 0.55f);
            }
            else if (slider.value == 56)
            {
                PlayerPrefs.SetInt("LEVEL3", 56);
                PlayerPrefs.SetFloat("LEVEL4", 0.56f);
            }
            else if (slider.value == 57)
            {
                PlayerPrefs.SetInt("LEVEL3", 57);
                PlayerPrefs.SetFloat("LEVEL4", 0.57f);
            }
            else if (slider.value == 58)
            {
                PlayerPrefs.SetInt("LEVEL3", 58);
                PlayerPrefs.SetFloat("LEVEL4", 0.58f);
            }
            else if (slider.value == 59)
            {
                PlayerPrefs.SetInt("LEVEL3", 59);
                PlayerPrefs.SetFloat("LEVEL4", 0.59f);
            }
            else if (slider.value == 60)
            {
                // At 60 the pair is 60 and 0.6f. During a drag, only positions seen at a frame
                // boundary are written; positions passed between two frames are never saved, and
                // only the last pair written remains.
                PlayerPrefs.SetInt("LEVEL3", 60);
                PlayerPrefs.SetFloat("LEVEL4", 0.6f);
            }
            else if (slider.value == 61)
            {
                PlayerPrefs.SetInt("LEVEL3", 61);
                PlayerPrefs.SetFloat("LEVEL4", 0.61f);
            }
            else if (slider.value == 62)
            {
                PlayerPrefs.SetInt("LEVEL3", 62);
                PlayerPrefs.SetFloat("LEVEL4", 0.62f);
            }
            else if (slider.value == 63)
            {
                PlayerPrefs.SetInt("LEVEL3", 63);
                PlayerPrefs.SetFloat("LEVEL4", 0.63f);
            }
            else if (slider.value == 64)
            {
                PlayerPrefs.SetInt("LEVEL3", 64);
                PlayerPrefs.SetFloat("LEVEL4", 0.64f);
            }
            else if (slider.value == 65)
            {
                PlayerPrefs.SetInt("LEVEL3", 65);
                PlayerPrefs.SetFloat("LEVEL4", 0.65f);
            }
            else if (slider.value == 66)
            {
                PlayerPrefs.SetInt("LEVEL3", 66);
                PlayerPrefs.SetFloat("LEVEL4", 0.66f);
            }
            else if (slider.value == 67)
            {
                PlayerPrefs.SetInt("LEVEL3", 67);
                PlayerPrefs.SetFloat("LEVEL4", 0.67f);
            }
            else if (slider.value == 68)
            {
                PlayerPrefs.SetInt("LEVEL3", 68);
                PlayerPrefs.SetFloat("LEVEL4", 0.68f);
            }
            else if (slider.value == 69)
            {
                PlayerPrefs.SetInt("LEVEL3", 69);
                PlayerPrefs.SetFloat("LEVEL4", 0.69f);
            }
            else if (slider.value == 70)
            {
                // At 70 the pair is 70 and 0.7f. Update reads slider.value many times while
                // walking the chain, but nothing in this method changes the Slider, so every read
                // within one call sees the same value.
                PlayerPrefs.SetInt("LEVEL3", 70);
                PlayerPrefs.SetFloat("LEVEL4", 0.7f);
            }
            else if (slider.value == 71)
            {
                PlayerPrefs.SetInt("LEVEL3", 71);
                PlayerPrefs.SetFloat("LEVEL4", 0.71f);
            }
            else if (slider.value == 72)
            {
                PlayerPrefs.SetInt("LEVEL3", 72);
                PlayerPrefs.SetFloat("LEVEL4", 0.72f);
            }
            else if (slider.value == 73)
            {
                PlayerPrefs.SetInt("LEVEL3", 73);
                PlayerPrefs.SetFloat("LEVEL4", 0.73f);
            }
            else if (slider.value == 74)
            {
                PlayerPrefs.SetInt("LEVEL3", 74);
                PlayerPrefs.SetFloat("LEVEL4", 0.74f);
            }
            else if (slider.value == 75)
            {
                PlayerPrefs.SetInt("LEVEL3", 75);
                PlayerPrefs.SetFloat("LEVEL4", 0.75f);
            }
            else if (slider.value == 76)
            {
                PlayerPrefs.SetInt("LEVEL3", 76);
                PlayerPrefs.SetFloat("LEVEL4", 0.76f);
            }
            else if (slider.value == 77)
            {
                PlayerPrefs.SetInt("LEVEL3", 77);
                PlayerPrefs.SetFloat("LEVEL4", 0.77f);
            }
            else if (slider.value == 78)
            {
                PlayerPrefs.SetInt("LEVEL3", 78);
                PlayerPrefs.SetFloat("LEVEL4", 0.78f);
            }
            else if (slider.value == 79)
            {
                PlayerPrefs.SetInt("LEVEL3", 79);
                PlayerPrefs.SetFloat("LEVEL4", 0.79f);
            }
            else if (slider.value == 80)
            {
                // At 80 the pair is 80 and 0.8f. Up to 80 equality tests run before this branch is
                // reached, but this happens only on frames where the value changed, because the
                // outer test guards the whole chain.
                PlayerPrefs.SetInt("LEVEL3", 80);
                PlayerPrefs.SetFloat("LEVEL4", 0.8f);
            }
            else if (slider.value == 81)
            {
                PlayerPrefs.SetInt("LEVEL3", 81);
                PlayerPrefs.SetFloat("LEVEL4", 0.81f);
            }
            else if (slider.value == 82)
            {
                PlayerPrefs.SetInt("LEVEL3", 82);
                PlayerPrefs.SetFloat("LEVEL4", 0.82f);
            }
            else if (slider.value == 83)
            {
                PlayerPrefs.SetInt("LEVEL3", 83);
                PlayerPrefs.SetFloat("LEVEL4", 0.83f);
            }
            else if (slider.value == 84)
            {
                PlayerPrefs.SetInt("LEVEL3", 84);
                PlayerPrefs.SetFloat("LEVEL4", 0.84f);
            }
            else if (slider.value == 85)
            {
                PlayerPrefs.SetInt("LEVEL3", 85);
                PlayerPrefs.SetFloat("LEVEL4", 0.85f);
            }
            else if (slider.value == 86)
            {
                PlayerPrefs.SetInt("LEVEL3", 86);
                PlayerPrefs.SetFloat("LEVEL4", 0.86f);
            }
            else if (slider.value == 87)
            {
                PlayerPrefs.SetInt("LEVEL3", 87);
                PlayerPrefs.SetFloat("LEVEL4", 0.87f);
            }
            else if (slider.value == 88)
            {
                PlayerPrefs.SetInt("LEVEL3", 88);
                PlayerPrefs.SetFloat("LEVEL4", 0.88f);
            }
            else if (slider.value == 89)
            {
                PlayerPrefs.SetInt("LEVEL3", 89);
                PlayerPrefs.SetFloat("LEVEL4", 0.89f);
            }
            else if (slider.value == 90)
            {
                // At 90 the pair is 90 and 0.9f. Only the two keys are persisted; level lives in
                // this component alone and is rebuilt from LEVEL3 in Start each time the component
                // starts.
                PlayerPrefs.SetInt("LEVEL3", 90);
                PlayerPrefs.SetFloat("LEVEL4", 0.9f);
            }
            else if (slider.value == 91)
            {
                PlayerPrefs.SetInt("LEVEL3", 91);
                PlayerPrefs.SetFloat("LEVEL4", 0.91f);
            }
            else if (slider.value == 92)
            {
                PlayerPrefs.SetInt("LEVEL3", 92);
                PlayerPrefs.SetFloat("LEVEL4", 0.92f);
            }
            else if (slider.value == 93)
            {
                PlayerPrefs.SetInt("LEVEL3", 93);
                PlayerPrefs.SetFloat("LEVEL4", 0.93f);
            }
            else if (slider.value == 94)
            {
                PlayerPrefs.SetInt("LEVEL3", 94);
                PlayerPrefs.SetFloat("LEVEL4", 0.94f);
            }
            else if (slider.value == 95)
            {
                PlayerPrefs.SetInt("LEVEL3", 95);
                PlayerPrefs.SetFloat("LEVEL4", 0.95f);
            }
            else if (slider.value == 96)
            {
                PlayerPrefs.SetInt("LEVEL3", 96);
                PlayerPrefs.SetFloat("LEVEL4", 0.96f);
            }
            else if (slider.value == 97)
            {
                PlayerPrefs.SetInt("LEVEL3", 97);
                PlayerPrefs.SetFloat("LEVEL4", 0.97f);
            }
            else if (slider.value == 98)
            {
                PlayerPrefs.SetInt("LEVEL3", 98);
                PlayerPrefs.SetFloat("LEVEL4", 0.98f);
            }
            else if (slider.value == 99)
            {
                PlayerPrefs.SetInt("LEVEL3", 99);
                PlayerPrefs.SetFloat("LEVEL4", 0.99f);
            }
            else if (slider.value == 100)
            {
                // The top step, 100, stores 100 and exactly 1f, the largest pair this class ever
                // writes; the smallest is 1 and 0.01f.
                PlayerPrefs.SetInt("LEVEL3", 100);
                PlayerPrefs.SetFloat("LEVEL4", 1f);
            }
        }

    }


    // スライダー移動時に呼ばれるメソッド
    public void MoveSlider()
    {
        // This method only logs. Saving does not depend on it being wired to the Slider's event,
        // because Update polls the value itself.
        Debug.Log("Moving");
    }
}
