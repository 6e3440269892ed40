using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class Level1 : MonoBehaviour
{
    adscript1 ad2;
    Button b3;
    int lev;
    
    // Start is called before the first frame update
    void Start()
    {
        
        b3 = GetComponent<Button>();
        b3.onClick.AddListener(TaskOnClick);
        ad2 = GetComponent<adscript1>();
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void TaskOnClick(){
        // "lev" is read by the score scripts when they store which level set a record.
        PlayerPrefs.SetInt("lev",1);
        // Level 1 uses the scene named "Main", not "Level1".
        SceneManager.LoadScene("Main");
    
    }
}
