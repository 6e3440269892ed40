/*
 * Scores a three-object round from the static flags that Outcheck, Outcheck2 and Outcheck3 set to
 * 1 when their objects rise above y = 6. Update matches four flag states: none out, GF1 out, GF1
 * and GF2 out, and all out. Entering each later state adds round(10000 / seconds spent in the
 * previous state) to s2. Counter.EFL2 switches the Text to a foul message, and Counter.EFL saves a
 * higher s2 under hs2.
 */
using UnityEngine;
using UnityEngine.UI;
public class Score : MonoBehaviour
{
    
    public static float s1, s2;
    
    
    
    float hs1;
    
    Text t1;
    
    public static float tt2,tt3,tt4;
    int fl3,fl4,fl5;
    public static float hs2;
int hlev;
    
    void Start()
    {
         s1 = 0;
        s2 = 0;
        t1 = GetComponent<Text>();
        t1.text = " Score: " + s2;
        fl3 = fl4 = fl5 = 0;
        hs2 = PlayerPrefs.GetFloat("hs2", 0); 
      
    }

    
    void Update()
    {
        s1 = Outcheck.GF1 + Outcheck2.GF2 + Outcheck3.GF3;
       
       
       if(Outcheck3.GF3 == 1 && Outcheck2.GF2 == 1 && Outcheck.GF1 == 1)
        {
            if (fl5 == 1)
            {
                // fl5 is armed by the two-out state and cleared here, so this last bonus is added
                // once. tt4 is the last frame seen with two out.
                s2 = s2 + Mathf.Round(1 / (tt4 - tt3) * 10000);

            }
            fl5 = 0;
        }
        if (Outcheck3.GF3 == 0 && Outcheck2.GF2 == 1 && Outcheck.GF1 == 1)
        {
            tt4 = Time.timeSinceLevelLoad;
            if (fl4 == 1)
            {
                s2 = s2 + Mathf.Round(1 / (tt3 - tt2) * 10000);

            }
            fl4 = 0;
            fl5 = 1;

        }
        if (Outcheck3.GF3 == 0 && Outcheck2.GF2 == 0 && Outcheck.GF1 == 1)
        {
            tt3 = Time.timeSinceLevelLoad;
            if (fl3 == 1)
            {
                // tt2 is the last frame with nothing out, so a first object out after 2 s adds
                // round(10000 / 2) = 5000.
                s2 = s2 + Mathf.Round(1 / tt2 * 10000);

            }
            fl3 = 0;
            fl4 = 1;

        }
        if(Outcheck3.GF3 == 0 && Outcheck2.GF2 == 0 && Outcheck.GF1 == 0)
        {
            tt2 = Time.timeSinceLevelLoad;
            s2 = 0;
            fl3 = 1;
        }

        if(Counter.EFL2 == 1)
        {
            t1.text = "Score: 0 - Foul";
        }
        if(Counter.EFL2 == 0)
        {
            t1.text = "Score: " + s2;
        }

        // The level from the lev preference is stored as a float next to the new best.
        if(Counter.EFL == 1 && Counter.EFL2 == 0 && s2 > hs2)
        {
           PlayerPrefs.SetFloat("hs2", s2);
           hlev = PlayerPrefs.GetInt("lev"); 
           PlayerPrefs.SetFloat("hlev",hlev);
           
        }
        
                  
            
    }
}
