/*
 * Scores a nine-object round from the static flags of the Outcheck classes, which turn to 1 when
 * an object rises above y = 6. Update matches four exact flag patterns, from none out to all nine
 * out. Entering each later pattern adds round(10000 / seconds spent in the previous pattern) to
 * s2. CounterCh.EFL2 switches the Text to a foul message, and CounterCh.EFL stores a higher s2
 * under hs2l4.
 */
using UnityEngine;
using UnityEngine.UI;
public class ScoreCh : MonoBehaviour
{
    
    public static float s1, s2;
    
    
    
    float hs1;
    
    Text t1;
    
    public static float tt2,tt3,tt4,tt5,tt6,tt7,tt8,tt9,tt10;
    int fl3,fl4,fl5,fl6,fl7,fl8,fl9,fl10,fl11;
    public static float hs2l4;
int hlevl4;
    
    void Start()
    {
         s1 = 0;
        s2 = 0;
        t1 = GetComponent<Text>();
        t1.text = " Score: " + s2;
        fl3 = fl4 = fl5 = fl6 = fl7 = fl8 = fl9 = fl10 = fl11 = 0;
        hs2l4 = PlayerPrefs.GetFloat("hs2l4", 0); 
      
    }

    
    void Update()
    {
        s1 = OutcheckB2.GFB2 + OutcheckG2.GFG2 + OutcheckY2.GFY2;
       
       
       // All nine out: the last bonus uses the time spent in the six-out pattern, so tt5 = 4 and
       // tt8 = 6 give round(10000 / 2) = 5000.
       if(Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckB3.GFB3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckY3.GFY3 == 1)
        {
            if (fl11 == 1)
            {
                s2 = s2 + Mathf.Round(1 / (tt8 - tt5) * 10000);

            }
            fl11 = 0;
        }
        // Six out, which adds GF2, GFG2 and GFG3 to the three-out set. Any other mix of flags
        // matches no case and leaves s2 as it is.
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckB3.GFB3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckY3.GFY3 == 0)
        {
            tt8 = Time.timeSinceLevelLoad;
            if (fl8 == 1)
            {
                s2 = s2 + Mathf.Round(1 / (tt5 - tt2) * 10000);

            }
            fl8 = 0;
            fl11 = 1;

        }
        // Three out (GF1, GFB2, GFB3). tt5 tracks the latest such frame, and fl5 lets the first
        // bonus, based on tt2, count once.
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckB3.GFB3 == 1 && OutcheckG3.GFG3 == 0 && OutcheckY3.GFY3 == 0)
        {
            tt5 = Time.timeSinceLevelLoad;
            if (fl5 == 1)
            {
                s2 = s2 + Mathf.Round(1 / tt2 * 10000);

            }
            fl5 = 0;
            fl8 = 1;

        }
        // While nothing is out, tt2 follows the clock and s2 is held at zero.
        if(Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0 && OutcheckB3.GFB3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckY3.GFY3 == 0)
        {
            tt2 = Time.timeSinceLevelLoad;
            s2 = 0;
            fl5 = 1;
        }

        if(CounterCh.EFL2 == 1)
        {
            t1.text = "Score: 0 - Foul";
        }
        if(CounterCh.EFL2 == 0)
        {
            t1.text = "Score: " + s2;
        }

        // While this holds, the best is rewritten each frame, with the lev preference stored as a
        // float under hlevl4.
        if(CounterCh.EFL == 1 && CounterCh.EFL2 == 0 && s2 > hs2l4)
        {
           PlayerPrefs.SetFloat("hs2l4", s2);
           hlevl4 = PlayerPrefs.GetInt("lev"); 
           PlayerPrefs.SetFloat("hlevl4",hlevl4);
           
        }
        
                  
            
    }
}
