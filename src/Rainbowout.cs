using UnityEngine;
using UnityEngine.SceneManagement;

public class Rainbowout : MonoBehaviour
{
    Rigidbody GT;
    float GF1;
    GameObject ps1;
    AudioSource asps1;
    
    
    
    // Start is called before the first frame update
    void Start()
    {
       
        GT = GetComponent<Rigidbody>();
        // An object tagged "bp" with an AudioSource in it or its children must exist at start.
        ps1 = GameObject.FindGameObjectWithTag("bp");
        asps1 = ps1.GetComponentInChildren<AudioSource>();
        GF1 = 0;

    }

    // Update is called once per frame
    void Update()
    {
         
        if(GT.transform.position.y >6){
            // Balls that leave after the mode ends make no sound and add no point.
            if (CounterRapid.EFL3 == 0)
            {
                asps1.Play();
                // Each ball adds exactly one point, whatever its speed.
                ScoreRapid.s2++;
            }
        
         GF1=1;
         // Destroying the object stops this check, so a ball scores only once.
         Destroy(gameObject);
        }
    }
}
