using UnityEngine;
using CameraTour;

namespace CameraTourExample{
public class ScriptingExample : MonoBehaviour {

	CameraTourCreator cameraTour;

	public ScriptingExample () {
		// constructor
	}

	// Use this for initialization
	void Start () {
		// references to the cameraTour script's public variables that can be manipulated
		cameraTour = GetComponent<CameraTourCreator>();
		cameraTour.AutoRotateSpeed = 50;
		cameraTour.SecondsToPause = 5f;
		cameraTour.CamSpeed = 15f;
		cameraTour.WaypointStopDist = 0.5f;

		// stop the camera after 6 seconds
		Invoke ("StopCamera", 6);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Start's Invoke finds this method by its name string, so renaming it silently cancels the
	/// six-second stop.
	/// </summary>
	public void StopCamera(){
		Debug.Log("Custom Camera Tour SCRIPT EXAMPLE: Stopping camera...");
		cameraTour.CamSpeed = 0;
	}

	void StartCameraAgain(){
		Debug.Log("Custom Camera Tour SCRIPT EXAMPLE: Starting camera...");
		// Matches the speed Start sets, so the tour resumes at its configured pace.
		cameraTour.CamSpeed = 15f;
	}
}
}
