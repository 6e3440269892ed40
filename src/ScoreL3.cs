/*
 * Scores a four-step sequence shown in a UI Text. Each frame it matches nine static 0/1 flags from
 * the Outcheck classes against fixed patterns, timestamps each step, adds a speed bonus once per
 * step and saves a new best in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreL3 : MonoBehaviour {

	private float hs1 = 0;
	public static float s1;
	public static float s2;

	Text t1;

	public static float tt2;
	public static float tt3;
	public static float tt4;
	public static float tt5;
	public static float tt6;
	public static float tt7;
	public static float tt8;
	public static float tt9;
	public static float tt10;

	int fl3;
	int fl4;
	int fl5;
	int fl6;
	int fl7;
	int fl8;
	int fl9;
	int fl10;
	int fl11;

	public static float hs2l3 =0;
	int hlevl3;
	// Use this for initialization
	void Start () {
		s1 = 0;
		s2 = 0;

		t1 = GetComponent<Text> ();

		t1.text = " Score: " + s2;

		fl3 = 0;
		fl4 = 0;
		fl5 = 0;
		fl6 = 0;
		fl7 = 0;
		fl8 = 0;
		fl9 = 0;
		fl10 = 0;
		fl11 = 0;
		hs2l3 = PlayerPrefs.GetFloat("hs2l3", 0);
	}
	
	// Update is called once per frame
	void Update () {

		s1 = OutcheckB2.GFB2 + OutcheckG2.GFG2 + OutcheckY2.GFY2;
		if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckB3.GFB3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckY3.GFY3 == 1) {

			if (fl11 == 1) {
				s2 = s2 + (Mathf.Round ((1 / (tt8 - tt5)) * 10000));
			}

			fl11 = 0;
		}

		if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckB3.GFB3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckY3.GFY3 == 0) {

			tt8 = Time.timeSinceLevelLoad;

			if (fl8 == 1) {
				// Later bonuses use the gap between the two previous steps: tt5 - tt2 = 4 gives
				// 2500.
				s2 = s2 + (Mathf.Round ((1 / (tt5-tt2)) * 10000));
			}

			fl8 = 0;
			fl11 = 1;
		}

		if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckB3.GFB3 == 1 && OutcheckG3.GFG3 == 0 && OutcheckY3.GFY3 == 0) {

			tt5 = Time.timeSinceLevelLoad;

			if (fl5 == 1) {
				// The bonus is 10000 over tt2 in seconds, rounded: tt2 = 2 gives 5000. Clearing
				// fl5 below stops it from being added again.
				s2 = s2 + (Mathf.Round(1 / tt2 * 10000));
			}

			fl5 = 0;
			fl8 = 1;
		}

		if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0 && OutcheckB3.GFB3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckY3.GFY3 == 0
		) {
			// This all-zero state resets the run. tt2 and s2 refresh every frame while it holds,
			// so tt2 ends at the last frame before any flag rises, and fl5 arms the next bonus.
			tt2 = Time.timeSinceLevelLoad;
			s2 = 0;
			fl5 = 1;
		}


		if (CounterL3.EFL2 == 1) {
			
			t1.text = "Score: " + 0 + " - " + "Foul";
		}
		if (CounterL3.EFL2 == 0) {
			
			t1.text = "Score: " + s2;
		}


		// A win without a foul that beats the best loaded at Start is saved, and the "lev" int is
		// stored as a float.
		if (CounterL3.EFL == 1 && CounterL3.EFL2 == 0 && s2 > hs2l3) {
			PlayerPrefs.SetFloat ("hs2l3", s2);
			hlevl3 = PlayerPrefs.GetInt ("lev");
			PlayerPrefs.SetFloat ("hlevl3", hlevl3);
			
		}
	}
}
