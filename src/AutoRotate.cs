/*
 * Spins the object by angle degrees per second, scaled by frame time.
 */
using UnityEngine;

public class AutoRotate : MonoBehaviour {

	public Vector3 angle;

	void Update () {
		transform.Rotate(angle * Time.deltaTime);
	}
}
