/*
 * Plays one of twenty-five inspector-assigned clips on this object's AudioSource. Each SE_ method
 * is private, so callers reach it by name, for example with SendMessage as the other scripts do
 * with SoundManegers, and the method name alone picks the clip.
 */
using UnityEngine;

public class SEplay : MonoBehaviour {

	/// <summary>
	/// Each field pairs with the SE_ method of the same number, so SE_011 plays sound11.
	/// </summary>
	public AudioClip sound01;
	public AudioClip sound02;
	public AudioClip sound03;
	public AudioClip sound04;
	public AudioClip sound05;
	public AudioClip sound06;
	public AudioClip sound07;
	public AudioClip sound08;
	public AudioClip sound09;
	public AudioClip sound10;
	public AudioClip sound11;
	public AudioClip sound12;
	public AudioClip sound13;
	public AudioClip sound14;
	public AudioClip sound15;
	public AudioClip sound16;
	public AudioClip sound17;
	public AudioClip sound18;
	public AudioClip sound19;
	public AudioClip sound20;
	public AudioClip sound21;
	public AudioClip sound22;
	public AudioClip sound23;
	public AudioClip sound24;
	public AudioClip sound25;


	/// <summary>
	/// PlayOneShot layers the clip over any sound already playing on the source, so quick repeated
	/// calls overlap. GetComponent runs on every call and needs an AudioSource on this same
	/// GameObject.
	/// </summary>
	void SE_001(){GetComponent<AudioSource>().PlayOneShot(sound01);}
	void SE_002(){GetComponent<AudioSource>().PlayOneShot(sound02);}
	void SE_003(){GetComponent<AudioSource>().PlayOneShot(sound03);}
	void SE_004(){GetComponent<AudioSource>().PlayOneShot(sound04);}
	void SE_005(){GetComponent<AudioSource>().PlayOneShot(sound05);}
	void SE_006(){GetComponent<AudioSource>().PlayOneShot(sound06);}
	void SE_007(){GetComponent<AudioSource>().PlayOneShot(sound07);}
	void SE_008(){GetComponent<AudioSource>().PlayOneShot(sound08);}
	void SE_009(){GetComponent<AudioSource>().PlayOneShot(sound09);}
	void SE_010(){GetComponent<AudioSource>().PlayOneShot(sound10);}
	void SE_011(){GetComponent<AudioSource>().PlayOneShot(sound11);}
	void SE_012(){GetComponent<AudioSource>().PlayOneShot(sound12);}
	void SE_013(){GetComponent<AudioSource>().PlayOneShot(sound13);}
	void SE_014(){GetComponent<AudioSource>().PlayOneShot(sound14);}
	void SE_015(){GetComponent<AudioSource>().PlayOneShot(sound15);}
	void SE_016(){GetComponent<AudioSource>().PlayOneShot(sound16);}
	void SE_017(){GetComponent<AudioSource>().PlayOneShot(sound17);}
	void SE_018(){GetComponent<AudioSource>().PlayOneShot(sound18);}
	void SE_019(){GetComponent<AudioSource>().PlayOneShot(sound19);}
	void SE_020(){GetComponent<AudioSource>().PlayOneShot(sound20);}
	void SE_021(){GetComponent<AudioSource>().PlayOneShot(sound21);}
	void SE_022(){GetComponent<AudioSource>().PlayOneShot(sound22);}
	void SE_023(){GetComponent<AudioSource>().PlayOneShot(sound23);}
	void SE_024(){GetComponent<AudioSource>().PlayOneShot(sound24);}
	/// <summary>
	/// A new sound needs a new field plus a matching method, since the name is the only link
	/// callers use.
	/// </summary>
	void SE_025(){GetComponent<AudioSource>().PlayOneShot(sound25);}
	
		
}
