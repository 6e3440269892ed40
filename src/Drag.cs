using UnityEngine;
using UnityEngine.UI;

public class Drag : MonoBehaviour
{
    private Rigidbody St;
    public Camera c1;

    // Start is called before the first frame update
    void Start()
    {
        St = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
   
    }
    void OnMouseDrag()
    {
     
        // The z value is the distance in front of c1, so the dragged object stays 60 units from
        // the camera.
        St.transform.position = c1.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 60f));
      
        
        

    }
}
