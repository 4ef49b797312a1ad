/*
 * On a pointer press, plays sound SE_011 through the SoundManegers object, moves ojibashiri03 down
 * to y -20, and spawns the Kuruoyaji prefab at a fixed spot.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Oyajijump : MonoBehaviour, IPointerDownHandler
{


	public void OnPointerDown (PointerEventData eventData)
    {
		
			GameObject SEManager = GameObject.Find ("SoundManegers");
            SEManager.SendMessage ("SE_011");
		GameObject outerWallColly = GameObject.Find("ojibashiri03");//壁//
			outerWallColly.transform.position = new Vector3 ( -2.56f , -20f , 1.3f );


			// Resources.Load returns null if no Kuruoyaji asset lies under a Resources folder, and
			// Instantiate then throws.
			GameObject prefab = (GameObject)Resources.Load ("Kuruoyaji");
			//prefabとはゲームオブジェクトの元となる//
			Instantiate(prefab, new Vector3 (-2.41f , 0.52f , 1.3f ), Quaternion.identity) ;//このキャラのプレハブを

	}//ある位置に初期設定にして・・・//
};
