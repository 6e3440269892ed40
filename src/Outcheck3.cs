using UnityEngine;
using UnityEngine.SceneManagement;
public class Outcheck3 : MonoBehaviour
{
    public static float GF3;
    Rigidbody GT;
    // Start is called before the first frame update
    void Start()
    {
        GT = GetComponent<Rigidbody>();
        // Static, so it must reset each scene; the score scripts read it.
        GF3 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Above height 6 the ball counts as knocked out; the flag stays 1 after destroy.
        if(GT.transform.position.y >6){
         GF3=1;
         Destroy(gameObject);
        }
    }
}
