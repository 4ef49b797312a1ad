/*
 * On start, disables the ToubOyaji box collider and jumps and spins this object for 1.2 seconds.
 * It then re-enables the collider, puts ojibashiri03 back at y 0.24 and destroys itself.
 */
using UnityEngine;
using DG.Tweening;

public class Oyajikurukuru : MonoBehaviour {
//Oyajijump.csから

	void Start () {

		GameObject ToubColly = GameObject.Find("ToubOyaji");
			ToubColly.GetComponent<BoxCollider>().enabled = false;


		transform.DOLocalJump ( new Vector3(-2.41f , 0.1f , 1.3f) , 3.5f , 1 , 1.2f , false )
				.SetEase(Ease.OutSine);//スピード設定

		// FastBeyond360 keeps the full -740 degrees, two turns plus 20, instead of the shortest
		// path.
		transform.DORotate( new Vector3( 0 , 0 , -740) , 1.2f, RotateMode.FastBeyond360);//回転設定

		// The delay equals both 1.2 s tweens, so cleanup runs as the motion ends.
		Invoke ("Chien" , 1.2f);
		
	}

	void Chien(){//出現時間と同じに//BoxColliderを
		GameObject ToubColly = GameObject.Find("ToubOyaji");
			ToubColly.GetComponent<BoxCollider>().enabled = true;

		GameObject outerWallColly = GameObject.Find ("ojibashiri03");
			outerWallColly.transform.position = new Vector3 (-2.56f , 0.24f , 1.3f);

		Destroy (this.gameObject);//そして消す//

	}
}
