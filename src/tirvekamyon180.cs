using UnityEngine;

public class tirvekamyon180 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	void Awake()
	{
		// Adds a half turn about y to the spawned rotation; applying it twice cancels out.
		transform.Rotate(0f, 180f, 0f);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
