/*
 * Switches this object's SpriteRenderer among sixteen sprites assigned in the inspector. Each
 * ChangeTnn method takes no arguments and assigns the Texture field with the same number, so
 * ChangeT05 shows Texture05. The methods share no state beyond the renderer they look up, so they
 * can be called in any order, and calling the same one twice leaves the same sprite.
 */
using UnityEngine;

public class ImageChange : MonoBehaviour {

	/// <summary>
	/// A slot left empty makes its method set the sprite to null, so the renderer draws nothing.
	/// </summary>
	public Sprite Texture01;
	public Sprite Texture02;
	public Sprite Texture03;
	public Sprite Texture04;
	public Sprite Texture05;
	public Sprite Texture06;
	public Sprite Texture07;
	public Sprite Texture08;
	public Sprite Texture09;
	public Sprite Texture10;
	public Sprite Texture11;
	public Sprite Texture12;
	public Sprite Texture13;
	public Sprite Texture14;
	public Sprite Texture15;
	public Sprite Texture16;



	void ChangeT01 () {
		
			// The renderer is looked up on every call rather than cached.
			SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
			spriteRenderer.sprite = Texture01;

	}
	void ChangeT02 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture02;

	}
	void ChangeT03 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture03;

	}
	void ChangeT04 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture04;

	}
	void ChangeT05 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture05;

	}
	void ChangeT06 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture06;

	}
	void ChangeT07 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture07;

	}
	/// <summary>
	/// Apart from the field each method reads, ChangeT01 to ChangeT16 are identical.
	/// </summary>
	void ChangeT08 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture08;

	}
	void ChangeT09 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture09;

	}
	void ChangeT10 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture10;

	}
	void ChangeT11 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture11;

	}
	void ChangeT12 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture12;

	}
	void ChangeT13 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture13;

	}
	void ChangeT14 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture14;

	}
	void ChangeT15 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture15;

	}
	/// <summary>
	/// Last of the sixteen; adding another sprite needs both a new field and a new method like this
	/// one.
	/// </summary>
	void ChangeT16 () {

		SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = Texture16;

	}

}
