/*
 * Shows the elapsed level time and the saved lev number in this object's UI Text, stopping the
 * clock once three static flags reach a final state. While GF1, GF2 and GF3 read 000, 100 or 110,
 * the text follows timeSinceLevelLoad rounded to whole seconds (7.4 s shows 7), and that value is
 * kept in tt1. A reading of 111 shows tt1 frozen and sets EFL to 1 with EFL2 0; any other 0/1
 * reading freezes it with EFL2 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Counter : MonoBehaviour {

    Text t2;
    public static int EFL;
    public static int EFL2;
    /// <summary>
    /// Static and not reset by Start, so it carries its old value across a level load until the
    /// first running frame.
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

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);
        }
        //C

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1)
        {
            t2.text = " Time - " + tt1 + "  Lev:" + levt;

            EFL = 1;
            EFL2 = 0;
        }

        if (Outcheck2.GF2 == 1 && Outcheck.GF1 == 0)
        {
            t2.text = " Time - " + tt1 + "  Lev:" + levt;

            EFL = 1;
            EFL2 = 1;
        }

        if (Outcheck3.GF3 == 1 && Outcheck2.GF2 == 0)
        {
            t2.text = " Time - " + tt1 + "  Lev:" + levt;

            EFL = 1;
            EFL2 = 1;

        }
        if (Outcheck3.GF3 == 1 && Outcheck.GF1 == 0)
        {
            t2.text = " Time - " + tt1 + "  Lev:" + levt;

            EFL = 1;
            EFL2 = 1;
        }


    }
}
