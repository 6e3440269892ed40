/*
 * Counts down 60 seconds from level load on a Text label, raising EFL4 at 40 seconds and EFL3 once
 * 60 seconds have passed.
 */
using UnityEngine;
using UnityEngine.UI;

public class CounterRapid : MonoBehaviour
{
    private Text t2;
    public static int EFL;
    public static int EFL2;
    public static int EFL3;
    public static int EFL4;
    public static float tt1;
    public static float tt2;
    private int levt;

    // Start is called before the first frame update
    void Start()
    {
        t2 = GetComponent<Text>();
        tt1 = 60;
        tt2 = 60;
        EFL = 0;
        EFL2 = 0;
        EFL3 = 0;
        EFL4 = 0;

    }

    // Update is called once per frame
    void Update()
    {
        levt = PlayerPrefs.GetInt("lev");

        if (Time.timeSinceLevelLoad<=60)
        {
            // tt1 minus the rounded time is computed first and then joined to the text, so at 12.4
            // s the label reads Time - 48  Lev:Fl. Past 60 s the label stops changing.
            t2.text = " Time - " + (tt1-Mathf.Round(Time.timeSinceLevelLoad)+"  Lev:"+"Fl");
            
        }
        else
        {
            EFL3 = 1;
        }
        if (Time.timeSinceLevelLoad >= 40)
        {
            EFL4 = 1;
        }

    }

}
