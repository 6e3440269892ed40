using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class play1 : MonoBehaviour
{
    Button b1;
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
        // Same action as Level1: sets level 1 and opens "Main".
        PlayerPrefs.SetInt("lev",1);
        SceneManager.LoadScene("Main");
    
    }
}
