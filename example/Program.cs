/*
 * Builds a scene by hand, adding components to GameObjects and filling their fields. It then
 * drives the scene for 720 frames of 1/60 second through Scene.Tick, which starts new behaviours,
 * runs due timers and calls Update on active objects. At frame 10 it sends trigger and button
 * messages. At the end it logs the camera, skybox, splash, dialog and rotator state.
 */
using CameraTour;
using CameraTourExample;
using UnityEngine;
using UnityEngine.SceneManagement;

// The start: lays out the scene as the editor would, then runs it as the engine does.
public static class Program
{
	public static void Main ()
	{
		var camera = new GameObject ("Camera");
		camera.AddComponent<CameraTourCreator> ().Waypoints = new[] { Waypoint (30, 0, 0), Waypoint (30, 0, 30) };
		camera.AddComponent<ScriptingExample> ();
		new GameObject ("FPS").AddComponent<FPSReader> ();

		var holder = new GameObject ("Script_Holder");
		holder.AddComponent<AudioScript> ().mailBoxSound = holder.AddComponent<AudioSource> ();
		var splash = new GameObject ("Splash");
		// The splash starts inactive, so GameObject.Find skips it until something activates it.
		splash.SetActive (false);
		holder.AddComponent<Game_Play_Script> ().Car_Water_Particle = splash;

		var ramp = new GameObject ("Ramp");
		ramp.AddComponent<MeshRenderer> ().materials = new[] { new Material { name = "Sand" }, new Material { name = "Wood" } };
		var water = new GameObject ("Water").AddComponent<New_panga> ();
		water.scriptholder = holder;
		water.Fishes = new GameObject ("Fishes");
		water.rampwater_mat = new Material { name = "RampWater" };
		water.Under_Water_Skybox = new Material { name = "UnderWaterSky" };
		water.Ramp_Objects = new[] { ramp };
		RenderSettings.skybox = new Material { name = "Sky" };

		var rotator = new GameObject ("Rotator");
		rotator.AddComponent<rotatorScript> ();
		var dialog = new GameObject ("OK");
		dialog.AddComponent<Ok_Script> ();
		var car = new GameObject ("Car") { tag = "ABC" };
		var collider = car.AddComponent<Collider> ();

		// 12 * 60 ticks of 1/60 second bring Time.time to about 12 seconds.
		for (int frame = 1; frame <= 12 * 60; frame++) {
			Scene.Tick (1 / 60f);
			// By frame 10 every behaviour has already had Start, and the rotator gets the trigger
			// twice.
			if (frame == 10) {
				water.gameObject.SendMessage ("OnTriggerEnter", collider);
				rotator.SendMessage ("OnTriggerEnter", collider);
				rotator.SendMessage ("OnTriggerEnter", collider);
				dialog.SendMessage ("Ok_Pressed");
			}
		}
		Debug.Log ($"Camera at {camera.transform.position} turned {camera.transform.eulerAngles.y:F0}, skybox {RenderSettings.skybox.name},"
			+ $" splash on {splash.activeSelf}, dialog shown {dialog.activeSelf}, rotator at {rotator.transform.eulerAngles.x}");
	}

	/// <summary>
	/// The nested initializer sets the position on the new object's own transform, and the
	/// GameObject constructor has already added the object to the scene.
	/// </summary>
	static Transform Waypoint (float x, float y, float z) => new GameObject ("Waypoint") { transform = { position = new Vector3 (x, y, z) } }.transform;
}
