/*
 * When an object tagged "ABC" enters this trigger, it switches the ramps to the water material,
 * starts the car's water particles, plays a sound, shows the fish and swaps in the underwater
 * skybox, while Update keeps rotating whichever skybox is current.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class New_panga : MonoBehaviour
{
    public AudioScript audio_Obj;
	public GameObject scriptholder;
	public Animator Anim;
	public GameObject Look_At_Obj;
	public GameObject Under_Water_World;
	public GameObject Fishes;
	public Material rampwater_mat;
	public Material Under_Water_Skybox;
	public Material Real_Skybox;
	public GameObject [] Ramp_Objects;
	public GameObject Real_Water;
	void Start ()
	{
        // Replaces any inspector-assigned value, so the trigger depends on this lookup succeeding.
        audio_Obj= GameObject.Find("Script_Holder").GetComponent<AudioScript>();
        Fishes.SetActive(false);
	}
	// Update is called once per frame
	void Update ()
	{
		// Rotation equals elapsed seconds, e.g. 90 after 90 seconds.
		RenderSettings.skybox.SetFloat ("_Rotation",Time.time);
	}
	void OnTriggerEnter (Collider col)
	{
		if (col.gameObject.tag == "ABC") {
			change_texture ();
			scriptholder.GetComponent<Game_Play_Script> ().Car_waterparticle (true);
            audio_Obj.playMailBoxSound();
            Fishes.SetActive(true);
            print("Collided gameobject name" + col.gameObject.name);
            RenderSettings.skybox = Under_Water_Skybox;
			print ("Player has triggere444444");
		}
	}
	void change_texture ()
	{
		Material [] materials;
		foreach (GameObject rampObject in Ramp_Objects) {
			// The materials array is a copy, so slot 0 only changes once the array is assigned
			// back below.
			materials = rampObject.GetComponent<MeshRenderer> ().materials;
			materials [0] = rampwater_mat;
			rampObject.GetComponent<MeshRenderer> ().materials = materials;
		
		}
      
    }
}
