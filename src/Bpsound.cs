/*
 * Plays this object's AudioSource once when the Outcheck flags first reach either of two states:
 * GF1 and GF2 at 1 with GF3 at 0, or only GF1 at 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement; // stage moving
using UnityEngine.UI; // for score board
using UnityEngine.Advertisements; // unity ad

public class Bpsound : MonoBehaviour
{

    int bpfl1, bpfl2;
    AudioSource asbp1;


    void Start()
    {
        bpfl1 = bpfl2 = 0;
        asbp1 = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        // Play is tested before the next line sets the flag, so the sound starts on the first
        // matching frame and not again.
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 1.0f && Outcheck3.GF3 == 0.0f && bpfl1 == 0) { asbp1.Play(); Debug.Log("playing bp"); }
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 1.0f && Outcheck3.GF3 == 0.0f) bpfl1 = 1;
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 0.0f && Outcheck3.GF3 == 0.0f && bpfl2 == 0) { asbp1.Play(); Debug.Log("playing bp"); }
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 0.0f && Outcheck3.GF3 == 0.0f) bpfl2 = 1;
    }
}
