/*
 * Shows a running level clock until six static flags from other classes reach a stopping state,
 * then freezes it. The flags form three pairs: GF1/GFB2, GF2/GFG2 and GF3/GFY2. As long as no
 * later pair has a flag at 1 while an earlier pair has a 0, and not all six are 1, the elapsed
 * time is shown and kept in tt1. Otherwise the kept tt1 is shown, and EFL and EFL2 record the
 * stop.
 */
using UnityEngine;
using UnityEngine.UI;

public class CounterL2 : MonoBehaviour
{
    private Text t2;
    /// <summary>
    /// Becomes 1 at the first stop; only Start clears it.
    /// </summary>
    public static int EFL;
    /// <summary>
    /// Reason for the latest stop: 0 when all six flags were 1, and 1 when a pair was set out of
    /// order.
    /// </summary>
    public static int EFL2;
   /// <summary>
   /// Mathf.Round sends halves to the even number, so 12.5 s gives 12.
   /// </summary>
   public static float tt1;
    private int levt;

    // Start is called before the first frame update
    void Start()
    {
        t2 = GetComponent<Text>();
        EFL = 0;
        EFL2 = 0;
        

    }

    // Update is called once per frame
    void Update()
    {
        // GetInt yields 0 for a key that was never saved, so the label then reads Lev:0.
        levt = PlayerPrefs.GetInt("lev");
        // Each running branch matches one full assignment of the six flags, so at most one runs
        // per frame. With 0/1 flags, these nine cover every in-order state except the one with all
        // six set.
        if (Outcheck.GF1==1&&Outcheck2.GF2==1 &&Outcheck3.GF3==0&&OutcheckY2.GFY2==1&&OutcheckG2.GFG2==1&&OutcheckB2.GFB2==1)
        {
            t2.text= " Time - "+Mathf.Round(Time.timeSinceLevelLoad)+"  Lev:"+levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }
        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0)
        {
            t2.text = " Time - " + Mathf.Round(Time.timeSinceLevelLoad) + "  Lev:" + levt;
            tt1 = Mathf.Round(Time.timeSinceLevelLoad);

        }

        // No running branch matched this frame, so tt1 keeps the last running value. For example,
        // stopping right after a frame at 12.4 s freezes the label at Time - 12.
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1)
        {
            t2.text = " Time - " + tt1 + "  Lev:" + levt;
            EFL = 1;
            EFL2 = 0;
        }
        // The second pair has a flag at 1 while the first is incomplete, e.g. GF1=0 and GF2=1.
        if (Outcheck2.GF2 == 1||OutcheckG2.GFG2 == 1)
        {
            if (Outcheck.GF1 == 0|| OutcheckB2.GFB2 == 0) 
            {
                t2.text = " Time - " + tt1 + "  Lev:" + levt;
                EFL = 1;
                EFL2 = 1;
            }
        }
        // The third pair has a flag at 1 while the second is incomplete.
        if (Outcheck3.GF3 == 1|| OutcheckY2.GFY2 == 1)
        {
            if (Outcheck2.GF2 == 0 || OutcheckG2.GFG2 == 0)
            {
                t2.text = " Time - " + tt1 + "  Lev:" + levt;
                EFL = 1;
                EFL2 = 1;
            }
            
        }
        // The third pair has a flag at 1 while the first is incomplete.
        if (Outcheck3.GF3 == 1 || OutcheckY2.GFY2 == 1)
        {
            if (Outcheck.GF1 == 0 || OutcheckB2.GFB2 == 0)
            {
                t2.text = " Time - " + tt1 + "  Lev:" + levt;
                EFL = 1;
                EFL2 = 1;
            }

        }

    }

}
