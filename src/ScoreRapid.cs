/*
 * Shows the static score s2 in a UI Text each frame. When s2 exceeds the best read from
 * PlayerPrefs at Start, it saves s2 under "hs2fl2" along with the current "lev" value stored as a
 * float.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreRapid : MonoBehaviour {

	private float hs1 = 0;
	public static float s1;
	public static float s2;

	Text t1;

	public static float tt2;
	public static float tt3;
	public static float tt4;

	int fl3;
	int fl4;
	int fl5;

	public static float hs2fl2 =0;
	int hlevfl2;
	// Use this for initialization
	void Start () {
		s1 = 0;
		s2 = 0;

		t1 = GetComponent<Text> ();

		t1.text = " Score: " + s2;

		fl3 = 0;
		fl4 = 0;
		fl5 = 0;
		hs2fl2 = PlayerPrefs.GetFloat("hs2fl2", 0);
	}
	
	// Update is called once per frame
	void Update () {

		s1 = Outcheck.GF1 + Outcheck2.GF2 + Outcheck3.GF3;

		t1.text = "Score: " + s2;


		if (s2 > hs2fl2) {
			PlayerPrefs.SetFloat ("hs2fl2", s2);
			hlevfl2 = PlayerPrefs.GetInt ("lev");
			PlayerPrefs.SetFloat ("hlevfl2", hlevfl2);
		}
	}
}
