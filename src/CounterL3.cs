/*
 * Runs the same stop-clock scheme as CounterL2 over nine static flags read from other classes,
 * grouped in threes: GF1/GFB2/GFB3 first, GF2/GFG2/GFG3 second and GF3/GFY2/GFY3 third. Each frame
 * it reads the level number. If the flags are in order (no later group has a 1 while an earlier
 * group has a 0) and not all are set, it shows the live elapsed time and stores it in tt1.
 * Otherwise it shows the stored tt1 and raises EFL, with EFL2 telling an all-set stop from an
 * out-of-order one. Its statics are separate from those of CounterL2.
 */
using UnityEngine;
using UnityEngine.UI;

public class CounterL3 : MonoBehaviour
{
    private Text t2;
    /// <summary>
    /// Goes to 1 on any stopping frame and stays there, even if the flags later return to a running
    /// state; only Start sets it back to 0.
    /// </summary>
    public static int EFL;
    /// <summary>
    /// Cause of the most recent stopping frame: 0 when all nine flags were set, 1 when flags were
    /// out of order. Both stop cases can never match in the same frame, since an out-of-order state
    /// needs some flag at 0.
    /// </summary>
    public static int EFL2;
    /// <summary>
    /// Whole seconds since level load as of the last running frame. Stopping frames only read it,
    /// so the label freezes at that value.
    /// </summary>
    public static float tt1;
    private int levt;

    // Start is called before the first frame update
    void Start()
    {
        t2 = GetComponent<Text>();
        // The stop flags are static and outlive a scene reload, so they are cleared each time this
        // component starts; tt1 is not cleared here.
        EFL = 0;
        EFL2 = 0;

    }

    // Update is called once per frame
    void Update()
    {
        // Read every frame, so a change to the saved level shows on the next frame; a missing key
        // gives 0.
        levt = PlayerPrefs.GetInt("lev");
        // First block of seven: the first and second groups are all 1, and the third group is in
        // any of its seven states other than all 1. The 21 running branches each pin all nine
        // flags, so they are mutually exclusive and their order does not matter.
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        // Second block of seven: the first group is all 1, the third group is all 0, and the
        // second group is in any state other than all 1. For example, GF2=0, GFG2=1, GFG3=1 keeps
        // the clock running.
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        // Third block of seven: the second and third groups are all 0, and the first group is in
        // any state other than all 1, down to every flag at 0.
        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 0)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 0)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }


        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 0)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }


        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 0)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        // Of the 512 states of nine 0/1 flags, 21 run the clock, this one stops it with EFL2=0,
        // and the other 490 are caught by the three order checks below.
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            // tt1 was not updated this frame, since no running branch matched. Stopping right
            // after a frame at 47.3 s shows Time - 47.
            t2.text = " Time - " + tt1 + "  Lev:" + levt;
            EFL = 1;
            EFL2 = 0;
        }

        // The second group has a flag at 1 while the first group has one at 0, e.g. GFB3=0 with
        // GFG3=1.
        if (Outcheck2.GF2 == 1 || OutcheckG2.GFG2 == 1 || OutcheckG3.GFG3 == 1)
        {
            if (Outcheck.GF1 == 0 || OutcheckB2.GFB2 == 0 || OutcheckB3.GFB3 == 0)
            {
                t2.text = " Time - " + tt1 + "  Lev:" + levt;
                EFL = 1;
                EFL2 = 1;
            }
        }
        // The third group has a flag at 1 while the second group has one at 0.
        if (Outcheck3.GF3 == 1 || OutcheckY2.GFY2 == 1 || OutcheckY3.GFY3 == 1)
        {
            if (Outcheck2.GF2 == 0 || OutcheckG2.GFG2 == 0 || OutcheckG3.GFG3==0)
            {
                t2.text = " Time - " + tt1 + "  Lev:" + levt;
                EFL = 1;
                EFL2 = 1;
            }

        }
        // The third group has a flag at 1 while the first group has one at 0.
        if (Outcheck3.GF3 == 1 || OutcheckY2.GFY2 == 1 || OutcheckY3.GFY3 == 1)
        {
            if (Outcheck.GF1 == 0 || OutcheckB2.GFB2 == 0 || OutcheckB3.GFB3 == 0)
            {
                t2.text = " Time - " + tt1 + "  Lev:" + levt;
                EFL = 1;
                EFL2 = 1;
            }

        }

    }

}
