using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FlashLev : MonoBehaviour
{
    private Button b3;
    private adscript1 ad2;
    private int lev;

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
    void TaskOnClick()
    {
        // This is set before LoadScene so that scripts in the new scene that read "lev" get 5.
        PlayerPrefs.SetInt("lev", 5);
        SceneManager.LoadScene("Flash");
    }
}
