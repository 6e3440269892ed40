/*
 * Flicks a Rigidbody with the pointer: OnMouseDrag turns pointer movement into per-axis speeds,
 * and FixedUpdate applies them as one force. FixedUpdate then resets the drag state when the
 * button is up, records the pointer position for the next comparison, caps the speed at maxvel and
 * destroys the object once Counter.EFL2 is 1.
 */
using UnityEngine;

public class Throw : MonoBehaviour 
{

	private AudioSource as1;

	private float touchflag;

	private float cspeedx;
	private float cspeedy;

	
	public Camera c1;
	
	private GameObject G1;
	
	Rigidbody St;
	
	float mpx;
	float mpy;
	
	int flag= 0;
	
	float counterx = 0;
	float countery = 0;
	float counterz = 0;
	
	Vector3 lastpos;
	
	float speedx;
	float speedy;

	public float maxvel;

	int lev1;

	float movecheck;


	// Use this for initialization
	void Start ()
	{
		St = GetComponent<Rigidbody> ();
		
		mpx = 0.0f;
		mpy = 0.0f;
		
		flag = 0;
		
		counterx = countery = 0;
		
		lastpos.x = 0;
		lastpos.y = 0;


		as1 = GetComponent<AudioSource>();



		maxvel = 30f;

		touchflag = 0f;

		movecheck = 0f;

		lev1 = PlayerPrefs.GetInt ("lev");
		// Levels 1 to 3 from the PlayerPrefs key "lev" run without gravity.
		if (lev1==1||lev1==2||lev1==3) {
			St. useGravity = false;
		}

		


	}
	
	// Update is called once per frame


	void FixedUpdate () 
	{

		if (movecheck == 1) {
			// The push is scaled by 1500 and movecheck is cleared after it, so a still pointer
			// adds no force. Inside FixedUpdate, Time.deltaTime is the fixed step.
			St.AddForce (new Vector3 (speedx, speedy, 0f) * 1500 * Time.deltaTime);
			movecheck = 0;
		}

		if(!Input.GetMouseButton(0)) {
			speedx = speedy = 0;
			counterx = countery = 0;
			cspeedx = cspeedy = 0;
			touchflag = 0f;
		}
		
		lastpos = Input.mousePosition;
		
		
		
		if (Counter.EFL2 == 1) 
		{
			Destroy (gameObject);
		}

		if (St.velocity.magnitude > maxvel) {
			St.velocity = Vector3.ClampMagnitude(St.velocity, maxvel);
		}
		
		
	}
	
	
	void OnMouseDrag () 
	{

		if (touchflag == 0) {
			// A drag that starts after a release first stops the body, so the flick begins from
			// rest.
			St.velocity = new Vector3 (0f, 0f, 0f);
			touchflag = 1f;
		}

		if (Input.mousePosition.x > lastpos.x) {
			counterx++;
			// Each step divides the move since the last FixedUpdate by the number of steps so far:
			// 30 pixels on the third step gives 10.
			speedx = (Input.mousePosition.x - lastpos.x) / counterx;
			cspeedx = cspeedx + speedx;

			movecheck = 1;

		}
		
		if (Input.mousePosition.x < lastpos.x) {
			
			counterx++;
			
			speedx = (Input.mousePosition.x - lastpos.x) / counterx;
			cspeedx = cspeedx + speedx;
			
			movecheck = 1;
		}
		
		if (Input.mousePosition.y > lastpos.y) {
			
			countery++;
			
			speedy = (Input.mousePosition.y - lastpos.y) / countery;
			cspeedy = cspeedy + speedy;
			
			movecheck = 1;
		}
		
		
		if (Input.mousePosition.y < lastpos.y) {
			
			countery++;
			
			speedy = (Input.mousePosition.y - lastpos.y) / countery;
			cspeedy = cspeedy + speedy ;
			
			movecheck = 1;
		}
		
		flag = 1;
		
		
	}

	//////////////// Wood and glass "Hit" ///////////
	
	void OnCollisionEnter (Collision collision) 
	{
		if (collision.gameObject.CompareTag ("Got")) {
			as1.Play ();
		}
		
	}
	
}
