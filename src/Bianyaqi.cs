/*
 * Every frame, TempBox shows TransMaterial[1] while isWork is true, else TransMaterial[0]; the
 * array needs two entries.
 */
using UnityEngine;

public class Bianyaqi : MonoBehaviour {

	public bool isWork;
	public Material[] TransMaterial;
	public GameObject TempBox;

	void Start () {
		TempBox.renderer.material = TransMaterial [0];
	}

	void Update () {
	
		if (!isWork) {
			TempBox.renderer.material = TransMaterial [0];
		} else {
			TempBox.renderer.material = TransMaterial [1];
		}
	}
}
