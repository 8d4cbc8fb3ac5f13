/*
 * Plays the assigned mailBoxSound AudioSource each time playMailBoxSound is called.
 */
using UnityEngine;

public class AudioScript : MonoBehaviour
{
	public AudioSource mailBoxSound;
	public void playMailBoxSound ()
	{
		mailBoxSound.Play ();
	}
}
