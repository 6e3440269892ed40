using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Howto : MonoBehaviour
{
Button b1;
    // Start is called before the first frame update
    void Start()
    {
        
        // Needs a Button on the same object, or the listener line throws.
        b1 = GetComponent<Button>();
        b1.onClick.AddListener(TaskOnClick);
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void TaskOnClick(){
        // The scene name must match a scene in the build settings.
        SceneManager.LoadScene("Howto");
    }
}
