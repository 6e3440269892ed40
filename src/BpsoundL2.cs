/*
 * Plays one AudioSource clip when the static flags of Outcheck, Outcheck2, Outcheck3, OutcheckY2,
 * OutcheckG2 and OutcheckB2 first match any of eight fixed patterns. Each pattern has its own
 * private flag. Update checks a pattern and plays, then sets that flag on the next line, so each
 * pattern sounds at most once for this component's life. The patterns are mutually exclusive, so
 * at most one sound starts per frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement; // stage moving
using UnityEngine.UI; // for score board
using UnityEngine.Advertisements; // unity ad

public class BpsoundL2 : MonoBehaviour
{

    /// <summary>
    /// There is one flag per pattern. Each is set to 1 after its sound plays and is never cleared
    /// here. The numbering does not follow the order of the checks below.
    /// </summary>
    int bpfl1, bpfl2, bpfl3, bpfl4, bpfl5, bpfl6, bpfl7, bpfl8;
    AudioSource asbp1;


    void Start()
    {
        bpfl1 = bpfl2 = bpfl3 = bpfl4 = bpfl5 = bpfl6 = bpfl7 = bpfl8 = 0;
        asbp1 = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        // The pattern for bpfl8 has GF1, GF2, GFY2, GFG2 and GFB2 at 1 with GF3 at 0. Comparisons
        // use exact float equality, so a flag holding any value other than 0 or 1 matches no
        // pattern.
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 1.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2==1.0f && OutcheckG2.GFG2 == 1.0f && OutcheckB2.GFB2 == 1.0f && bpfl8 == 0) { asbp1.Play(); Debug.Log("playing bp"); }
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 1.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2 == 1.0f && OutcheckG2.GFG2 == 1.0f && OutcheckB2.GFB2 == 1.0f) bpfl8 = 1;
        // bpfl7 guards the only pattern with GF3 at 1, and in it GFY2 must be 0.
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 1.0f && Outcheck3.GF3 == 1.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 1.0f && OutcheckB2.GFB2 == 1.0f && bpfl7 == 0) { asbp1.Play(); Debug.Log("playing bp"); }
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 1.0f && Outcheck3.GF3 == 1.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 1.0f && OutcheckB2.GFB2 == 1.0f) bpfl7 = 1;
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 1.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 1.0f && OutcheckB2.GFB2 == 1.0f && bpfl6 == 0) { asbp1.Play(); Debug.Log("playing bp"); }
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 1.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 1.0f && OutcheckB2.GFB2 == 1.0f) bpfl6 = 1;
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 0.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 1.0f && OutcheckB2.GFB2 == 1.0f && bpfl5 == 0) { asbp1.Play(); Debug.Log("playing bp"); }
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 0.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 1.0f && OutcheckB2.GFB2 == 1.0f) bpfl5 = 1;
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 1.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 0.0f && OutcheckB2.GFB2 == 1.0f && bpfl4 == 0) { asbp1.Play(); Debug.Log("playing bp"); }
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 1.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 0.0f && OutcheckB2.GFB2 == 1.0f) bpfl4 = 1;
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 0.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 0.0f && OutcheckB2.GFB2 == 1.0f && bpfl3 == 0) { asbp1.Play(); Debug.Log("playing bp"); }
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 0.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 0.0f && OutcheckB2.GFB2 == 1.0f) bpfl3 = 1;
        // bpfl1 guards the only pattern with GF1 at 0: every flag is 0 except GFB2.
        if (Outcheck.GF1 == 0.0f && Outcheck2.GF2 == 0.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 0.0f && OutcheckB2.GFB2 == 1.0f && bpfl1 == 0) { asbp1.Play(); Debug.Log("playing bp"); }
        if (Outcheck.GF1 == 0.0f && Outcheck2.GF2 == 0.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 0.0f && OutcheckB2.GFB2 == 1.0f) bpfl1 = 1;
        // bpfl2 guards the only pattern with GFB2 at 0: GF1 is 1 and every other flag is 0.
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 0.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 0.0f && OutcheckB2.GFB2 == 0.0f && bpfl2 == 0) { asbp1.Play(); Debug.Log("playing bp"); }
        if (Outcheck.GF1 == 1.0f && Outcheck2.GF2 == 0.0f && Outcheck3.GF3 == 0.0f && OutcheckY2.GFY2 == 0.0f && OutcheckG2.GFG2 == 0.0f && OutcheckB2.GFB2 == 0.0f) bpfl2 = 1;

    }
}
