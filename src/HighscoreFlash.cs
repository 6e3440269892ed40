using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HighscoreFlash : MonoBehaviour
{
    float hs1;
    int hlevfl2;
    Text ths;
    
    
    // Start is called before the first frame update
    void Start()
    {
     
        ths = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // A stored level of 0 is replaced with 5, but only the score from "hs2fl2" is shown.
        hlevfl2=PlayerPrefs.GetInt("hlevfl2");    
        if(hlevfl2 == 0){
            hlevfl2 = 5;
        }
        hs1=PlayerPrefs.GetFloat("hs2fl2");
        // Rebuilt every frame, so a new best score shows without reloading the scene.
        ths.text = "HighScore-Fl: "+hs1;
    }
}
