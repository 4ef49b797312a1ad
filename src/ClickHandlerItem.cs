using UnityEngine;
using UnityEngine.EventSystems;

public class ClickHandlerItem: MonoBehaviour, IPointerDownHandler{	

	public void OnPointerDown(PointerEventData eventData) { 

		string Y = this.gameObject.name; 
		// Fires on press rather than release, and the object's name must match a method on
		// MainCamera.
		GameObject.Find ("MainCamera").SendMessage (Y);

	}
}
