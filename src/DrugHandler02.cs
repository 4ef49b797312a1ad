/*
 * Lets the player drag the object up and down, playing SE_022 when the drag starts and holding its
 * height between Ysmall and Ybig.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class DrugHandler02 : MonoBehaviour, IBeginDragHandler, IDragHandler
{
	public float Ysmall;
	public float Ybig;
	public float Xz;


	public void OnBeginDrag	(PointerEventData eventData)
	{
		GameObject.Find("SoundManegers").SendMessage("SE_022");
	}
  
	/// <summary>
	/// Pointer delta is divided by 120, so a 60-pixel drag moves 0.5 units; the clamps test world y
	/// but set local position, snapping x to Xz and z to 0.
	/// </summary>
	public void OnDrag(PointerEventData eventData)
	{
		// マウスのドラッグ量を座標に加算
		transform.position += new Vector3 (0, eventData.delta.y / 120, 0);
		//上方向も決める
		if(transform.position.y <= Ysmall){
			//変わらず・,上方向Ajdast
			transform.localPosition = new Vector3(Xz, Ysmall, 0);
		}
		if(transform.position.y >= Ybig){
			transform.localPosition = new Vector3(Xz, Ybig, 0);
		}
	}
}
