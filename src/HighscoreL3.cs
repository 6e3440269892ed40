using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HighscoreL3 : MonoBehaviour
{
    float hs1;
    int hlevl3;
    Text ths;
    
    
    // Start is called before the first frame update
    void Start()
    {
     
        ths = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // PlayerPrefs gives 0 for a missing key, so an unsaved level is shown as 3.
        hlevl3=PlayerPrefs.GetInt("hlevl3");    
        if(hlevl3 == 0){
            hlevl3 = 3;
        }
        // Read every frame so a record saved this session shows at once.
        hs1=PlayerPrefs.GetFloat("hs2l3");
        ths.text = "HighScore: L"+hlevl3+"-"+hs1;
    }
}
