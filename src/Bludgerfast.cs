using UnityEngine;
using UnityEngine.SceneManagement; // stage moving
using UnityEngine.UI; // for score board
using UnityEngine.Advertisements; // unity ad

public class Bludgerfast : MonoBehaviour
{
    // Start is called before the first frame update
    Rigidbody bl1;
    void Start()
    {
        bl1 = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        // The int Range excludes its upper bound, so each axis gets -75 to 70 in steps of 5, every
        // frame.
        bl1.AddForce(Random.Range(-15,15)*5, Random.Range(-15, 15) * 5, Random.Range(-15, 15) * 5);
        
    }
}
