using UnityEngine;
using UnityEngine.SceneManagement;
public class OutcheckY3 : MonoBehaviour
{
    public static float GFY3;
    Rigidbody GT;
    // Start is called before the first frame update
    void Start()
    {
        GT = GetComponent<Rigidbody>();
        // Static, so it must reset each scene; ScoreCh reads it.
        GFY3 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Above height 6 the ball counts as knocked out; the flag stays 1 after destroy.
        if(GT.transform.position.y >6){
         GFY3=1;
         Destroy(gameObject);
        }
    }
}
