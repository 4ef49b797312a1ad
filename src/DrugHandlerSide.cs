/*
 * Lets the player drag the object sideways, playing SE_022 when the drag starts and holding its x
 * between Xsmall and Xbig.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class DrugHandlerSide : MonoBehaviour, IBeginDragHandler, IDragHandler
{
	//小さい数、大きい数
	public float Xsmall;
	public float Xbig;
	public float Yz;


	public void OnBeginDrag	(PointerEventData eventData)
	{
		GameObject.Find("SoundManegers").SendMessage("SE_022");
	}
    
	/// <summary>
	/// Pointer delta is divided by 120, so a 240-pixel drag moves 2 units; the clamps test world x
	/// but set local position, snapping y to Yz and z to 0.
	/// </summary>
	public void OnDrag(PointerEventData eventData)
	{
		// マウスのドラッグ量を座標に加算
		transform.position += new Vector3 (eventData.delta.x / 120, 0,0);
		//上方向も決める
		if(transform.position.x <= Xsmall){
			//変わらず・,上方向Ajdast
			transform.localPosition = new Vector3(Xsmall, Yz, 0);
		}
		if(transform.position.x >= Xbig){
			transform.localPosition = new Vector3(Xbig, Yz, 0);
		}
	}
}
