/*
 * Sets the UI Image to Idou001 under a Japanese system language, otherwise Idou002, once at start.
 */
using UnityEngine;
using UnityEngine.UI;

public class Localizer : MonoBehaviour {

	public Sprite Idou001;
	public Sprite Idou002;
	private Image image;

	void Start () {
		// Requires an Image component on this object.
		image = this.GetComponent<Image>();

		if (Application.systemLanguage == SystemLanguage.Japanese) {
			IdouSPC01 ();
		}
		else {
			IdouSPC02 ();
		}
	}
		

	void IdouSPC01 () {
		image.sprite = Idou001;

	}
	void IdouSPC02 () {
		image.sprite = Idou002;

	}

}
