using UnityEngine;
using UnityEngine.SceneManagement;
public class OutcheckG3 : MonoBehaviour
{
    public static float GFG3;
    Rigidbody GT;
    // Start is called before the first frame update
    void Start()
    {
        GT = GetComponent<Rigidbody>();
        // Static, so it must reset each scene; ScoreCh reads it.
        GFG3 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Above height 6 the ball counts as knocked out; the flag stays 1 after destroy.
        if(GT.transform.position.y >6){
         GFG3=1;
         Destroy(gameObject);
        }
    }
}
