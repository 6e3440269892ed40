using UnityEngine;
using UnityEngine.SceneManagement;
public class Outcheck : MonoBehaviour
{
    public static float GF1;
    Rigidbody GT;
    // Start is called before the first frame update
    void Start()
    {
        GT = GetComponent<Rigidbody>();
        // Static, so it must reset each scene; Score reads it to see if this ball is out.
        GF1 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Above height 6 the ball counts as knocked out; the flag stays 1 after destroy.
        if(GT.transform.position.y >6){
         GF1=1;
         Destroy(gameObject);
        }
    }
}
