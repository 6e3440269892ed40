using UnityEngine;
using UnityEngine.SceneManagement;
public class Outcheck2 : MonoBehaviour
{
    public static float GF2;
    Rigidbody GT;
    // Start is called before the first frame update
    void Start()
    {
        GT = GetComponent<Rigidbody>();
        // Static, so it must reset each scene; the score scripts read it.
        GF2 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Above height 6 the ball counts as knocked out; the flag stays 1 after destroy.
        if(GT.transform.position.y >6){
         GF2=1;
         Destroy(gameObject);
        }
    }
}
