/*
 * Turns every object in ruzgartirbun 1.5 degrees about its local z axis each frame, so the spin
 * speed follows the frame rate.
 */
using UnityEngine;

public class ruzgartirbunleri : MonoBehaviour {
    public GameObject[] ruzgartirbun;

    void Start () {

    }
    void LateUpdate () {
        for (int a = 0; a < ruzgartirbun.Length; a++) {
            ruzgartirbun[a].transform.Rotate(Vector3.forward, 1.5f, Space.Self);
        }
    }
}
