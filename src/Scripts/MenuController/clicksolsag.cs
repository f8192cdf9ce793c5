/*
 * Shows one car model at a time. Car number n in UIManagerMenu.hangiaraba sits at index n-1 of
 * arabalar, so the left and right taps activate the neighbouring index and tell the menu the new
 * number; an index out of range hides every car.
 */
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
	public void clicksol () {
		kullanilanaraciayarla (UIManagerMenu.hangiaraba - 2);
		UIManagerMenu.Instance.arabadegistir (UIManagerMenu.hangiaraba - 1);
	}
	public void clicksag () {
		kullanilanaraciayarla (UIManagerMenu.hangiaraba);
		UIManagerMenu.Instance.arabadegistir (UIManagerMenu.hangiaraba + 1);
	}
}
