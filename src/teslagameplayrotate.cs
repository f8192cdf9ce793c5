using UnityEngine;

public class teslagameplayrotate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	void Awake()
	{
		// Turns the object a quarter turn about its own y axis once, before Start runs.
		transform.Rotate(0, -90, 0);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
