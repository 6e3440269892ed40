/*
 * Runs the same stopping timer as Counter over nine static flags, labelling the level Ch and
 * keeping its own EFL, EFL2 and tt1. The flags form three trios: GF1/GFB2/GFB3, GF2/GFG2/GFG3 and
 * GF3/GFY2/GFY3. A state is live when any set second-trio flag comes with the first trio full and
 * any set third-trio flag with the first two full, short of all nine set. Live states refresh the
 * clock and tt1; all nine set freezes it with EFL2 0, and every other 0/1 mix freezes it with EFL2
 * 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class CounterCh : MonoBehaviour {

    /// <summary>
    /// The Text on this GameObject; every branch below rewrites it whole.
    /// </summary>
    Text t2;
    /// <summary>
    /// 1 once the clock has stopped by either route; Update never sets it back, so it stays 1 even
    /// if the flags later return to a live state, until Start runs again.
    /// </summary>
    public static int EFL;
    /// <summary>
    /// 0 when the stop came from all nine flags being set, 1 when it came from a later-trio flag
    /// set while an earlier trio was incomplete.
    /// </summary>
    public static int EFL2;
    /// <summary>
    /// Last rounded live time, shown while stopped; static and left alone by Start, so a level that
    /// stops before any live frame shows the previous value.
    /// </summary>
    public static float tt1;

    int levt;

    void Start () {
        t2 = GetComponent<Text>();
        EFL = 0; EFL2 = 0;
    }
    void Update () {
        levt = PlayerPrefs.GetInt("lev");
        //F

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            // Each live block names one distinct combination, BpsoundL34's twenty plus all zero,
            // so at most one writes the text in a frame; if none matches and no stop block below
            // does either, the text keeps the previous frame's content.
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            // Mathf.Round gives whole seconds: 12.6 s becomes 13, and an exact half goes to the
            // even neighbour, so 12.5 becomes 12.
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        //C

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            // From here the third trio is all 0 and the first trio full while the second trio is
            // partly or fully cleared; here only GF2 is 0.
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            // The first trio now varies with the other two trios all 0; here GF1 is 0 while GFB2
            // and GFB3 are 1.
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        //B

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 0)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 0)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 0)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 0)
        {
            // All nine at 0 is live too, so the clock runs from the start of the level before any
            // flag is set; BpsoundL34 stays silent in this one state.
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:Ch";
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }



        // ------------------------------------------

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            // All nine set: no live block matched, so tt1 still holds the last live second and
            // stays on screen, e.g. 41 if the final flag arrived at 41.3 s.
            t2.text = " Time - " + tt1 + "  Lev:Ch";

            EFL = 1;
            EFL2 = 0;
        }

        // A second-trio flag is set while the first trio is incomplete, e.g. GFG2 1 with GFB3 0;
        // no live state has that shape, so the clock stops with EFL2 1.
        if (Outcheck2.GF2 == 1 || OutcheckG2.GFG2 == 1 || OutcheckG3.GFG3 == 1)
        {
            if (Outcheck.GF1 == 0 || OutcheckB2.GFB2 == 0 || OutcheckB3.GFB3 == 0)
            {
                t2.text = " Time - " + tt1 + "  Lev:Ch";

                EFL = 1;
                EFL2 = 1;
            }
        }

        // A third-trio flag is set while the second trio is incomplete.
        if (Outcheck3.GF3 == 1 || OutcheckY2.GFY2 == 1 || OutcheckY3.GFY3 == 1)
        {
            if (Outcheck2.GF2 == 0 || OutcheckG2.GFG2 == 0 || OutcheckG3.GFG3 == 0)
            {
                t2.text = " Time - " + tt1 + "  Lev:Ch";

                EFL = 1;
                EFL2 = 1;
            }
        }
        // A third-trio flag is set while the first trio is incomplete; this may match in the same
        // frame as the two checks above, and since all three write identical text and values the
        // outcome is the same.
        if (Outcheck3.GF3 == 1 || OutcheckY2.GFY2 == 1 || OutcheckY3.GFY3 == 1)
        {
            if (Outcheck.GF1 == 0 || OutcheckB2.GFB2 == 0 || OutcheckB3.GFB3 == 0)
            {
                t2.text = " Time - " + tt1 + "  Lev:Ch";

                EFL = 1;
                EFL2 = 1;
            }
        }



    }
}
