/*
 * Once CounterCh.EFL2 is 1, this moves the object tagged lt to the world origin on every frame. If
 * the v1 preference is zero, it also plays one random clip from the Loses resources.
 */
using UnityEngine;

public class LossCh : MonoBehaviour
{
   Object[] ins1;
   float playfl;
   AudioSource as5;
   float lt;
   GameObject lt1;
   int v2;
    
    // Start is called before the first frame update
    void Start()
    {
        lt1 = GameObject.FindGameObjectWithTag("lt");
        as5 = GetComponent<AudioSource>();
        ins1 = Resources.LoadAll("Loses", typeof(AudioClip));  
        lt = 0;
    
        playfl = 0;
        
    }

    // Update is called once per frame
    void Update()
    {
        v2 = PlayerPrefs.GetInt("v1");
        if(CounterCh.EFL2 == 1){
            lt1.transform.position = new Vector3 (0,0,0);
            if(v2==0 && playfl==0){
            as5.clip=(AudioClip) ins1[Random.Range(0,ins1.Length)];
            as5.Play();
            // playfl latches after the first play, so later frames do not restart or change the
            // clip.
            playfl = 1;
        }

        }
    
}
}
