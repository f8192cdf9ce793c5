using UnityEngine;

public class clicksolsag : MonoBehaviour {

	public static clicksolsag Instance { get; private set; }

	public GameObject[] arabalar;

	void Awake () {
		Instance = this;
	}
	public void kullanilanaraciayarla (int kacinciaraba) {
		for (int i = 0; i < arabalar.Length; i++) {
			arabalar [i].SetActive (i == kacinciaraba);
		}
	}
}
