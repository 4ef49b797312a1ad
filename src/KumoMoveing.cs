using UnityEngine;

public class KumoMoveing : MonoBehaviour {

	public float Idouryou;
	public float XXsmall;
	public float XXbig;

	// Update is called once per frame
	void Update () {
		// The step is per frame, not per second, so the speed follows the frame rate, and a
		// negative Idouryou moves the object left.
		transform.position += new Vector3 (Idouryou,0,0);
		//左方向へ戻る
		if (transform.position.x < XXsmall){
			// Once it passes XXsmall it wraps to XXbig, and z is fixed at 1.3.
			transform.position = new Vector3 (XXbig, transform.position.y,1.3f);
		}

	}
}
