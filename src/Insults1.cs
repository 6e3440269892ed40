/*
 * Plays a random clip from the allinsults resources whenever more than 40 seconds of level time
 * have passed since the last play, while Counter.EFL and the v1 preference are both zero.
 */
using UnityEngine;

public class Insults1 : MonoBehaviour
{
   Object[] ins1;
   float playfl;
   AudioSource as5;
   float lt;
   int v2;
    
    void Start()
    {
        as5 = GetComponent<AudioSource>();
        ins1 = Resources.LoadAll("allinsults", typeof(AudioClip));  
        lt = 0;
    }

   
    void Update()
    {
        v2 = PlayerPrefs.GetInt("v1");
        if(Counter.EFL == 0 && v2==0 && Time.timeSinceLevelLoad-lt > (40)){
            as5.clip=(AudioClip) ins1[Random.Range(0,ins1.Length)];
            as5.Play();
            // Storing the play time restarts the gap, so a play at 41 s blocks the next one until
            // after 81 s.
            lt = Time.timeSinceLevelLoad;
    }   
}
}
