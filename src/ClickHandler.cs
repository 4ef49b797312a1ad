/*
 * On click, calls the method named after this object on MainCamera.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ClickHandler: MonoBehaviour, IPointerClickHandler {

	public void OnPointerClick(PointerEventData eventData) {
		GameObject.Find ("MainCamera").SendMessage (this.gameObject.name);
	}
}
