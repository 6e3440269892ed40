/*
 * Runs the win effects while CounterL3.EFL is 1 and EFL2 is 0. It moves the object tagged "wt" to
 * the origin and sets AdscriptL3.flad2 from the win clip's playback.
 */
using UnityEngine;

public class VictoryL3 : MonoBehaviour {
	Object[] ins1;

	float playfl =0;
	float playfl2 = 0;
	
	
	AudioSource as5;
	
	
	float lt;
	
	
	
	int v2;
	
	GameObject wt1;
	
	
	
	void Start () 
	{
		
		wt1 = GameObject.FindGameObjectWithTag ("wt");
		as5 = GetComponent<AudioSource> ();
		
		
		ins1 = Resources.LoadAll("Wins" , typeof(AudioClip));
		
		
		
		
		
		lt = 0;
		
		playfl = 0;
		playfl2 = 0;
		
	}
	
	// Update is called once per frame
	
	
	void Update () 
	{
		
		v2 = PlayerPrefs.GetInt ("v1");
		
		if (CounterL3.EFL == 1 && CounterL3.EFL2 == 0) {
			
			wt1.transform.position = new Vector3(0,0,0);
			
			// One random clip from Resources "Wins" plays once, unless PlayerPrefs "v1" is
			// nonzero. flad2 is 1 while it plays and is set to 0 on the first frame nothing plays.
			if (v2 == 0 && playfl ==0) {
				as5.clip = (AudioClip)ins1 [Random.Range (0, ins1.Length)];
				
				as5.Play ();
				playfl = 1;
			}
			if(as5.isPlaying)
			{
				AdscriptL3.flad2 = 1;
				Debug.Log ("playing");
			}
			
			else if(playfl2 == 0){
				AdscriptL3.flad2 = 0;
				Debug.Log ("not playing");
				playfl2 = 1;
			}
		}
		
		
		
		
		
	}
	
	
}
