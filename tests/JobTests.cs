/*
 * The static constructor runs Program.Main once before any test, so every fact reads the single
 * scene left after the 12 simulated seconds.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class JobTests
{
	static JobTests () => Program.Main ();

	[Fact]
	public void CameraTourPausesTurnsAndStops ()
	{
		var camera = GameObject.Find ("Camera").transform;
		Assert.Equal (30, camera.position.x, 0.5f);
		Assert.Equal (250, camera.eulerAngles.y, 1f);
	}

	[Fact]
	public void FPSReaderAveragesTenSeconds ()
	{
		var reader = GameObject.Find ("FPS").GetComponent<FPSReader> ();
		// The private AvgFPS field is read by reflection.
		Assert.Equal (60, reader.GetType ().GetField ("AvgFPS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue (reader));
	}

	[Fact]
	public void CarTakesTheRampUnderWater ()
	{
		Assert.Equal ("RampWater", GameObject.Find ("Ramp").GetComponent<MeshRenderer> ().materials[0].name);
		Assert.True (GameObject.Find ("Splash") && GameObject.Find ("Fishes"));
		Assert.True (GameObject.Find ("Script_Holder").GetComponent<AudioSource> ().isPlaying);
		Assert.Equal ("UnderWaterSky", RenderSettings.skybox.name);
		// The skybox rotation must match the final Time.time.
		Assert.Equal (Time.time, RenderSettings.skybox.GetFloat ("_Rotation"));
	}

	[Fact]
	public void RotatorTiltsAndOkHidesDialog ()
	{
		Assert.Equal (-40, GameObject.Find ("Rotator").transform.eulerAngles.x);
		// Find gives null when the object is inactive or destroyed, since it skips both.
		Assert.Null (GameObject.Find ("OK"));
	}
}
