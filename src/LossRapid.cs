using UnityEngine;

public class LossRapid : MonoBehaviour
{
   Object[] ins1;
   float playfl;
   AudioSource as5;
   float lt;
   GameObject tu1;
   int v2;
    
    // Start is called before the first frame update
    void Start()
    {
        // The object tagged "tu" must exist at start, or Update throws when the mode ends.
        tu1 = GameObject.FindGameObjectWithTag("tu");
        as5 = GetComponent<AudioSource>();
        lt = 0;
    
        playfl = 0;
        
    }

    // Update is called once per frame
    void Update()
    {
        v2 = PlayerPrefs.GetInt("v1");
        if(CounterRapid.EFL3 == 1){
            tu1.transform.position = new Vector3 (0,0,0);
            // Unlike the other loss scripts, this plays the source's own clip and ignores "v1".
            if(playfl==0){
            as5.Play();
            playfl = 1;
        }

        }
    
}
}
