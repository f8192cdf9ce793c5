/*
 * While solabas(true) holds, each frame turns the object left about Y at 60 degrees a second.
 */
using UnityEngine;

public class velocitytest : MonoBehaviour {

	float donushizi = 60f;
	bool solabasili;

	public void solabas (bool basili) {
		solabasili = basili;
	}
	void Update () {
		if (solabasili)
			transform.Rotate (0f, -donushizi * Time.deltaTime, 0f);
	}
}
