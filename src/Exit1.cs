using UnityEngine;
using UnityEngine.UI;

public class Exit1 : MonoBehaviour
{
    private Button b1;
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
    void TaskOnClick()
    {
        // Application.Quit does nothing in the Unity editor, so test this in a build.
        Application.Quit();
    }
}
