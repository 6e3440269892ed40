/*
 * Spins this camera about its own z axis at ten degrees per second.
 */
using UnityEngine;

public class Camrotate : MonoBehaviour {
    Camera cam1;
    void Start () {
        cam1 = GetComponent<Camera>();
	}
	
	void Update () {

        cam1.transform.Rotate(0, 0, 10 * Time.deltaTime);

    }
}
