/*
 * Scores a six-object round from the static flags of Outcheck, Outcheck2, Outcheck3, OutcheckY2,
 * OutcheckG2 and OutcheckB2, each set to 1 when its object rises above y = 6. Update matches four
 * exact patterns: none out, two out, four out and all six out. Entering each later pattern adds
 * round(10000 / seconds spent in the previous one) to s2. CounterL2.EFL2 shows a foul message, and
 * CounterL2.EFL saves a higher s2 under hs2l2.
 */
using UnityEngine;
using UnityEngine.UI;
public class ScoreL2 : MonoBehaviour
{
    
    public static float s1, s2;
    
    
    
    float hs1;
    
    Text t1;
    
    public static float tt2,tt3,tt4,tt5,tt6,tt7;
    int fl3,fl4,fl5,fl6,fl7,fl8;
    public static float hs2l2;
int hlevl2;
    
    void Start()
    {
         s1 = 0;
        s2 = 0;
        t1 = GetComponent<Text>();
        t1.text = " Score: " + s2;
        fl3 = fl4 = fl5 = fl6 = fl7 = fl8 = 0;
        hs2l2 = PlayerPrefs.GetFloat("hs2l2", 0); 
      
    }

    
    void Update()
    {
        s1 = OutcheckB2.GFB2 + OutcheckG2.GFG2 + OutcheckY2.GFY2;
       
       
       // All six out: fl8, armed by the four-out pattern, lets the final bonus based on tt6 - tt4
       // be added once.
       if(Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1)
        {
            if (fl8 == 1)
            {
                s2 = s2 + Mathf.Round(1 / (tt6 - tt4) * 10000);

            }
            fl8 = 0;
        }
        // Four out (GF1, GF2, GFG2, GFB2). With tt2 = 1.5 and tt4 = 2, entering this pattern adds
        // round(10000 / 0.5) = 20000.
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1)
        {
            tt6 = Time.timeSinceLevelLoad;
            if (fl6 == 1)
            {
                s2 = s2 + Mathf.Round(1 / (tt4 - tt2) * 10000);

            }
            fl6 = 0;
            fl8 = 1;

        }
        // Two out (GF1, GFB2). Any other combination matches no case, so no bonus is added and no
        // time is recorded.
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1)
        {
            tt4 = Time.timeSinceLevelLoad;
            if (fl4 == 1)
            {
                s2 = s2 + Mathf.Round(1 / tt2 * 10000);

            }
            fl4 = 0;
            fl6 = 1;

        }
        // Nothing out: tt2 follows the clock and s2 stays at zero, so the first bonus measures the
        // time until the first exit.
        if(Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0)
        {
            tt2 = Time.timeSinceLevelLoad;
            s2 = 0;
            fl4 = 1;
        }

        if(CounterL2.EFL2 == 1)
        {
            t1.text = "Score: 0 - Foul";
        }
        if(CounterL2.EFL2 == 0)
        {
            t1.text = "Score: " + s2;
        }

        // The level read from lev is saved as a float under hlevl2 next to the new best.
        if(CounterL2.EFL == 1 && CounterL2.EFL2 == 0 && s2 > hs2l2)
        {
           PlayerPrefs.SetFloat("hs2l2", s2);
           hlevl2 = PlayerPrefs.GetInt("lev"); 
           PlayerPrefs.SetFloat("hlevl2",hlevl2);
           
        }
        
                  
            
    }
}
