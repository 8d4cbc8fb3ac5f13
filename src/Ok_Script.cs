/*
 * Deactivates its own game object whenever Ok_Pressed is called.
 */
using UnityEngine;


public class Ok_Script : MonoBehaviour
{
	void Start ()
	{
		
	}

	void Update ()
	{
		
	}

	public void Ok_Pressed()
	{
		// Deactivation also hides all children and stops this script's Update.
		gameObject.SetActive (false);
	}
}
