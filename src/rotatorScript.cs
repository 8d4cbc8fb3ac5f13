using UnityEngine;

public class rotatorScript : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update()
	{

	}

	void OnTriggerEnter(Collider col){
		Debug.Log ("rowan");
		// Adds -20 degrees about local X per entry, so tilts accumulate.
		this.gameObject.transform.Rotate (-20f, 0, 0);
	}
}
