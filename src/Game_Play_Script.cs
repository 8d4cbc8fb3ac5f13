/*
 * Shows or hides the Car_Water_Particle object according to the passed flag.
 */
using UnityEngine;

public class Game_Play_Script : MonoBehaviour
{
	public GameObject Car_Water_Particle;
	public void Car_waterparticle (bool on)
	{
		Car_Water_Particle.SetActive (on);
	}
}
