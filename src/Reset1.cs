using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Reset1 : MonoBehaviour
{
    Button b1;
    adscript1 ad1;
    // Start is called before the first frame update
    void Start()
    {
        
        b1 = GetComponent<Button>();
        b1.onClick.AddListener(TaskOnClick);
       
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void TaskOnClick(){
        // The challenge mode is stored as level 4 for its high score tag.
        PlayerPrefs.SetInt("lev",4);
        SceneManager.LoadScene("Challenge");
    
    }
}
