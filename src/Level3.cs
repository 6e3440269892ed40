using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Level3 : MonoBehaviour
{
    Button b5;
    adscript1 ad4;
int lev;
    // Start is called before the first frame update
    void Start()
    {
        
        b5 = GetComponent<Button>();
        b5.onClick.AddListener(TaskOnClick);
        ad4 = GetComponent<adscript1>();
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void TaskOnClick(){
        PlayerPrefs.SetInt("lev",3);
        // The scene name must match a scene in the build settings.
        SceneManager.LoadScene("Level3");
    }
}
