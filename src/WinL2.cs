using UnityEngine;

public class WinL2 : MonoBehaviour {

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

		if(CounterL2.EFL == 1 && CounterL2.EFL2 == 0)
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
