using UnityEngine;

namespace CameraTour{
public class CameraTourCreator : MonoBehaviour {

	public Transform[] Waypoints;
	public float CamSpeed, SecondsToPause, WaypointStopDist, AutoRotateSpeed;
	int current;
	float pauseLeft;

	// Update is called once per frame
	void Update () {
		if (pauseLeft > 0) {
			// paused at a waypoint: look around until the pause is over
			pauseLeft -= Time.deltaTime;
			transform.Rotate (0, AutoRotateSpeed * Time.deltaTime, 0);
			return;
		}
		Vector3 target = Waypoints [current].position;
		transform.position = Vector3.MoveTowards (transform.position, target, CamSpeed * Time.deltaTime);
		if (Vector3.Distance (transform.position, target) <= WaypointStopDist) {
			pauseLeft = SecondsToPause;
			current = (current + 1) % Waypoints.Length;
		}
	}
}
}
