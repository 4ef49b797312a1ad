/*
 * On pointer press, not full click, calls the MainCamera method named after this object.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ClickHandlerItem: MonoBehaviour, IPointerDownHandler{	

	public void OnPointerDown(PointerEventData eventData) { 

		GameObject.Find ("MainCamera").SendMessage (this.gameObject.name);

	}
}
