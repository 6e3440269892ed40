/*
 * Keeps a UI Toggle in step with the PlayerPrefs key "v1". Start loads the saved value into the
 * toggle, and each change saves 1 when on or 0 when off and copies it into v1.
 */
using UnityEngine;
using UnityEngine.UI;

public class voice1 : MonoBehaviour {
	
	Toggle tg1; 
	
	public static int v1;
	
	int v3;
	// Use this for initialization
	void Start () 
	{
		tg1 = GetComponent<Toggle> ();
		
		tg1.onValueChanged.AddListener((x) =>
		                               {
			ToggleValueChange(tg1);
		});
		
		v1 = 0;
		
		v3 = PlayerPrefs.GetInt("v1");
		
		if (v3 == 0) {
			tg1.isOn = false;
		}
		
		if (v3 == 1) {
			tg1.isOn = true;
		}
	}
	
	
	void ToggleValueChange(Toggle change)
	{
		
		
		if(tg1.isOn)
		{
			v1 = 1;
			
			
			
			PlayerPrefs.SetInt("v1" , 1);
			Debug.Log ("voice is off" + v1);
		}
		
		else
		{
			v1 = 0;
			
			
			
			PlayerPrefs.SetInt("v1" , 0); 
			Debug.Log ("voice is on" + v1);
		}
		
		
	}
}
