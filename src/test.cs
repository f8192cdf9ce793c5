using UnityEngine;

public class test : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// "04" parses to 4, so this prints 0.2 (4 / 20).
		print((float.Parse("04")/20f).ToString());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
