using UnityEngine;

public class Woodsound : MonoBehaviour 
{

	private AudioSource as2;

	// Use this for initialization
	void Start () 
	{
		as2 = GetComponent<AudioSource>();
	}
	
	void Update ()
	{
	
	}

	//////////////// Wood and glass "Hit" ///////////

	void OnCollisionEnter (Collision collision) 
	{
		// Plays the hit sound when the object is struck by anything tagged "Got" or "Strike".
		if (collision.gameObject.CompareTag ("Got")||collision.gameObject.CompareTag ("Strike")) {
			as2.Play ();
		}

	}

}
