/*
 * Moves this object right while x is at most 8.3 and left while x is at least 9.1, at 1 unit per
 * second. Between those values nothing changes x.
 */
using UnityEngine;
using UnityEngine.SceneManagement; // stage moving
using UnityEngine.UI; // for score board
using UnityEngine.Advertisements; // unity ad
using GoogleMobileAds.Api;
// google ad

public class Holemove : MonoBehaviour
{
    Rigidbody Wall1;

    void Start()
    {
        // Only the Rigidbody's transform is used. Movement is written straight to the position
        // rather than applied as forces.
        Wall1 = GetComponent<Rigidbody>();
    }

    void Update()
    {
        if (Wall1.transform.position.x <= 8.3)
        {
            // Steps 1.0 a second: x 8.0 at 0.02 s gives 8.02.
            Wall1.transform.position = new Vector3(Wall1.transform.position.x + 1.0f * Time.deltaTime,
                Wall1.transform.position.y,
                Wall1.transform.position.z);
        }

        // For example, x of 9.5 at 0.02 s becomes 9.48.
        if (Wall1.transform.position.x >= 9.1)
        {
            Wall1.transform.position = new Vector3(Wall1.transform.position.x - 1.0f * Time.deltaTime,
                Wall1.transform.position.y,
                Wall1.transform.position.z);
        }
    }
}
