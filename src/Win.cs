using UnityEngine;

public class Win : MonoBehaviour {

	private AudioSource as4;

	float chfl1;


	// Use this for initialization
	void Start () 
	{
		as4 = GetComponent<AudioSource> ();

		chfl1 = 0;
	}
	
	// Update is called once per frame	
	
	void Update () 
	{

		if(Counter.EFL == 1 && Counter.EFL2 == 0)
		{
			// chfl1 makes the win sound play once, even though the win condition stays true on
			// later frames.
			if(chfl1 == 0)
			{
				as4.Play();
			}

			chfl1 = 1;
		}
		
	}
}
