using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Level2 : MonoBehaviour
{
    Button b4;
    adscript1 ad3;
    int lev;
    // Start is called before the first frame update
    void Start()
    {
        
        b4 = GetComponent<Button>();
        b4.onClick.AddListener(TaskOnClick);
        ad3 = GetComponent<adscript1>();
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void TaskOnClick(){
        // Stores level 2 before loading, so a record saved there is tagged with it.
        PlayerPrefs.SetInt("lev",2);
        SceneManager.LoadScene("Level2");
    }
}
