using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HighscoreL2 : MonoBehaviour
{
    float hs1;
    int hlevl2;
    Text ths;
    
    
    // Start is called before the first frame update
    void Start()
    {
     
        ths = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // PlayerPrefs gives 0 for a missing key, so an unsaved level is shown as 2.
        hlevl2=PlayerPrefs.GetInt("hlevl2");    
        if(hlevl2 == 0){
            hlevl2 = 2;
        }
        // Read every frame so a record saved this session shows at once.
        hs1=PlayerPrefs.GetFloat("hs2l2");
        ths.text = "HighScore: L"+hlevl2+"-"+hs1;
    }
}
