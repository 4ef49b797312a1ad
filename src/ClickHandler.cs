using UnityEngine;
using UnityEngine.EventSystems;

public class ClickHandler: MonoBehaviour, IPointerClickHandler {

	public void OnPointerClick(PointerEventData eventData) {
		string Y = this.gameObject.name; 
		// The object's own name is sent as the method name, so each clickable object needs a
		// matching method on MainCamera.
		GameObject.Find ("MainCamera").SendMessage (Y);
	}
}
