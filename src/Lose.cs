using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class Lose : MonoBehaviour
{
    
    AudioSource as3;
    float chfl2;
    
    // Start is called before the first frame update
    void Start()
    {
        as3 = GetComponent<AudioSource>();
        chfl2 = 0;

        
    }

    // Update is called once per frame
    void Update()
    {
        // chfl2 latches, so the sound starts once even though EFL2 stays 1 across frames.
        if (Counter.EFL2 == 1)
        {
            if (chfl2 == 0)
            {
                as3.Play();

            }
            chfl2 = 1;
        }
        
    }
}
