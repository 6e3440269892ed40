using UnityEngine;

public class InsultsFlash : MonoBehaviour
{
   Object[] ins1;
   float playfl;
   AudioSource as5;
   float lt;
   int v2;
    
    // Start is called before the first frame update
    void Start()
    {
        as5 = GetComponent<AudioSource>();
        // Loads the same clip set as the other taunt scripts.
        ins1 = Resources.LoadAll("allinsults", typeof(AudioClip));  
        lt = 0;
    }

    // Update is called once per frame
    void Update()
    {
        v2 = PlayerPrefs.GetInt("v1");
        // The rapid mode taunts every 25 seconds instead of 40.
        if(CounterRapid.EFL3 == 0 && v2==0 && Time.timeSinceLevelLoad-lt > (25)){
            as5.clip=(AudioClip) ins1[Random.Range(0,ins1.Length)];
            as5.Play();
            // Resets the gap so clips do not repeat every frame.
            lt = Time.timeSinceLevelLoad;
    }   
    }
}
