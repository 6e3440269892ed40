/*
 * A component whose Start and Update callbacks do nothing.
 */
using UnityEngine;

public class Wintext : MonoBehaviour {

	void Start ()
	{
	
	}
	
	void Update () 
	{
	
	}
}
