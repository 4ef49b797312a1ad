/*
 * Drives one puzzle scene. Start rebuilds the scene from PlayerPrefs: the flags Flag001–Flag007,
 * four MokuFlug slot codes, the states of Item01–Item19, KamiFlag and TTFlag. The parameterless
 * methods, most named after the scene object they enable or destroy, then change that saved state
 * and the same objects as the player acts. Each item key holds 0 (not picked up, the PlayerPrefs
 * default), 1 (held), 2 (held and selected) or 3 (used); the ItemWaku methods toggle 1 and 2,
 * Sentakukaijyo clears other selections first, and each use handler accepts its item only in state
 * 2. Scene changes write SceneNO and send CameraPositionLoad to UIEventHandler, Update times long
 * presses on item slots, and four in-memory puzzles each store a flag when solved so Start can
 * replay them. Every other object is reached by name through GameObject.Find and SendMessage, so
 * renaming a scene object breaks the matching lookup.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class MainMove : MonoBehaviour
{

	/// <summary>
	/// Number 1–19 of the item last tapped in an item slot while held or selected; LongPressss uses
	/// it to pick which ItemBig image to open. It stays 0 until the first such tap, and 0 matches
	/// no branch there.
	/// </summary>
	int Selectitem;
	/// <summary>
	/// Scratch value used only inside Sentakukaijyo to hold each item state while it is checked.
	/// </summary>
	int OneTimeHens;
	/// <summary>
	/// Seconds a press must last, measured with Time.realtimeSinceStartup, before LongPressss opens
	/// the enlarged item image.
	/// </summary>
	float longTapDuration = 0.6f;
	/// <summary>
	/// Real time recorded by LongPressCheck when the current press started.
	/// </summary>
	float lastTap;
	/// <summary>
	/// True while a press on an item slot is being timed; cleared on mouse-button release in Update
	/// or as soon as the image opens.
	/// </summary>
	bool longTaFlg;


	/// <summary>
	/// Current value 1–6 of each of the three number panels kazupanel01–03. It starts at 1 and is
	/// not saved, so it restarts at 1 whenever this component is created; Dangohantei compares it
	/// with 3, 5, 4.
	/// </summary>
	int[] Dangohen = new int[] { 1, 1, 1};
	/// <summary>
	/// On/off state of the eleven toggle buttons WBbtn01–WBbtn11, index 0 for WBbtn01. All start
	/// false and none are saved.
	/// </summary>
	bool[] pnl11hen = new bool[11];
	/// <summary>
	/// Number of square buttons pressed in the current attempt, 0–6; each button disables its own
	/// collider when pressed, so the count reaches 6 only after all six were pressed once.
	/// </summary>
	int Shibtnhen01;
	/// <summary>
	/// Progress through the order T1, T2 … T6; a square advances it only when it equals that
	/// square's position minus one, so it reaches 6 only for that exact order.
	/// </summary>
	int Shibtnhen02;


	/// <summary>
	/// Color index 0–6 of each of the three color buttons CCC01–CCC03, starting at 0 (white);
	/// TouCChanbetsu compares it with 6, 2, 4.
	/// </summary>
	int[] colorbtnhen = new int[3];

	/// <summary>
	/// Replays saved progress onto the freshly loaded scene. Blocks touching the same object rely
	/// on this order: Flag003 moves and enables Toub031 before Item05 may destroy it, Item11 state
	/// 3 shows saisenopn03 before Item14 hides it, Item04 prepares kami01/02 before KamiFlag
	/// removes them, and Item19 shows Tottehenka02a/b before TTFlag hides them.
	/// </summary>
	void Start()
	{
		// The camera is placed for the stored scene before any restore work; every SceneNO change
		// below ends with the same message.
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");

		// GetInt returns 0 for a key never written, so on a new game none of these blocks run and
		// the scene keeps its authored layout.
		int T001flag = PlayerPrefs.GetInt("Flag001");
		// Restores what Toub013 does: both overlay sprites opaque and the Toub013/Toub015 collider
		// pair swapped so only Toub015, the undo side, responds.
		if (T001flag == 1) {
			GameObject.Find("Bg0102nobi").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("Bg0602nobi").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("Toub013").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Toub015").GetComponent<BoxCollider>().enabled = true;
		}
		int T002flag = PlayerPrefs.GetInt("Flag002");
		// Same restore for Flag002 and the Toub014/Toub016 pair, mirroring Toub014.
		if (T002flag == 1) {
			GameObject.Find("Bg0103nobi").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("Bg0702nobi").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("Toub014").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Toub016").GetComponent<BoxCollider>().enabled = true;
		}

		int T003flag = PlayerPrefs.GetInt("Flag003");
		// Flag003 means the number panels were solved: their trigger Toub028 goes, and Toub031 is
		// placed without animation at the (70, -40.2) spot Dangohantei tweens it to.
		if (T003flag == 1) {
			Destroy(GameObject.Find("Toub028"));

			// In play Dangohantei enables this collider only after its 0.2 s tween; here the
			// object is placed at once, so the order of enable and move does not matter.
			GameObject.Find("Toub031").GetComponent<BoxCollider>().enabled = true;
			GameObject Toub031 = GameObject.Find("Toub031");
			Toub031.transform.position = new Vector3(70f, -40.2f, 0);

			// ChangeT03, ChangeT05 and ChangeT04 are the messages Toub028–Toub030 send for the
			// values 3, 5 and 4, so the panels show the solved answer.
			GameObject.Find("kazupanel01").SendMessage("ChangeT03");
			GameObject.Find("kazupanel02").SendMessage("ChangeT05");
			GameObject.Find("kazupanel03").SendMessage("ChangeT04");
		}
		int T004flag = PlayerPrefs.GetInt("Flag004");
		// Flag004 is set by Toub040; restoring it opens the Toub041 pickup and removes Toub040, as
		// that method does.
		if (T004flag == 1) {
			GameObject.Find("Toub041").GetComponent<BoxCollider>().enabled = true;
			Destroy(GameObject.Find("Toub040"));
		}
		int T005flag = PlayerPrefs.GetInt("Flag005");
		// Flag005 means the six squares were solved: the six tap targets are removed, all six
		// squares stay lit, and Hashigoori sits at the final position ShikakubtnsHanbetsu tweens
		// it to, with Toub043 active.
		if (T005flag == 1) {
			Destroy(GameObject.Find("ShikakubtnsT1"));
			Destroy(GameObject.Find("ShikakubtnsT2"));
			Destroy(GameObject.Find("ShikakubtnsT3"));
			Destroy(GameObject.Find("ShikakubtnsT4"));
			Destroy(GameObject.Find("ShikakubtnsT5"));
			Destroy(GameObject.Find("ShikakubtnsT6"));

			GameObject.Find("Shikakubtn01").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("Shikakubtn02").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("Shikakubtn03").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("Shikakubtn04").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("Shikakubtn05").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("Shikakubtn06").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("Hashigoori").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject Hashigoori = GameObject.Find("Hashigoori");
			Hashigoori.transform.position = new Vector3(29.06f, -58.05f, 0);
			GameObject.Find("Toub043").GetComponent<BoxCollider>().enabled = true;
		}

		int T006flag = PlayerPrefs.GetInt("Flag006");
		// Flag006 means the eleven toggles were solved. The seven buttons sent ChangeT02 (1, 3, 4,
		// 6, 8, 9, 11) are exactly those btnwbbsHanbetsu needs on, and Toub062 is placed where
		// that method tweens it.
		if (T006flag == 1) {
			Destroy(GameObject.Find("btnwbbs"));
			GameObject.Find("WBbtn01").SendMessage("ChangeT02");
			GameObject.Find("WBbtn03").SendMessage("ChangeT02");
			GameObject.Find("WBbtn04").SendMessage("ChangeT02");
			GameObject.Find("WBbtn06").SendMessage("ChangeT02");
			GameObject.Find("WBbtn08").SendMessage("ChangeT02");
			GameObject.Find("WBbtn09").SendMessage("ChangeT02");
			GameObject.Find("WBbtn11").SendMessage("ChangeT02");

			GameObject.Find("Toub062").GetComponent<BoxCollider>().enabled = true;
			GameObject Toub062 = GameObject.Find("Toub062");
			Toub062.transform.position = new Vector3(110f, -60.8f, 0);
		}

		int T007flag = PlayerPrefs.GetInt("Flag007");
		// Flag007 means the color puzzle was solved; the pairs get the RGB values of indexes 6, 2
		// and 4 from TouCC01–03, the combination TouCChanbetsu accepts, and Toub064 opens.
		if (T007flag == 1) {
			Destroy(GameObject.Find("TouCC01"));

			GameObject.Find("Tottehenka01a").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("Tottehenka01b").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("Toub064").GetComponent<BoxCollider>().enabled = true;

			GameObject.Find("CCC01a").GetComponent<SpriteRenderer>().color = new Color(0.85f, 0.75f, 0.0f, 1);
			GameObject.Find("CCC01b").GetComponent<SpriteRenderer>().color = new Color(0.85f, 0.75f, 0.0f, 1);
			GameObject.Find("CCC02a").GetComponent<SpriteRenderer>().color = new Color(0.86f, 0.0f, 0.0f, 1);
			GameObject.Find("CCC02b").GetComponent<SpriteRenderer>().color = new Color(0.86f, 0.0f, 0.0f, 1);
			GameObject.Find("CCC03a").GetComponent<SpriteRenderer>().color = new Color(0.21f, 0.65f, 1, 1);
			GameObject.Find("CCC03b").GetComponent<SpriteRenderer>().color = new Color(0.21f, 0.65f, 1, 1);
		}

		// Each MokuFlug key records what sits in a slot: 0 empty, 1 Item02, 2 Item05, 3 Item10, 4
		// Item13. The sprite mapping here (1→ChangeT02, 2→ChangeT05, 3→ChangeT04, 4→ChangeT03)
		// must stay the same as in MokuHamebtn01–04.
		int MokuFlug01 = PlayerPrefs.GetInt("MokuFlug01");
		if (MokuFlug01 == 1) {
			GameObject.Find("Panehame01").SendMessage("ChangeT02");
		} else if (MokuFlug01 == 2) {
			GameObject.Find("Panehame01").SendMessage("ChangeT05");
		} else if (MokuFlug01 == 3) {
			GameObject.Find("Panehame01").SendMessage("ChangeT04");
		} else if (MokuFlug01 == 4) {
			GameObject.Find("Panehame01").SendMessage("ChangeT03");
		}
		int MokuFlug02 = PlayerPrefs.GetInt("MokuFlug02");
		if (MokuFlug02 == 1) {
			GameObject.Find("Panehame02").SendMessage("ChangeT02");
		} else if (MokuFlug02 == 2) {
			GameObject.Find("Panehame02").SendMessage("ChangeT05");
		} else if (MokuFlug02 == 3) {
			GameObject.Find("Panehame02").SendMessage("ChangeT04");
		} else if (MokuFlug02 == 4) {
			GameObject.Find("Panehame02").SendMessage("ChangeT03");
		}
		int MokuFlug03 = PlayerPrefs.GetInt("MokuFlug03");
		if (MokuFlug03 == 1) {
			GameObject.Find("Panehame03").SendMessage("ChangeT02");
		} else if (MokuFlug03 == 2) {
			GameObject.Find("Panehame03").SendMessage("ChangeT05");
		} else if (MokuFlug03 == 3) {
			GameObject.Find("Panehame03").SendMessage("ChangeT04");
		} else if (MokuFlug03 == 4) {
			GameObject.Find("Panehame03").SendMessage("ChangeT03");
		}

		int MokuFlug04 = PlayerPrefs.GetInt("MokuFlug04");
		if (MokuFlug04 == 1) {
			GameObject.Find("Panehame04").SendMessage("ChangeT02");
		} else if (MokuFlug04 == 2) {
			GameObject.Find("Panehame04").SendMessage("ChangeT05");
		} else if (MokuFlug04 == 3) {
			GameObject.Find("Panehame04").SendMessage("ChangeT04");
		} else if (MokuFlug04 == 4) {
			GameObject.Find("Panehame04").SendMessage("ChangeT03");
		}

		// Same test MokuHameHanbetsu01 makes: Item10, Item13, Item02, Item05 in slots 1–4. No
		// separate flag is saved for this puzzle, so the slot codes themselves carry the solved
		// state.
		if (MokuFlug01 == 3 && MokuFlug02 == 4 && MokuFlug03 == 1 && MokuFlug04 == 2) {
			Destroy (GameObject.Find ("MokuHamebtns"));
			GameObject.Find ("Toub033").GetComponent<BoxCollider> ().enabled = true;
		}

		// Item blocks: state 1 or 2 is written back as 1, so no item starts selected after a load,
		// and the pickup object is removed while the slot shows the item. State 3 removes the
		// pickup and replays what using the item changed.
		int Item001no = PlayerPrefs.GetInt("Item01");
		if (Item001no == 1 || Item001no == 2) {
			PlayerPrefs.SetInt ("Item01", 1);
			Destroy (GameObject.Find ("Toub011"));
			GameObject.Find("ItemWaku01").SendMessage("ChangeT01");
		} else if (Item001no == 3) {
			Destroy (GameObject.Find ("Toub011"));
		}
		int Item002no = PlayerPrefs.GetInt("Item02");
		if (Item002no == 1 || Item002no == 2) {
			PlayerPrefs.SetInt ("Item02", 1);
			Destroy (GameObject.Find ("Toub019"));
			Destroy (GameObject.Find ("Toub019b"));
			GameObject.Find("ItemWaku01").SendMessage("ChangeT02");
		} else if (Item002no == 3) {
			Destroy (GameObject.Find ("Toub019"));
			Destroy (GameObject.Find ("Toub019b"));
			GameObject.Find("ItemWaku01").SendMessage("ChangeT03");
		}
		int Item003no = PlayerPrefs.GetInt("Item03");
		if (Item003no == 1 || Item003no == 2) {
			PlayerPrefs.SetInt ("Item03", 1);
			Destroy (GameObject.Find ("Toub034"));
			GameObject.Find("ItemWaku01").SendMessage("ChangeT04");
		} else if (Item003no == 3) {
			Destroy (GameObject.Find ("Toub034"));
		}

		int Item004no = PlayerPrefs.GetInt("Item04");
		if (Item004no == 1 || Item004no == 2) {
			PlayerPrefs.SetInt ("Item04", 1);
			Destroy (GameObject.Find ("Toub056"));
			GameObject.Find("ItemWaku01").SendMessage("ChangeT05");
		} else if (Item004no == 3) {
			Destroy (GameObject.Find ("Toub056"));

			GameObject.Find ("Toub061").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("kami01").SendMessage ("ChangeT01");
			GameObject.Find ("kami02").SendMessage ("ChangeT01");
			Destroy (GameObject.Find ("Toub060"));
			GameObject.Find("ItemWaku01").SendMessage("ChangeT06");
		}

		int Item005no = PlayerPrefs.GetInt("Item05");
		if (Item005no == 1 || Item005no == 2) {
			PlayerPrefs.SetInt ("Item05", 1);
			Destroy (GameObject.Find ("Toub031"));
			GameObject.Find("ItemWaku02").SendMessage("ChangeT01");
		} else if (Item005no == 3) {
			Destroy (GameObject.Find ("Toub031"));
			GameObject.Find("ItemWaku02").SendMessage("ChangeT02");
		}
		int Item006no = PlayerPrefs.GetInt("Item06");
		if (Item006no == 1 || Item006no == 2) {
			PlayerPrefs.SetInt ("Item06", 1);
			Destroy (GameObject.Find ("Toub039"));
			GameObject.Find("ItemWaku02").SendMessage("ChangeT03");
		} else if (Item006no == 3) {
			Destroy (GameObject.Find ("Toub039"));
		}
		int Item007no = PlayerPrefs.GetInt("Item07");
		if (Item007no == 1 || Item007no == 2) {
			// Item07 has no pickup object removed here, only its slot sprite.
			PlayerPrefs.SetInt ("Item07", 1);
			GameObject.Find("ItemWaku02").SendMessage("ChangeT04");
		} else if (Item007no == 3) {
			GameObject.Find("ItemWaku02").SendMessage("ChangeT05");
		}
		int Item008no = PlayerPrefs.GetInt("Item08");
		// Item08 has no destroyed pickup: it comes from Toub049, which is hidden rather than
		// destroyed and which Toub046 only re-enables while Item08 is still 0.
		if (Item008no == 1 || Item008no == 2) {
			PlayerPrefs.SetInt ("Item08", 1);
			GameObject.Find("ItemWaku02").SendMessage("ChangeT06");
		} else if (Item008no == 3) {
			// Item08 used replays Toub044, and the Toub047 target goes with it.
			Destroy (GameObject.Find ("Toub044"));
			Destroy (GameObject.Find ("Toub047"));
			GameObject.Find("ItemWaku02").SendMessage("ChangeT07");
		}

		int Item009no = PlayerPrefs.GetInt("Item09");
		if (Item009no == 1 || Item009no == 2) {
			PlayerPrefs.SetInt ("Item09", 1);
			Destroy (GameObject.Find ("Toub012"));
			GameObject.Find("ItemWaku03").SendMessage("ChangeT01");
		} else if (Item009no == 3) {
			Destroy (GameObject.Find ("Toub012"));
			Destroy (GameObject.Find ("Toub025"));
			Destroy (GameObject.Find ("Toub026"));
			GameObject.Find("ItemWaku03").SendMessage("ChangeT02");
		}

		int Item010no = PlayerPrefs.GetInt("Item10");
		if (Item010no == 1 || Item010no == 2) {
			PlayerPrefs.SetInt ("Item10", 1);
			Destroy (GameObject.Find ("Toub024"));
			GameObject.Find("ItemWaku03").SendMessage("ChangeT03");
		} else if (Item010no == 3) {
			Destroy (GameObject.Find ("Toub024"));
			GameObject.Find("ItemWaku03").SendMessage("ChangeT04");
		}

		int Item011no = PlayerPrefs.GetInt("Item11");
		if (Item011no == 1 || Item011no == 2) {
			PlayerPrefs.SetInt ("Item11", 1);
			Destroy (GameObject.Find ("Toub041"));
			GameObject.Find("ItemWaku03").SendMessage("ChangeT05");
		} else if (Item011no == 3) {
			Destroy (GameObject.Find ("Toub041"));
			Destroy (GameObject.Find ("Toub050"));

			GameObject.Find ("Toub051").GetComponent<BoxCollider> ().enabled = true;

			GameObject.Find ("saisenopn01").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("saisenopn02").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("saisenopn03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find("ItemWaku03").SendMessage("ChangeT06");
		}

		int Item012no = PlayerPrefs.GetInt("Item12");
		if (Item012no == 1 || Item012no == 2) {
			PlayerPrefs.SetInt ("Item12", 1);
			Destroy (GameObject.Find ("Toub052"));
			GameObject.Find("ItemWaku03").SendMessage("ChangeT07");
		} else if (Item012no == 3) {
			// Item12 used replays Toub053: sliddoor05 becomes tappable and both jyute sprites
			// show.
			Destroy (GameObject.Find ("Toub052"));
			Destroy (GameObject.Find ("Toub053"));

			GameObject.Find ("sliddoor05").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("jyute01").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("jyute02").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find("ItemWaku03").SendMessage("ChangeT08");
		}

		int Item013no = PlayerPrefs.GetInt("Item13");
		if (Item013no == 1 || Item013no == 2) {
			PlayerPrefs.SetInt ("Item13", 1);
			Destroy (GameObject.Find ("Toub027"));
			GameObject.Find("ItemWaku04").SendMessage("ChangeT01");
		} else if (Item013no == 3) {
			Destroy (GameObject.Find ("Toub027"));
			GameObject.Find("ItemWaku04").SendMessage("ChangeT02");
		}

		int Item014no = PlayerPrefs.GetInt("Item14");
		// Toub051 is disabled, not destroyed, by its pickup, so the held and used states both
		// switch its collider off and hide saisenopn03 again after the Item11 block showed them.
		if (Item014no == 1 || Item014no == 2) {
			PlayerPrefs.SetInt ("Item14", 1);
			GameObject.Find ("Toub051").GetComponent<BoxCollider> ().enabled = false;

			GameObject.Find ("saisenopn03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find("ItemWaku04").SendMessage("ChangeT03");
		} else if (Item014no == 3) {
			GameObject.Find ("Toub051").GetComponent<BoxCollider> ().enabled = false;

			GameObject.Find ("saisenopn03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find("ItemWaku04").SendMessage("ChangeT04");
		}
		int Item015no = PlayerPrefs.GetInt("Item15");
		if (Item015no == 1 || Item015no == 2) {
			PlayerPrefs.SetInt ("Item15", 1);
			Destroy (GameObject.Find ("Toub055"));
			GameObject.Find("ItemWaku04").SendMessage("ChangeT05");
		} else if (Item015no == 3) {
			Destroy (GameObject.Find ("Toub055"));
			GameObject.Find("ItemWaku04").SendMessage("ChangeT06");
		}


		int Item016no = PlayerPrefs.GetInt("Item16");
		if (Item016no == 1 || Item016no == 2) {
			PlayerPrefs.SetInt ("Item16", 1);
			Destroy (GameObject.Find ("Toub023"));
			GameObject.Find("ItemWaku05").SendMessage("ChangeT01");
		} else if (Item016no == 3) {
			// Item16 used replays Toub010 and its delayed steps without animation: the two door
			// halves are destroyed instead of slid apart.
			Destroy (GameObject.Find ("Toub023"));
			Destroy (GameObject.Find ("Toub010"));
			Destroy (GameObject.Find ("Hirakidoor01"));
			Destroy (GameObject.Find ("Hirakidoor02"));

			GameObject.Find ("Mikazukisan01").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("Mikazukisan02").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("Mikazukisan03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find("ItemWaku05").SendMessage("ChangeT02");
			// Toub027, the Item13 pickup, opens only once the doors are gone, and only if Item13
			// was never picked up; otherwise the Item13 block above has already removed it.
			if (Item013no < 1) {
				GameObject.Find ("Toub027").GetComponent<BoxCollider> ().enabled = true;
			}
		}

		int Item017no = PlayerPrefs.GetInt("Item17");
		if (Item017no == 1 || Item017no == 2) {
			PlayerPrefs.SetInt ("Item17", 1);
			Destroy (GameObject.Find ("Toub042"));
			GameObject.Find("ItemWaku05").SendMessage("ChangeT03");
		} else if (Item017no == 3) {
			Destroy (GameObject.Find ("Toub042"));
		}
		int Item018no = PlayerPrefs.GetInt("Item18");
		if (Item018no == 1 || Item018no == 2) {
			PlayerPrefs.SetInt ("Item18", 1);
			GameObject.Find("ItemWaku05").SendMessage("ChangeT04");
		} else if (Item018no == 3) {
			// Item18 used replays Toub058; Chichin02, which Toub058 only fades out, is destroyed
			// outright here.
			Destroy (GameObject.Find ("Toub058"));
			Destroy (GameObject.Find ("Chichin01"));
			Destroy (GameObject.Find ("Chichin02"));
			GameObject.Find("ItemWaku05").SendMessage("ChangeT05");
		}
		int Item019no = PlayerPrefs.GetInt("Item19");
		if (Item019no == 1 || Item019no == 2) {
			PlayerPrefs.SetInt ("Item19", 1);
			Destroy (GameObject.Find ("Toub062"));		
			GameObject.Find("ItemWaku05").SendMessage("ChangeT06");
		} else if (Item019no == 3) {
			// Item19 used replays Toub064: Toub062, enabled by the Flag006 block above, is
			// removed, Toub065 opens and Toub064 goes.
			Destroy (GameObject.Find ("Toub062"));
			GameObject.Find ("Tottehenka02a").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("Tottehenka02b").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("Toub065").GetComponent<BoxCollider> ().enabled = true;
			Destroy (GameObject.Find ("Toub064"));
			GameObject.Find("ItemWaku05").SendMessage("ChangeT07");
		}

		// KamiFlag is written by Toub061 and must be checked after the Item04 block, which
		// prepares the same objects.
		int KamiFlag = PlayerPrefs.GetInt("KamiFlag");
		if (KamiFlag == 1) {
			Destroy (GameObject.Find ("kami01"));
			Destroy (GameObject.Find ("kami02"));
			Destroy (GameObject.Find ("Toub061"));
		}

		// TTFlag is written by Toub065 and is checked last so it overrides the Tottehenka02a/b
		// sprites the Item19 block just made opaque.
		int TTFlag = PlayerPrefs.GetInt("TTFlag");
		if (TTFlag == 1) {
			GameObject.Find ("Tottehenka02a").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("Tottehenka02b").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("Tottehenka03a").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		}
	}

	/// <summary>
	/// Each frame first lets LongPressss test the running press, then ends it on mouse-button
	/// release. Because the test comes first, a release in the very frame the time runs out still
	/// opens the image.
	/// </summary>
	void Update()
	{
		LongPressss ();
		if (Input.GetMouseButtonUp(0))
		{
			longTaFlg = false;
		}
	}

	/// <summary>
	/// Starts timing a press. The guard keeps a second tap during a running press from moving
	/// lastTap, so the press is timed from its first tap.
	/// </summary>
	void LongPressCheck()
	{
		if (!longTaFlg)
		{
			longTaFlg = true;
			lastTap = Time.realtimeSinceStartup;
		}
	}

	/// <summary>
	/// Opens the enlarged image of Selectitem once the press has lasted more than longTapDuration.
	/// A tap at real time 10.0 still held in a frame at 10.61 passes (0.61 &gt; 0.6); a release at
	/// 10.5 clears longTaFlg in Update first, so nothing opens.
	/// </summary>
	void LongPressss()
	{
		if (longTaFlg)
		{
			if (Time.realtimeSinceStartup - lastTap > longTapDuration)
			{
				// Cleared before the branches so the image opens only once per press, and also
				// when Selectitem matches none of them.
				longTaFlg = false;
				// Every branch has the same steps: hide all big images, play SE_001, enable the
				// CanvasItems canvas, show ItemBigNN. CanvasItems is enabled here and disabled
				// nowhere in this class.
				if (Selectitem == 1) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig01").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 2) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig02").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 3) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig03").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 4) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig04").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 5) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig05").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 6) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig06").GetComponent<Image> ().enabled = true;
					// Item 6 shows a second image, ItemBig06cp, which BigImageDokasu also hides.
					GameObject.Find ("ItemBig06cp").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 7) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig07").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 8) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig08").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 9) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig09").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 10) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig10").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 11) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig11").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 12) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig12").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 13) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig13").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 14) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig14").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 15) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig15").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 16) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig16").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 17) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig17").GetComponent<Image> ().enabled = true;
					// Item 17 is the other item with a second image, ItemBig17cp.
					GameObject.Find ("ItemBig17cp").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 18) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig18").GetComponent<Image> ().enabled = true;
				} else if (Selectitem == 19) {
					BigImageDokasu ();
					GameObject.Find ("SoundManegers").SendMessage ("SE_001");
					GameObject goCanvasItems = GameObject.Find ("CanvasItems");
					goCanvasItems.GetComponent<Canvas> ().enabled = true;
					GameObject.Find ("ItemBig19").GetComponent<Image> ().enabled = true;
				}
			}
		}
	}

	/// <summary>
	/// Hides every enlarged item image, including the two cp extras, so that only the one enabled
	/// right afterwards is visible; the CanvasItems canvas itself stays as it is.
	/// </summary>
	void BigImageDokasu ()
	{
		GameObject.Find ("ItemBig01").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig02").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig03").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig04").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig05").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig06").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig07").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig08").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig09").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig10").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig11").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig12").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig13").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig14").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig15").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig16").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig17").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig18").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig19").GetComponent<Image> ().enabled = false;

		GameObject.Find ("ItemBig06cp").GetComponent<Image> ().enabled = false;
		GameObject.Find ("ItemBig17cp").GetComponent<Image> ().enabled = false;
	}

	/// <summary>
	/// Scene change: stores SceneNO 5, plays SE_001 and sends CameraPositionLoad, the same message
	/// Start sends. The other methods with this shape differ only in the number and, for Toub043
	/// and Toub054, the sound.
	/// </summary>
	void Toub001()
	{
		PlayerPrefs.SetInt ("SceneNO", 5);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	void Toub002()
	{
		PlayerPrefs.SetInt ("SceneNO", 6);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	void Toub003()
	{
		PlayerPrefs.SetInt ("SceneNO", 7);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Passes only when Flag001 and Flag002 are both 1, that is after Toub013 and Toub014 and
	/// before either undo. It then moves MainCamera straight to (0, -20) with SE_008 and leaves
	/// SceneNO unchanged; otherwise only SE_013 plays.
	/// </summary>
	void Toub004()
	{
		int T001flag = PlayerPrefs.GetInt("Flag001");
		int T002flag = PlayerPrefs.GetInt("Flag002");
		if (T001flag == 1 && T002flag == 1) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_008");
			GameObject Camera = GameObject.Find ("MainCamera");
			Camera.transform.position = new Vector3 (0f, -20f, -10);
		} else {
			GameObject.Find ("SoundManegers").SendMessage ("SE_013");
		}
	}

	/// <summary>
	/// Moves the camera straight to (10, -20) with no condition and no SceneNO change.
	/// </summary>
	void Toub005()
	{
		GameObject.Find ("SoundManegers").SendMessage ("SE_008");
		GameObject Camera = GameObject.Find ("MainCamera");
		Camera.transform.position = new Vector3 (10f, -20f, -10);
	}

	void Toub006()
	{
		PlayerPrefs.SetInt ("SceneNO", 12);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	void Toub007()
	{
		PlayerPrefs.SetInt ("SceneNO", 10);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Opens scene 13 only when sliddoor02 is at least 3.9 units right of sliddoor01. With x values
	/// 1.0 and 5.0 the difference 4.0 passes; with 1.0 and 4.8 it is 3.8, and the tap does nothing,
	/// not even a sound.
	/// </summary>
	void Toub008()
	{
		GameObject KanojoEri = GameObject.Find ("sliddoor01");
		GameObject KareEri = GameObject.Find ("sliddoor02");
		float SabunEri = KareEri.transform.position.x - KanojoEri.transform.position.x;
		if (SabunEri >= 3.9f) {
			PlayerPrefs.SetInt ("SceneNO", 13);
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
		}
	}

	void Toub009()
	{
		PlayerPrefs.SetInt ("SceneNO", 11);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Uses Item16 only while it is selected (2); held or used ignores the tap. It marks the item
	/// used, shows the Mikazukisan sprites and the new slot sprite, parks the highlight, and opens
	/// the doors 0.2 s later.
	/// </summary>
	void Toub010()
	{
		int Toub010flag = PlayerPrefs.GetInt ("Item16");
		if (Toub010flag == 2) {
			PlayerPrefs.SetInt ("Item16", 3);
			GameObject.Find ("SoundManegers").SendMessage ("SE_017");
			Destroy (GameObject.Find ("Toub010"));

			GameObject.Find ("Mikazukisan01").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("Mikazukisan02").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("Mikazukisan03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find("ItemWaku05").SendMessage("ChangeT02");

			// Every path that ends a selection moves ItemWakuSS to (0, 15); the selected positions
			// in the ItemWaku methods all lie at y -3.4.
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			Invoke ("Toub010Chien01", 0.2f);
		}
	}
	/// <summary>
	/// Slides the two door halves to x -1.47 and 1.47 over 0.3 s with DOTween, then enables Toub027
	/// another 0.2 s later: 0.4 s after the tap, while the slide still runs until 0.5 s.
	/// </summary>
	void Toub010Chien01()
	{
		GameObject.Find ("SoundManegers").SendMessage ("SE_009");
		GameObject Hiraki01 = GameObject.Find ("Hirakidoor01");
		GameObject Hiraki02 = GameObject.Find ("Hirakidoor02");
		Hiraki01.transform.DOLocalMove (new Vector3 (-1.47f, -1.14f, 0), 0.3f);
		Hiraki02.transform.DOLocalMove (new Vector3 (1.47f, -1.14f, 0), 0.3f);
		Invoke ("Toub010Chien02", 0.2f);
	}

	void Toub010Chien02()
	{
		GameObject.Find ("Toub027").GetComponent<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// Pickup: plays SE_003, sets the item to 1 (held, not selected), destroys the object of the
	/// same name and updates the slot sprite. Start repeats the destroy and sprite step for saved
	/// states.
	/// </summary>
	void Toub011()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item01", 1);
		Destroy (GameObject.Find("Toub011"));

		GameObject.Find("ItemWaku01").SendMessage("ChangeT01");
	}

	/// <summary>
	/// Pickup of Item09 into slot 3.
	/// </summary>
	void Toub012()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item09", 1);
		Destroy (GameObject.Find("Toub012"));
		GameObject.Find("ItemWaku03").SendMessage("ChangeT01");
	}

	/// <summary>
	/// Toub013 and Toub015 are an on/off pair: each writes Flag001, sets the alpha of both nobi
	/// sprites and swaps which collider of the pair is enabled, so only the opposite action can be
	/// tapped next. Toub014 and Toub016 do the same for Flag002.
	/// </summary>
	void Toub013()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_002");
		PlayerPrefs.SetInt ("Flag001", 1);
		GameObject.Find ("Bg0102nobi").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Bg0602nobi").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Toub013").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Toub015").GetComponent<BoxCollider> ().enabled = true;
	}
	void Toub014()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_002");
		PlayerPrefs.SetInt ("Flag002", 1);
		GameObject.Find ("Bg0103nobi").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Bg0702nobi").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Toub014").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Toub016").GetComponent<BoxCollider> ().enabled = true;
	}

	void Toub015()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_002");
		PlayerPrefs.SetInt ("Flag001", 0);
		GameObject.Find ("Bg0102nobi").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Bg0602nobi").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Toub013").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Toub015").GetComponent<BoxCollider> ().enabled = false;
	}
	void Toub016()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_002");
		PlayerPrefs.SetInt ("Flag002", 0);
		GameObject.Find ("Bg0103nobi").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Bg0702nobi").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Toub014").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Toub016").GetComponent<BoxCollider> ().enabled = false;
	}

	void Toub017()
	{
		PlayerPrefs.SetInt ("SceneNO", 8);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Second trigger for scene 5, same as Toub001.
	/// </summary>
	void Toub018()
	{
		Toub001 ();
	}

	/// <summary>
	/// Exchanges selected Item01 for Item02: Item01 becomes used and Item02 held in one step, and
	/// both trigger objects go. With Item01 in any other state the tap does nothing.
	/// </summary>
	void Toub019()
	{
		int Toub019flag = PlayerPrefs.GetInt ("Item01");
		if (Toub019flag == 2) {
			PlayerPrefs.SetInt ("Item01", 3);
			PlayerPrefs.SetInt ("Item02", 1);
			GameObject.Find ("SoundManegers").SendMessage ("SE_003");
			Destroy (GameObject.Find ("Toub019"));
			Destroy (GameObject.Find ("Toub019b"));
			GameObject.Find("ItemWaku01").SendMessage("ChangeT02");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		}
	}

	/// <summary>
	/// Second tap target for the same exchange.
	/// </summary>
	void Toub019b()
	{
		Toub019 ();
	}

	void Toub020()
	{
		PlayerPrefs.SetInt ("SceneNO", 15);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	void Toub021()
	{
		PlayerPrefs.SetInt ("SceneNO", 16);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	void Toub022()
	{
		PlayerPrefs.SetInt ("SceneNO", 14);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Pickup of Item16 into slot 5.
	/// </summary>
	void Toub023()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item16", 1);
		Destroy (GameObject.Find("Toub023"));
		GameObject.Find("ItemWaku05").SendMessage("ChangeT01");
	}

	/// <summary>
	/// Pickup of Item10 into slot 3.
	/// </summary>
	void Toub024()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item10", 1);
		Destroy (GameObject.Find("Toub024"));
		GameObject.Find("ItemWaku03").SendMessage("ChangeT03");
	}

	/// <summary>
	/// With Item09 selected, marks it used and spawns the KunaiTobashi01 prefab from Resources at
	/// (126.5, -46). With Item09 at 0 or 1 the tap falls through to Toub026 instead; once used,
	/// nothing happens.
	/// </summary>
	void Toub025()
	{
		int Toub025flag = PlayerPrefs.GetInt ("Item09");
		if (Toub025flag == 2) {
			PlayerPrefs.SetInt ("Item09", 3);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT02");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);

			GameObject objPrefab = Resources.Load ("KunaiTobashi01") as  GameObject;
			Instantiate (objPrefab, new Vector3 (126.5f,-46f, 0), Quaternion.identity);
		} else if (Toub025flag != 3) {
			Toub026 ();
		}
	}

	/// <summary>
	/// Each call creates another YariTobashi instance from Resources at (117.69, -36.99).
	/// </summary>
	void Toub026()
	{
		GameObject objPrefab = Resources.Load ("YariTobashi") as  GameObject;
		Instantiate (objPrefab, new Vector3 (117.69f,-36.99f, 0), Quaternion.identity);
	}

	/// <summary>
	/// Pickup of Item13; its collider is only enabled by Toub010Chien02 or by Start once the doors
	/// are open.
	/// </summary>
	void Toub027()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item13", 1);
		Destroy (GameObject.Find("Toub027"));
		GameObject.Find("ItemWaku04").SendMessage("ChangeT01");
	}

	/// <summary>
	/// Advances panel 1 through 1–6, sets kazupanel01 to the matching ChangeTNN and checks the
	/// answer. From the start value 1, two taps give the required 3.
	/// </summary>
	void Toub028()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		Dangohen [0]++;
		// The value equals 7 only right after incrementing 6, so resetting it to 1 keeps it in
		// 1–6; a sixth tap from 1 returns to 1.
		if (Dangohen [0] == 7) {
			Dangohen [0] = 1;
		}
		switch (Dangohen [0]) {
		case 1:
			GameObject.Find ("kazupanel01").SendMessage ("ChangeT01");
			break;
		case 2:
			GameObject.Find ("kazupanel01").SendMessage ("ChangeT02");
			break;
		case 3:
			GameObject.Find ("kazupanel01").SendMessage ("ChangeT03");
			break;
		case 4:
			GameObject.Find ("kazupanel01").SendMessage ("ChangeT04");
			break;
		case 5:
			GameObject.Find ("kazupanel01").SendMessage ("ChangeT05");
			break;
		case 6:
			GameObject.Find ("kazupanel01").SendMessage ("ChangeT06");
			break;
		default:
			break;
		}
		Dangohantei ();
	}

	/// <summary>
	/// Same cycle for panel 2; four taps from 1 reach the required 5.
	/// </summary>
	void Toub029()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		Dangohen [1]++;
		if (Dangohen [1] == 7) {
			Dangohen [1] = 1;
		}
		switch (Dangohen [1]) {
		case 1:
			GameObject.Find ("kazupanel02").SendMessage ("ChangeT01");
			break;
		case 2:
			GameObject.Find ("kazupanel02").SendMessage ("ChangeT02");
			break;
		case 3:
			GameObject.Find ("kazupanel02").SendMessage ("ChangeT03");
			break;
		case 4:
			GameObject.Find ("kazupanel02").SendMessage ("ChangeT04");
			break;
		case 5:
			GameObject.Find ("kazupanel02").SendMessage ("ChangeT05");
			break;
		case 6:
			GameObject.Find ("kazupanel02").SendMessage ("ChangeT06");
			break;
		default:
			break;
		}
		Dangohantei ();
	}

	/// <summary>
	/// Same cycle for panel 3; three taps from 1 reach the required 4.
	/// </summary>
	void Toub030()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		Dangohen [2]++;
		if (Dangohen [2] == 7) {
			Dangohen [2] = 1;
		}
		switch (Dangohen [2]) {
		case 1:
			GameObject.Find ("kazupanel03").SendMessage ("ChangeT01");
			break;
		case 2:
			GameObject.Find ("kazupanel03").SendMessage ("ChangeT02");
			break;
		case 3:
			GameObject.Find ("kazupanel03").SendMessage ("ChangeT03");
			break;
		case 4:
			GameObject.Find ("kazupanel03").SendMessage ("ChangeT04");
			break;
		case 5:
			GameObject.Find ("kazupanel03").SendMessage ("ChangeT05");
			break;
		case 6:
			GameObject.Find ("kazupanel03").SendMessage ("ChangeT06");
			break;
		default:
			break;
		}
		Dangohantei ();
	}

	/// <summary>
	/// Runs after every panel tap and is solved only when the panels read 3, 5, 4. It stores
	/// Flag003, removes the panel trigger Toub028 and slides Toub031 to (70, -40.2) in 0.2 s,
	/// enabling its collider only after the same 0.2 s.
	/// </summary>
	void Dangohantei()
	{
		if (Dangohen [0] == 3 && Dangohen [1] == 5 && Dangohen [2] == 4) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_004");
			PlayerPrefs.SetInt ("Flag003", 1);
			Destroy (GameObject.Find ("Toub028"));
			GameObject Toub031 = GameObject.Find ("Toub031");
			Toub031.transform.DOLocalMove (new Vector3 (70f, -40.2f, 0), 0.2f);

			Invoke("DangohanteiChien", 0.2f);
		}
	}

	void DangohanteiChien()
	{
		GameObject.Find("Toub031").GetComponent<BoxCollider>().enabled = true;
	}

	/// <summary>
	/// Pickup of Item05, reachable once the number panels are solved.
	/// </summary>
	void Toub031()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item05", 1);
		Destroy (GameObject.Find("Toub031"));
		GameObject.Find("ItemWaku02").SendMessage("ChangeT01");
	}

	/// <summary>
	/// Scene change to SceneNO 9.
	/// </summary>
	void Toub032()
	{
		PlayerPrefs.SetInt ("SceneNO", 9);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Scene change to SceneNO 17; its collider is opened by the MokuHame answer.
	/// </summary>
	void Toub033()
	{
		PlayerPrefs.SetInt ("SceneNO", 17);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Pickup of Item03 into slot 1.
	/// </summary>
	void Toub034()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item03", 1);
		Destroy (GameObject.Find("Toub034"));
		GameObject.Find("ItemWaku01").SendMessage("ChangeT04");
	}

	void Toub035()
	{
		PlayerPrefs.SetInt ("SceneNO", 19);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	void Toub036()
	{
		PlayerPrefs.SetInt ("SceneNO", 18);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Item14 selected: marks it used, parks the highlight and moves the camera to (10, -80).
	/// Item14 already used: the same camera move with SE_012 only. Any other state: SE_013 and no
	/// move.
	/// </summary>
	void Toub037()
	{
		int T037flag = PlayerPrefs.GetInt ("Item14");
		if (T037flag == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_004");
			PlayerPrefs.SetInt ("Item14", 3);
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT04");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			GameObject Camera = GameObject.Find ("MainCamera");
			Camera.transform.position = new Vector3 (10f, -80f, -10);
		} else if (T037flag == 3) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_012");
			GameObject Camera = GameObject.Find ("MainCamera");
			Camera.transform.position = new Vector3 (10f, -80f, -10);
		} else {
			GameObject.Find ("SoundManegers").SendMessage ("SE_013");

		}
	}


	void Toub038()
	{
		PlayerPrefs.SetInt ("SceneNO", 22);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Item06 can be picked up only once sliddoor04 is past x 21.21; at 21.21 or less the tap is
	/// ignored.
	/// </summary>
	void Toub039()
	{
		GameObject sliddoor04 = GameObject.Find ("sliddoor04");
		if (sliddoor04.transform.position.x > 21.21f) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_003");
			PlayerPrefs.SetInt ("Item06", 1);
			Destroy (GameObject.Find("Toub039"));
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT03");
		}
	}

	/// <summary>
	/// Needs Item03 selected; sets Flag004 and opens Toub041. Item03 stays in state 2 with the
	/// highlight in place, so the same selection can then be used on Toub056.
	/// </summary>
	void Toub040()
	{
		int Toub040flag = PlayerPrefs.GetInt ("Item03");
		if (Toub040flag == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_018");
			PlayerPrefs.SetInt ("Flag004", 1);
			GameObject.Find ("Toub041").GetComponent<BoxCollider> ().enabled = true;
			Destroy (GameObject.Find ("Toub040"));
		}
	}

	/// <summary>
	/// Pickup of Item11, opened by Toub040.
	/// </summary>
	void Toub041()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item11", 1);
		Destroy (GameObject.Find("Toub041"));
		GameObject.Find("ItemWaku03").SendMessage("ChangeT05");
	}

	/// <summary>
	/// Pickup of Item17 into slot 5.
	/// </summary>
	void Toub042()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item17", 1);
		Destroy (GameObject.Find("Toub042"));
		GameObject.Find("ItemWaku05").SendMessage("ChangeT03");
	}

	/// <summary>
	/// Scene change to SceneNO 23 with SE_020; its collider is enabled only by the square puzzle.
	/// </summary>
	void Toub043()
	{
		PlayerPrefs.SetInt ("SceneNO", 23);
		GameObject.Find("SoundManegers").SendMessage("SE_020");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Same pattern as Toub025 for Item08: a selected Item08 is used, Fukitutu shown and FTobashi01
	/// spawned at (59.128, -61.307); states 0 and 1 fall through to Toub047.
	/// </summary>
	void Toub044()
	{
		int Toub044flag = PlayerPrefs.GetInt ("Item08");
		if (Toub044flag == 2) {
			PlayerPrefs.SetInt ("Item08", 3);
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT07");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			GameObject.Find ("Fukitutu").GetComponent<SpriteRenderer> ().color  = new Color (1, 1, 1, 1);

			GameObject objPrefab = Resources.Load ("FTobashi01") as  GameObject;
			Instantiate (objPrefab, new Vector3 (59.128f,-61.307f, 0), Quaternion.identity);

		} else if (Toub044flag != 3) {
			Toub047 ();
		}
	}

	void Toub045()
	{
		PlayerPrefs.SetInt ("SceneNO", 24);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Shows Bg2303 with its closer Toub048. Bg2304 and the Item08 pickup Toub049 appear only while
	/// Item08 is still 0, so the pickup cannot come back once taken.
	/// </summary>
	void Toub046()
	{
		GameObject.Find ("SoundManegers").SendMessage ("SE_012");

		GameObject.Find ("Toub048").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Bg2303").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

		int Toub046flag = PlayerPrefs.GetInt ("Item08");
		// Empty branch: with Item08 at 1 or more nothing extra is shown.
		if (Toub046flag >= 1) {
		} else {
			GameObject.Find ("Toub049").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("Bg2304").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		}


	}

	/// <summary>
	/// Each call creates another YariTobashi2 instance at (57.72, -57.63).
	/// </summary>
	void Toub047()
	{
		GameObject objPrefab = Resources.Load ("YariTobashi2") as  GameObject;
		Instantiate (objPrefab, new Vector3 (57.72f,-57.63f, 0), Quaternion.identity);
	}

	/// <summary>
	/// Hides both overlays and disables both targets, whether or not Toub046 enabled Toub049.
	/// </summary>
	void Toub048()
	{
		GameObject.Find ("SoundManegers").SendMessage ("SE_012");

		GameObject.Find ("Toub048").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Bg2303").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Toub049").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Bg2304").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
	}

	/// <summary>
	/// Pickup that hides Toub049 instead of destroying it, because Toub046 may enable it again; the
	/// Item08 check in Toub046 keeps it hidden afterwards.
	/// </summary>
	void Toub049()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item08", 1);


		GameObject.Find ("Toub049").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Bg2304").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find("ItemWaku02").SendMessage("ChangeT06");
	}

	/// <summary>
	/// Item11 selected: marks it used, updates the slot, parks the highlight and removes Toub050;
	/// 0.5 s later Toub050Chien opens Toub051 and shows the three saisenopn sprites.
	/// </summary>
	void Toub050()
	{
		int T050flag = PlayerPrefs.GetInt ("Item11");
		if (T050flag == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_006");
			PlayerPrefs.SetInt ("Item11", 3);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT06");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			Destroy (GameObject.Find ("Toub050"));

			Invoke("Toub050Chien",0.5f);
		}
	}
	void Toub050Chien()
	{
		GameObject.Find ("SoundManegers").SendMessage ("SE_012");
		GameObject.Find ("Toub051").GetComponent<BoxCollider> ().enabled = true;

		GameObject.Find ("saisenopn01").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("saisenopn02").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("saisenopn03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
	}

	/// <summary>
	/// Picks up Item14 by disabling Toub051's collider and hiding saisenopn03 rather than
	/// destroying anything; Start repeats both steps for Item14 in any nonzero state.
	/// </summary>
	void Toub051()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item14", 1);

		GameObject.Find ("Toub051").GetComponent<BoxCollider> ().enabled = false;

		GameObject.Find ("saisenopn03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		GameObject.Find("ItemWaku04").SendMessage("ChangeT03");
	}

	/// <summary>
	/// Pickup of Item12 into slot 3.
	/// </summary>
	void Toub052()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item12", 1);
		Destroy (GameObject.Find("Toub052"));
		GameObject.Find("ItemWaku03").SendMessage("ChangeT07");
	}

	/// <summary>
	/// Item12 selected: marks it used, parks the highlight, removes Toub053, makes sliddoor05
	/// tappable and shows the jyute sprites.
	/// </summary>
	void Toub053()
	{
		int Toub053flag = PlayerPrefs.GetInt ("Item12");
		if (Toub053flag == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_004");
			PlayerPrefs.SetInt ("Item12", 3);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT08");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			Destroy (GameObject.Find ("Toub053"));

			GameObject.Find ("sliddoor05").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("jyute01").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("jyute02").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		}

	}
	/// <summary>
	/// Opens scene 25 with SE_019 only when sliddoor05 is at x 17.6 or less; sliddoor05's collider
	/// is enabled by Toub053.
	/// </summary>
	void Toub054()
	{
		GameObject sliddoor05 = GameObject.Find ("sliddoor05");
		if (sliddoor05.transform.position.x <= 17.6f) {
			PlayerPrefs.SetInt ("SceneNO", 25);
			GameObject.Find ("SoundManegers").SendMessage ("SE_019");
			GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
		}
	}
	/// <summary>
	/// Pickup of Item15 into slot 4.
	/// </summary>
	void Toub055()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item15", 1);
		Destroy (GameObject.Find("Toub055"));
		GameObject.Find("ItemWaku04").SendMessage("ChangeT05");
	}

	/// <summary>
	/// Exchanges selected Item03 for held Item04, parks the highlight and removes Toub056. Item03
	/// can still be selected here after Toub040, because that method leaves it in state 2.
	/// </summary>
	void Toub056()
	{
		int Toub056flag = PlayerPrefs.GetInt ("Item03");
		if (Toub056flag == 2) {

			GameObject.Find ("SoundManegers").SendMessage ("SE_003");

			PlayerPrefs.SetInt ("Item03", 3);
			PlayerPrefs.SetInt ("Item04", 1);
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			Destroy (GameObject.Find ("Toub056"));
			GameObject.Find ("ItemWaku01").SendMessage ("ChangeT05");


		}
	}

	void Toub057()
	{
		PlayerPrefs.SetInt ("SceneNO", 27);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Item18 selected: marks it used, removes Toub058 and Chichin01, and fades Chichin02's
	/// material to alpha 0 over 0.6 s with DOTween instead of destroying it.
	/// </summary>
	void Toub058()
	{
		int T058flag = PlayerPrefs.GetInt ("Item18");
		if (T058flag == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_002");
			PlayerPrefs.SetInt ("Item18", 3);
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			Destroy (GameObject.Find ("Toub058"));
			Destroy (GameObject.Find ("Chichin01"));

			GameObject Chichin02 = GameObject.Find ("Chichin02");
			// Only the material's alpha changes; the object stays in the scene until Start
			// destroys it on the next load.
			Chichin02.GetComponent<Renderer> ().material.DOFade (0, 0.6f);

			GameObject.Find("ItemWaku05").SendMessage("ChangeT05");
		}
	}

	void Toub059()
	{
		PlayerPrefs.SetInt ("SceneNO", 28);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Item04 selected: marks it used, parks the highlight, enables Toub061 and sends ChangeT01 to
	/// kami01 and kami02 before removing Toub060.
	/// </summary>
	void Toub060()
	{
		int T060flag = PlayerPrefs.GetInt ("Item04");
		if (T060flag == 2) {
			GameObject.Find ("SoundManegers").SendMessage("SE_016");
			PlayerPrefs.SetInt ("Item04", 3);
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			GameObject.Find ("Toub061").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("kami01").SendMessage ("ChangeT01");
			GameObject.Find ("kami02").SendMessage ("ChangeT01");
			Destroy (GameObject.Find ("Toub060"));
			GameObject.Find("ItemWaku01").SendMessage("ChangeT06");
		}
	}
	/// <summary>
	/// Removes kami01, kami02 and Toub061 and writes KamiFlag, so Start removes them again on every
	/// later load.
	/// </summary>
	void Toub061()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_016");
		Destroy (GameObject.Find ("kami01"));
		Destroy (GameObject.Find ("kami02"));
		PlayerPrefs.SetInt ("KamiFlag", 1);
		Destroy (GameObject.Find("Toub061"));
	}

	/// <summary>
	/// Pickup of Item19; its collider is enabled only after the toggle puzzle.
	/// </summary>
	void Toub062()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		PlayerPrefs.SetInt ("Item19", 1);
		Destroy (GameObject.Find("Toub062"));
		GameObject.Find("ItemWaku05").SendMessage("ChangeT06");
	}
	void Toub063()
	{
		PlayerPrefs.SetInt ("SceneNO", 29);
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");
	}

	/// <summary>
	/// Item19 selected: marks it used, shows Tottehenka02a/b and opens Toub065. Toub064 itself is
	/// enabled only by the color puzzle and removes itself here, so the tap cannot repeat.
	/// </summary>
	void Toub064()
	{
		int T064flag = PlayerPrefs.GetInt ("Item19");
		if (T064flag == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_002");
			PlayerPrefs.SetInt ("Item19", 3);
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			GameObject.Find ("ItemWaku05").SendMessage ("ChangeT07");


			GameObject.Find ("Tottehenka02a").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("Tottehenka02b").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("Toub065").GetComponent<BoxCollider> ().enabled = true;
			Destroy (GameObject.Find ("Toub064"));
		}
	}

	/// <summary>
	/// Writes TTFlag, swaps Tottehenka02a/b for Tottehenka03a, and after 0.3 s moves the camera to
	/// (120, -80) with SE_012.
	/// </summary>
	void Toub065()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_004");
		PlayerPrefs.SetInt ("TTFlag", 1);
		GameObject.Find ("Tottehenka02a").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Tottehenka02b").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Tottehenka03a").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		Invoke ("Toub065Chien", 0.3f);
	}

	void Toub065Chien()
	{
		GameObject.Find ("SoundManegers").SendMessage ("SE_012");
		GameObject Camera = GameObject.Find ("MainCamera");
		Camera.transform.position = new Vector3 (120f, -80f, -10);
	}

	/// <summary>
	/// Second trigger for scene 29, same as Toub063.
	/// </summary>
	void Toub066()
	{
		Toub063 ();
	}
	/// <summary>
	/// Hands off to UIEventHandler's Endings; nothing is stored here.
	/// </summary>
	void Toub067()
	{
		GameObject.Find("UIEventHandler").SendMessage("Endings");
	}

	/// <summary>
	/// Cycles color button 1 through indexes 0–6 and gives both CCC01 sprites that index's RGB;
	/// index 0 is plain white. The three TouCC methods use the same seven colors, so an index looks
	/// the same on every button. From 0, six taps reach the required 6.
	/// </summary>
	void TouCC01()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		colorbtnhen [0]++;
		// The index equals 7 only right after 6, so resetting to 0 keeps it in 0–6; a seventh tap
		// from the start returns to white.
		if (colorbtnhen [0] == 7) {
			colorbtnhen [0] = 0;
		}
		switch (colorbtnhen [0]) {
		case 0:
			GameObject.Find ("CCC01a").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("CCC01b").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			break;
		case 1:
			GameObject.Find ("CCC01a").GetComponent<SpriteRenderer> ().color = new Color (0.14f, 0.65f, 0.14f, 1);
			GameObject.Find ("CCC01b").GetComponent<SpriteRenderer> ().color = new Color (0.14f, 0.65f, 0.14f, 1);
			break;
		case 2:
			GameObject.Find ("CCC01a").GetComponent<SpriteRenderer> ().color = new Color (0.86f, 0.0f, 0.0f, 1);
			GameObject.Find ("CCC01b").GetComponent<SpriteRenderer> ().color = new Color (0.86f, 0.0f, 0.0f, 1);
			break;
		case 3:
			GameObject.Find ("CCC01a").GetComponent<SpriteRenderer> ().color = new Color (0.46f, 0.22f, 0.56f, 1);
			GameObject.Find ("CCC01b").GetComponent<SpriteRenderer> ().color = new Color (0.46f, 0.22f, 0.56f, 1);
			break;
		case 4:
			GameObject.Find ("CCC01a").GetComponent<SpriteRenderer> ().color = new Color (0.21f, 0.65f, 1, 1);
			GameObject.Find ("CCC01b").GetComponent<SpriteRenderer> ().color = new Color (0.21f, 0.65f, 1, 1);
			break;
		case 5:
			GameObject.Find ("CCC01a").GetComponent<SpriteRenderer> ().color = new Color (0.21f, 0.21f, 0.21f, 1);
			GameObject.Find ("CCC01b").GetComponent<SpriteRenderer> ().color = new Color (0.21f, 0.21f, 0.21f, 1);
			break;
		case 6:
			GameObject.Find ("CCC01a").GetComponent<SpriteRenderer> ().color = new Color (0.85f, 0.75f, 0.0f, 1);
			GameObject.Find ("CCC01b").GetComponent<SpriteRenderer> ().color = new Color (0.85f, 0.75f, 0.0f, 1);
			break;
		default:
			break;
		}
		TouCChanbetsu ();
	}

	/// <summary>
	/// Same cycle for button 2; two taps from 0 reach the required 2.
	/// </summary>
	void TouCC02()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		colorbtnhen [1]++;
		if (colorbtnhen [1] == 7) {
			colorbtnhen [1] = 0;
		}
		switch (colorbtnhen [1]) {
		case 0:
			GameObject.Find ("CCC02a").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("CCC02b").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			break;
		case 1:
			GameObject.Find ("CCC02a").GetComponent<SpriteRenderer> ().color = new Color (0.14f, 0.65f, 0.14f, 1);
			GameObject.Find ("CCC02b").GetComponent<SpriteRenderer> ().color = new Color (0.14f, 0.65f, 0.14f, 1);
			break;
		case 2:
			GameObject.Find ("CCC02a").GetComponent<SpriteRenderer> ().color = new Color (0.86f, 0.0f, 0.0f, 1);
			GameObject.Find ("CCC02b").GetComponent<SpriteRenderer> ().color = new Color (0.86f, 0.0f, 0.0f, 1);
			break;
		case 3:
			GameObject.Find ("CCC02a").GetComponent<SpriteRenderer> ().color = new Color (0.46f, 0.22f, 0.56f, 1);
			GameObject.Find ("CCC02b").GetComponent<SpriteRenderer> ().color = new Color (0.46f, 0.22f, 0.56f, 1);
			break;
		case 4:
			GameObject.Find ("CCC02a").GetComponent<SpriteRenderer> ().color = new Color (0.21f, 0.65f, 1, 1);
			GameObject.Find ("CCC02b").GetComponent<SpriteRenderer> ().color = new Color (0.21f, 0.65f, 1, 1);
			break;
		case 5:
			GameObject.Find ("CCC02a").GetComponent<SpriteRenderer> ().color = new Color (0.21f, 0.21f, 0.21f, 1);
			GameObject.Find ("CCC02b").GetComponent<SpriteRenderer> ().color = new Color (0.21f, 0.21f, 0.21f, 1);
			break;
		case 6:
			GameObject.Find ("CCC02a").GetComponent<SpriteRenderer> ().color = new Color (0.85f, 0.75f, 0.0f, 1);
			GameObject.Find ("CCC02b").GetComponent<SpriteRenderer> ().color = new Color (0.85f, 0.75f, 0.0f, 1);
			break;
		default:
			break;
		}
		TouCChanbetsu ();
	}

	/// <summary>
	/// Same cycle for button 3; four taps from 0 reach the required 4.
	/// </summary>
	void TouCC03()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		colorbtnhen [2]++;
		if (colorbtnhen [2] == 7) {
			colorbtnhen [2] = 0;
		}
		switch (colorbtnhen [2]) {
		case 0:
			GameObject.Find ("CCC03a").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("CCC03b").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			break;
		case 1:
			GameObject.Find ("CCC03a").GetComponent<SpriteRenderer> ().color = new Color (0.14f, 0.65f, 0.14f, 1);
			GameObject.Find ("CCC03b").GetComponent<SpriteRenderer> ().color = new Color (0.14f, 0.65f, 0.14f, 1);
			break;
		case 2:
			GameObject.Find ("CCC03a").GetComponent<SpriteRenderer> ().color = new Color (0.86f, 0.0f, 0.0f, 1);
			GameObject.Find ("CCC03b").GetComponent<SpriteRenderer> ().color = new Color (0.86f, 0.0f, 0.0f, 1);
			break;
		case 3:
			GameObject.Find ("CCC03a").GetComponent<SpriteRenderer> ().color = new Color (0.46f , 0.22f, 0.56f, 1);
			GameObject.Find ("CCC03b").GetComponent<SpriteRenderer> ().color = new Color (0.46f , 0.22f, 0.56f, 1);
			break;
		case 4:
			GameObject.Find ("CCC03a").GetComponent<SpriteRenderer> ().color = new Color (0.21f, 0.65f, 1, 1);
			GameObject.Find ("CCC03b").GetComponent<SpriteRenderer> ().color = new Color (0.21f, 0.65f, 1, 1);
			break;
		case 5:
			GameObject.Find ("CCC03a").GetComponent<SpriteRenderer> ().color = new Color (0.21f, 0.21f, 0.21f, 1);
			GameObject.Find ("CCC03b").GetComponent<SpriteRenderer> ().color = new Color (0.21f, 0.21f, 0.21f, 1);
			break;
		case 6:
			GameObject.Find ("CCC03a").GetComponent<SpriteRenderer> ().color = new Color (0.85f, 0.75f, 0.0f, 1);
			GameObject.Find ("CCC03b").GetComponent<SpriteRenderer> ().color = new Color (0.85f, 0.75f, 0.0f, 1);
			break;
		default:
			break;
		}
		TouCChanbetsu ();
	}

	/// <summary>
	/// Accepts the answer 6, 2, 4 only once Item04 is used (3). Colors matched before that have no
	/// effect, and since the check runs only on a tap, one button must then be cycled round to land
	/// on the answer again. On success it writes Flag007, removes TouCC01 and opens Toub064.
	/// </summary>
	void TouCChanbetsu()
	{
		int T007flag = PlayerPrefs.GetInt ("Item04");
		if (T007flag == 3) {
			if (colorbtnhen [0] == 6 && colorbtnhen [1] == 2 && colorbtnhen [2] == 4) {
				GameObject.Find ("SoundManegers").SendMessage ("SE_004");
				PlayerPrefs.SetInt ("Flag007", 1);
				Destroy (GameObject.Find ("TouCC01"));
				GameObject.Find ("Tottehenka01a").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
				GameObject.Find ("Tottehenka01b").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
				GameObject.Find ("Toub064").GetComponent<BoxCollider> ().enabled = true;
			}
		}
	}

	/// <summary>
	/// Flips toggle 1 (ChangeT02 for on, ChangeT01 for off) and checks the whole pattern;
	/// btnwbbs02–btnwbbs11 do the same for their own index.
	/// </summary>
	void btnwbbs01()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		if (pnl11hen [0] == true) {
			pnl11hen [0] = false;
			GameObject.Find ("WBbtn01").SendMessage ("ChangeT01");
		} else {
			pnl11hen [0] = true;
			GameObject.Find ("WBbtn01").SendMessage ("ChangeT02");
		}
		btnwbbsHanbetsu();
			
	}
	void btnwbbs02()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		if (pnl11hen [1] == true) {
			pnl11hen [1] = false;
			GameObject.Find ("WBbtn02").SendMessage ("ChangeT01");
		} else {
			pnl11hen [1] = true;
			GameObject.Find ("WBbtn02").SendMessage ("ChangeT02");
		}
		btnwbbsHanbetsu();
	}
	void btnwbbs03()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		if (pnl11hen [2] == true) {
			pnl11hen [2] = false;
			GameObject.Find ("WBbtn03").SendMessage ("ChangeT01");
		} else {
			pnl11hen [2] = true;
			GameObject.Find ("WBbtn03").SendMessage ("ChangeT02");
		}
		btnwbbsHanbetsu();
	}
	void btnwbbs04()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		if (pnl11hen [3] == true) {
			pnl11hen [3] = false;
			GameObject.Find ("WBbtn04").SendMessage ("ChangeT01");
		} else {
			pnl11hen [3] = true;
			GameObject.Find ("WBbtn04").SendMessage ("ChangeT02");
		}
		btnwbbsHanbetsu();
	}
	void btnwbbs05()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		if (pnl11hen [4] == true) {
			pnl11hen [4] = false;
			GameObject.Find ("WBbtn05").SendMessage ("ChangeT01");
		} else {
			pnl11hen [4] = true;
			GameObject.Find ("WBbtn05").SendMessage ("ChangeT02");
		}
		btnwbbsHanbetsu();
	}
	void btnwbbs06()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		if (pnl11hen [5] == true) {
			pnl11hen [5] = false;
			GameObject.Find ("WBbtn06").SendMessage ("ChangeT01");
		} else {
			pnl11hen [5] = true;
			GameObject.Find ("WBbtn06").SendMessage ("ChangeT02");
		}
		btnwbbsHanbetsu();
	}
	void btnwbbs07()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		if (pnl11hen [6] == true) {
			pnl11hen [6] = false;
			GameObject.Find ("WBbtn07").SendMessage ("ChangeT01");
		} else {
			pnl11hen [6] = true;
			GameObject.Find ("WBbtn07").SendMessage ("ChangeT02");
		}
		btnwbbsHanbetsu();
	}
	void btnwbbs08()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		if (pnl11hen [7] == true) {
			pnl11hen [7] = false;
			GameObject.Find ("WBbtn08").SendMessage ("ChangeT01");
		} else {
			pnl11hen [7] = true;
			GameObject.Find ("WBbtn08").SendMessage ("ChangeT02");
		}
		btnwbbsHanbetsu();
	}
	void btnwbbs09()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		if (pnl11hen [8] == true) {
			pnl11hen [8] = false;
			GameObject.Find ("WBbtn09").SendMessage ("ChangeT01");
		} else {
			pnl11hen [8] = true;
			GameObject.Find ("WBbtn09").SendMessage ("ChangeT02");
		}
		btnwbbsHanbetsu();
	}
	void btnwbbs10()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		if (pnl11hen [9] == true) {
			pnl11hen [9] = false;
			GameObject.Find ("WBbtn10").SendMessage ("ChangeT01");
		} else {
			pnl11hen [9] = true;
			GameObject.Find ("WBbtn10").SendMessage ("ChangeT02");
		}
		btnwbbsHanbetsu();
	}
	void btnwbbs11()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		if (pnl11hen [10] == true) {
			pnl11hen [10] = false;
			GameObject.Find ("WBbtn11").SendMessage ("ChangeT01");
		} else {
			pnl11hen [10] = true;
			GameObject.Find ("WBbtn11").SendMessage ("ChangeT02");
		}
		btnwbbsHanbetsu();
	}

	/// <summary>
	/// Accepts on, off, on, on, off, on, off, on, on, off, on for toggles 1–11 only while Item18 is
	/// used (3). Success removes the toggle group, writes Flag006 and slides Toub062 into place
	/// over 0.3 s, enabling it after the same 0.3 s.
	/// </summary>
	void btnwbbsHanbetsu()
	{
		int T006flag = PlayerPrefs.GetInt ("Item18");
		if (T006flag == 3) {
			if (pnl11hen [0] == true && pnl11hen [1] == false && pnl11hen [2] == true && pnl11hen [3] == true && pnl11hen [4] == false && 
				pnl11hen [5] == true && pnl11hen [6] == false && pnl11hen [7] == true && pnl11hen [8] == true && pnl11hen [9] == false && 
				pnl11hen [10] == true) {
				GameObject.Find ("SoundManegers").SendMessage ("SE_004");
				Destroy (GameObject.Find ("btnwbbs"));
				PlayerPrefs.SetInt ("Flag006", 1);
				GameObject Toub062 = GameObject.Find ("Toub062");
				Toub062.transform.DOLocalMove(new Vector3(110f, -60.8f, 0), 0.3f);
				Invoke ("btnwbbsHanbetsuChien", 0.3f);
			}
		}
	}

	/// <summary>
	/// Runs once the Toub062 slide has had its 0.3 s, so the pickup only responds in its final
	/// position.
	/// </summary>
	void btnwbbsHanbetsuChien()
	{
		GameObject.Find ("SoundManegers").SendMessage ("SE_012");
		GameObject.Find ("Toub062").GetComponent<BoxCollider> ().enabled = true;
	}


	/// <summary>
	/// Slot 1 of four. A filled slot returns its item to held (1), is cleared and gets sprite
	/// ChangeT01. An empty slot takes the first selected item among Item02, Item05, Item10 and
	/// Item13, marks it used (3) and stores its code 1–4 in MokuFlug01.
	/// </summary>
	void MokuHamebtn01()
	{
		int MokuFlug01 = PlayerPrefs.GetInt ("MokuFlug01");
		int Item02wo = PlayerPrefs.GetInt ("Item02");
		int Item05wo = PlayerPrefs.GetInt ("Item05");
		int Item10wo = PlayerPrefs.GetInt ("Item10");
		int Item13wo = PlayerPrefs.GetInt ("Item13");

		// A filled slot is emptied even when another item is selected, so replacing an item takes
		// two taps: one to take back, one to place.
		if (MokuFlug01 == 1) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item02", 1);
			PlayerPrefs.SetInt ("MokuFlug01", 0);
			GameObject.Find ("ItemWaku01").SendMessage ("ChangeT02");
			GameObject.Find ("Panehame01").SendMessage ("ChangeT01");
		} else if (MokuFlug01 == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item05", 1);
			PlayerPrefs.SetInt ("MokuFlug01", 0);
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT01");
			GameObject.Find ("Panehame01").SendMessage ("ChangeT01");
		} else if (MokuFlug01 == 3) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item10", 1);
			PlayerPrefs.SetInt ("MokuFlug01", 0);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT03");
			GameObject.Find ("Panehame01").SendMessage ("ChangeT01");
		} else if (MokuFlug01 == 4) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item13", 1);
			PlayerPrefs.SetInt ("MokuFlug01", 0);
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT01");
			GameObject.Find ("Panehame01").SendMessage ("ChangeT01");
		} else if (Item02wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item02", 3);
			PlayerPrefs.SetInt ("MokuFlug01", 1);
			GameObject.Find ("ItemWaku01").SendMessage ("ChangeT03");
			GameObject.Find ("Panehame01").SendMessage ("ChangeT02");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} else if (Item05wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item05", 3);
			PlayerPrefs.SetInt ("MokuFlug01", 2);
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT02");
			GameObject.Find ("Panehame01").SendMessage ("ChangeT05");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} else if (Item10wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item10", 3);
			PlayerPrefs.SetInt ("MokuFlug01", 3);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT04");
			GameObject.Find ("Panehame01").SendMessage ("ChangeT04");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} else if (Item13wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item13", 3);
			PlayerPrefs.SetInt ("MokuFlug01", 4);
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT02");
			GameObject.Find ("Panehame01").SendMessage ("ChangeT03");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} 
		// The answer is checked after every tap, including taps on an empty slot with nothing
		// selected, which change nothing.
		MokuHameHanbetsu01 ();
	}
	/// <summary>
	/// Same logic as MokuHamebtn01 for slot 2, stored in MokuFlug02 and drawn on Panehame02.
	/// </summary>
	void MokuHamebtn02()
	{
		int MokuFlug02 = PlayerPrefs.GetInt ("MokuFlug02");
		int Item02wo = PlayerPrefs.GetInt ("Item02");
		int Item05wo = PlayerPrefs.GetInt ("Item05");
		int Item10wo = PlayerPrefs.GetInt ("Item10");
		int Item13wo = PlayerPrefs.GetInt ("Item13");

		if (MokuFlug02 == 1) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item02", 1);
			PlayerPrefs.SetInt ("MokuFlug02", 0);
			GameObject.Find ("ItemWaku01").SendMessage ("ChangeT02");
			GameObject.Find ("Panehame02").SendMessage ("ChangeT01");
		} else if (MokuFlug02 == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item05", 1);
			PlayerPrefs.SetInt ("MokuFlug02", 0);
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT01");
			GameObject.Find ("Panehame02").SendMessage ("ChangeT01");
		} else if (MokuFlug02 == 3) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item10", 1);
			PlayerPrefs.SetInt ("MokuFlug02", 0);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT03");
			GameObject.Find ("Panehame02").SendMessage ("ChangeT01");
		} else if (MokuFlug02 == 4) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item13", 1);
			PlayerPrefs.SetInt ("MokuFlug02", 0);
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT01");
			GameObject.Find ("Panehame02").SendMessage ("ChangeT01");
		} else if (Item02wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item02", 3);
			PlayerPrefs.SetInt ("MokuFlug02", 1);
			GameObject.Find ("ItemWaku01").SendMessage ("ChangeT03");
			GameObject.Find ("Panehame02").SendMessage ("ChangeT02");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} else if (Item05wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item05", 3);
			PlayerPrefs.SetInt ("MokuFlug02", 2);
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT02");
			GameObject.Find ("Panehame02").SendMessage ("ChangeT05");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} else if (Item10wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item10", 3);
			PlayerPrefs.SetInt ("MokuFlug02", 3);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT04");
			GameObject.Find ("Panehame02").SendMessage ("ChangeT04");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} else if (Item13wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item13", 3);
			PlayerPrefs.SetInt ("MokuFlug02", 4);
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT02");
			GameObject.Find ("Panehame02").SendMessage ("ChangeT03");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} 
		MokuHameHanbetsu01 ();
	}
	/// <summary>
	/// Same logic for slot 3, MokuFlug03 and Panehame03.
	/// </summary>
	void MokuHamebtn03()
	{
		int MokuFlug03 = PlayerPrefs.GetInt ("MokuFlug03");
		int Item02wo = PlayerPrefs.GetInt ("Item02");
		int Item05wo = PlayerPrefs.GetInt ("Item05");
		int Item10wo = PlayerPrefs.GetInt ("Item10");
		int Item13wo = PlayerPrefs.GetInt ("Item13");

		if (MokuFlug03 == 1) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item02", 1);
			PlayerPrefs.SetInt ("MokuFlug03", 0);
			GameObject.Find ("ItemWaku01").SendMessage ("ChangeT02");
			GameObject.Find ("Panehame03").SendMessage ("ChangeT01");
		} else if (MokuFlug03 == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item05", 1);
			PlayerPrefs.SetInt ("MokuFlug03", 0);
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT01");
			GameObject.Find ("Panehame03").SendMessage ("ChangeT01");
		} else if (MokuFlug03 == 3) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item10", 1);
			PlayerPrefs.SetInt ("MokuFlug03", 0);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT03");
			GameObject.Find ("Panehame03").SendMessage ("ChangeT01");
		} else if (MokuFlug03 == 4) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item13", 1);
			PlayerPrefs.SetInt ("MokuFlug03", 0);
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT01");
			GameObject.Find ("Panehame03").SendMessage ("ChangeT01");
		} else if (Item02wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item02", 3);
			PlayerPrefs.SetInt ("MokuFlug03", 1);
			GameObject.Find ("ItemWaku01").SendMessage ("ChangeT03");
			GameObject.Find ("Panehame03").SendMessage ("ChangeT02");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} else if (Item05wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item05", 3);
			PlayerPrefs.SetInt ("MokuFlug03", 2);
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT02");
			GameObject.Find ("Panehame03").SendMessage ("ChangeT05");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} else if (Item10wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item10", 3);
			PlayerPrefs.SetInt ("MokuFlug03", 3);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT04");
			GameObject.Find ("Panehame03").SendMessage ("ChangeT04");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} else if (Item13wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item13", 3);
			PlayerPrefs.SetInt ("MokuFlug03", 4);
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT02");
			GameObject.Find ("Panehame03").SendMessage ("ChangeT03");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} 
		MokuHameHanbetsu01 ();
	}
	/// <summary>
	/// Same logic for slot 4, MokuFlug04 and Panehame04.
	/// </summary>
	void MokuHamebtn04()
	{
		int MokuFlug04 = PlayerPrefs.GetInt ("MokuFlug04");
		int Item02wo = PlayerPrefs.GetInt ("Item02");
		int Item05wo = PlayerPrefs.GetInt ("Item05");
		int Item10wo = PlayerPrefs.GetInt ("Item10");
		int Item13wo = PlayerPrefs.GetInt ("Item13");

		if (MokuFlug04 == 1) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item02", 1);
			PlayerPrefs.SetInt ("MokuFlug04", 0);
			GameObject.Find ("ItemWaku01").SendMessage ("ChangeT02");
			GameObject.Find ("Panehame04").SendMessage ("ChangeT01");
		} else if (MokuFlug04 == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item05", 1);
			PlayerPrefs.SetInt ("MokuFlug04", 0);
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT01");
			GameObject.Find ("Panehame04").SendMessage ("ChangeT01");
		} else if (MokuFlug04 == 3) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item10", 1);
			PlayerPrefs.SetInt ("MokuFlug04", 0);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT03");
			GameObject.Find ("Panehame04").SendMessage ("ChangeT01");
		} else if (MokuFlug04 == 4) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			PlayerPrefs.SetInt ("Item13", 1);
			PlayerPrefs.SetInt ("MokuFlug04", 0);
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT01");
			GameObject.Find ("Panehame04").SendMessage ("ChangeT01");
		} else if (Item02wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item02", 3);
			PlayerPrefs.SetInt ("MokuFlug04", 1);
			GameObject.Find ("ItemWaku01").SendMessage ("ChangeT03");
			GameObject.Find ("Panehame04").SendMessage ("ChangeT02");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} else if (Item05wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item05", 3);
			PlayerPrefs.SetInt ("MokuFlug04", 2);
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT02");
			GameObject.Find ("Panehame04").SendMessage ("ChangeT05");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} else if (Item10wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item10", 3);
			PlayerPrefs.SetInt ("MokuFlug04", 3);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT04");
			GameObject.Find ("Panehame04").SendMessage ("ChangeT04");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} else if (Item13wo == 2) {
			GameObject.Find("SoundManegers").SendMessage("SE_013");
			PlayerPrefs.SetInt ("Item13", 3);
			PlayerPrefs.SetInt ("MokuFlug04", 4);
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT02");
			GameObject.Find ("Panehame04").SendMessage ("ChangeT03");
			GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
		} 
		MokuHameHanbetsu01 ();
	}

	/// <summary>
	/// Reads all four slot codes back from PlayerPrefs, so it sees what the calling tap just wrote.
	/// The codes 3, 4, 1, 2 (Item10, Item13, Item02, Item05 in slots 1–4) remove the slot buttons
	/// and open Toub033.
	/// </summary>
	void MokuHameHanbetsu01()
	{
		int Hanbetsu01flag = PlayerPrefs.GetInt ("MokuFlug01");
		int Hanbetsu02flag = PlayerPrefs.GetInt ("MokuFlug02");
		int Hanbetsu03flag = PlayerPrefs.GetInt ("MokuFlug03");
		int Hanbetsu04flag = PlayerPrefs.GetInt ("MokuFlug04");
		if (Hanbetsu01flag == 3 && Hanbetsu02flag == 4 && Hanbetsu03flag == 1 && Hanbetsu04flag == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_004");
			Destroy (GameObject.Find ("MokuHamebtns"));
			GameObject.Find ("Toub033").GetComponent<BoxCollider> ().enabled = true;
		}
	}

	/// <summary>
	/// Each square plays SE_015, disables its own collider so it counts once, lights its square,
	/// advances the order only if it is next, and checks the result on the sixth press. Pressing
	/// T1, T3, T2, T4, T5, T6 leaves the order at 2: T3 finds 1, not 2, and T4 then finds 2, not 3.
	/// </summary>
	void ShikakubtnsT1(){
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		GameObject.Find ("ShikakubtnsT1").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Shikakubtn01").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		if (Shibtnhen02 == 0) {
			Shibtnhen02++;
		}
		Shibtnhen01++;
		if (Shibtnhen01 == 6) {
			ShikakubtnsHanbetsu ();
		}
	}
	/// <summary>
	/// Second square; advances the order only right after T1.
	/// </summary>
	void ShikakubtnsT2(){
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		GameObject.Find ("ShikakubtnsT2").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Shikakubtn02").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		if (Shibtnhen02 == 1) {
			Shibtnhen02++;
		}
		Shibtnhen01++;
		if (Shibtnhen01 == 6) {
			ShikakubtnsHanbetsu ();
		}
	}
	void ShikakubtnsT3(){
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		GameObject.Find ("ShikakubtnsT3").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Shikakubtn03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		if (Shibtnhen02 == 2) {
			Shibtnhen02++;
		}
		Shibtnhen01++;
		if (Shibtnhen01 == 6) {
			ShikakubtnsHanbetsu ();
		}
	}
	void ShikakubtnsT4(){
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		GameObject.Find ("ShikakubtnsT4").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Shikakubtn04").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		if (Shibtnhen02 == 3) {
			Shibtnhen02++;
		}
		Shibtnhen01++;
		if (Shibtnhen01 == 6) {
			ShikakubtnsHanbetsu ();
		}
	}
	void ShikakubtnsT5(){
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		GameObject.Find ("ShikakubtnsT5").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Shikakubtn05").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		if (Shibtnhen02 == 4) {
			Shibtnhen02++;
		}
		Shibtnhen01++;
		if (Shibtnhen01 == 6) {
			ShikakubtnsHanbetsu ();
		}
	}
	void ShikakubtnsT6(){
		GameObject.Find("SoundManegers").SendMessage("SE_015");
		GameObject.Find ("ShikakubtnsT6").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Shikakubtn06").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		if (Shibtnhen02 == 5) {
			Shibtnhen02++;
		}
		Shibtnhen01++;
		if (Shibtnhen01 == 6) {
			ShikakubtnsHanbetsu ();
		}
	}

	/// <summary>
	/// Runs once all six squares are pressed. The order counts only while Item07 is held or
	/// selected (1 or 2); a correct order shows and slides Hashigoori, opens Toub043, writes
	/// Flag005, marks Item07 used and updates slot 2. Every other case resets the squares after 0.3
	/// s, so the last lit square stays visible briefly.
	/// </summary>
	void ShikakubtnsHanbetsu()
	{
		int T007flag = PlayerPrefs.GetInt ("Item07");
		if (T007flag == 1 || T007flag == 2) {
			if (Shibtnhen02 == 6) {
				GameObject.Find ("SoundManegers").SendMessage ("SE_004");
				GameObject.Find ("Hashigoori").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
				GameObject Hashigoon2 = GameObject.Find ("Hashigoori");
				Hashigoon2.transform.DOLocalMove(new Vector3(29.06f, -58.05f, 0), 0.2f);
				GameObject.Find ("Toub043").GetComponent<BoxCollider> ().enabled = true;
				PlayerPrefs.SetInt ("Flag005", 1);
				// Only a selected Item07 has the highlight on its slot, so only then is the
				// highlight parked.
				if (T007flag == 2) {
					GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
					ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
				}
				PlayerPrefs.SetInt ("Item07", 3);
				GameObject.Find("ItemWaku02").SendMessage ("ChangeT05");
			} else {
				Invoke ("ShikakubtnsChien", 0.3f);
			}
		} else {
			Invoke ("ShikakubtnsChien", 0.3f);
		}
	}

	/// <summary>
	/// Resets both counters to 0, re-enables all six tap targets and hides all six squares, so a
	/// new attempt starts from the first square.
	/// </summary>
	void ShikakubtnsChien()
	{
		Shibtnhen01 = 0;
		Shibtnhen02 = 0;
		GameObject.Find ("SoundManegers").SendMessage ("SE_009");
		GameObject.Find ("ShikakubtnsT1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("ShikakubtnsT2").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("ShikakubtnsT3").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("ShikakubtnsT4").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("ShikakubtnsT5").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("ShikakubtnsT6").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Shikakubtn01").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Shikakubtn02").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Shikakubtn03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Shikakubtn04").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Shikakubtn05").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Shikakubtn06").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
	}

	/// <summary>
	/// Slot 1 holds Item01 to Item04. Each of them that is held or selected is recorded in
	/// Selectitem, starts long-press timing and has its selection toggled: 1 clears other
	/// selections, becomes 2 and moves the highlight to x -2.2; 2 becomes 1 and parks the
	/// highlight. The checks run in sequence, so Selectitem ends on the last matching item.
	/// </summary>
	void ItemWaku01()
	{
		int T001flag = PlayerPrefs.GetInt ("Item01");
		if (T001flag == 1 || T001flag == 2) {
			Selectitem = 1;
			// Timing starts before the toggle, so a long press also opens the image of an item
			// that this tap deselects.
			LongPressCheck();
			if (T001flag == 1) {
				// Sentakukaijyo runs before this item is set to 2, so it only clears the previous
				// selection and not this one.
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item01", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(-2.2f, -3.4f, 10);
			} else if (T001flag == 2) {
				PlayerPrefs.SetInt ("Item01", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}

		int T002flag = PlayerPrefs.GetInt ("Item02");
		if (T002flag == 1 || T002flag == 2) {
			Selectitem = 2;
			LongPressCheck();
			if (T002flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item02", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(-2.2f, -3.4f, 10);
			} else if (T002flag == 2) {
				PlayerPrefs.SetInt ("Item02", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
		int T003flag = PlayerPrefs.GetInt ("Item03");
		if (T003flag == 1 || T003flag == 2) {
			Selectitem = 3;
			LongPressCheck();
			if (T003flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item03", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(-2.2f, -3.4f, 10);
			} else if (T003flag == 2) {
				PlayerPrefs.SetInt ("Item03", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
		int T004flag = PlayerPrefs.GetInt ("Item04");
		if (T004flag == 1 || T004flag == 2) {
			Selectitem = 4;
			LongPressCheck();
			if (T004flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item04", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(-2.2f, -3.4f, 10);
			} else if (T004flag == 2) {
				PlayerPrefs.SetInt ("Item04", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
	}
	/// <summary>
	/// Slot 2 holds Item05 to Item08, with the same toggle and the highlight at x -1.1.
	/// </summary>
	void ItemWaku02()
	{
		int T005flag = PlayerPrefs.GetInt ("Item05");
		if (T005flag == 1 || T005flag == 2) {
			Selectitem = 5;
			LongPressCheck();
			if (T005flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item05", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(-1.1f, -3.4f, 10);
			} else if (T005flag == 2) {
				PlayerPrefs.SetInt ("Item05", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
		int T006flag = PlayerPrefs.GetInt ("Item06");
		if (T006flag == 1 || T006flag == 2) {
			Selectitem = 6;
			LongPressCheck();
			if (T006flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item06", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(-1.1f, -3.4f, 10);
			} else if (T006flag == 2) {
				PlayerPrefs.SetInt ("Item06", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
		int T007flag = PlayerPrefs.GetInt ("Item07");
		if (T007flag == 1 || T007flag == 2) {
			Selectitem = 7;
			LongPressCheck();
			if (T007flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item07", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(-1.1f, -3.4f, 10);
			} else if (T007flag == 2) {
				PlayerPrefs.SetInt ("Item07", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
		int T008flag = PlayerPrefs.GetInt ("Item08");
		if (T008flag == 1 || T008flag == 2) {
			Selectitem = 8;
			LongPressCheck();
			if (T008flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item08", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(-1.1f, -3.4f, 10);
			} else if (T008flag == 2) {
				PlayerPrefs.SetInt ("Item08", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
	}
	/// <summary>
	/// Slot 3 holds Item09 to Item12, with the highlight at x 0.
	/// </summary>
	void ItemWaku03()
	{
		int T009flag = PlayerPrefs.GetInt ("Item09");
		if (T009flag == 1 || T009flag == 2) {
			Selectitem = 9;
			LongPressCheck();
			if (T009flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item09", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, -3.4f, 10);
			} else if (T009flag == 2) {
				PlayerPrefs.SetInt ("Item09", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
		int T010flag = PlayerPrefs.GetInt ("Item10");
		if (T010flag == 1 || T010flag == 2) {
			Selectitem = 10;
			LongPressCheck();
			if (T010flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item10", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, -3.4f, 10);
			} else if (T010flag == 2) {
				PlayerPrefs.SetInt ("Item10", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
		int T011flag = PlayerPrefs.GetInt ("Item11");
		if (T011flag == 1 || T011flag == 2) {
			Selectitem = 11;
			LongPressCheck();
			if (T011flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item11", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, -3.4f, 10);
			} else if (T011flag == 2) {
				PlayerPrefs.SetInt ("Item11", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
		int T012flag = PlayerPrefs.GetInt ("Item12");
		if (T012flag == 1 || T012flag == 2) {
			Selectitem = 12;
			LongPressCheck();
			if (T012flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item12", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, -3.4f, 10);
			} else if (T012flag == 2) {
				PlayerPrefs.SetInt ("Item12", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
	}
	/// <summary>
	/// Slot 4 holds Item13 to Item15, with the highlight at x 1.1.
	/// </summary>
	void ItemWaku04()
	{
		int T013flag = PlayerPrefs.GetInt ("Item13");
		if (T013flag == 1 || T013flag == 2) {
			Selectitem = 13;
			LongPressCheck();
			if (T013flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item13", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(1.1f, -3.4f, 10);
			} else if (T013flag == 2) {
				PlayerPrefs.SetInt ("Item13", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
		int T014flag = PlayerPrefs.GetInt ("Item14");
		if (T014flag == 1 || T014flag == 2) {
			Selectitem = 14;
			LongPressCheck();
			if (T014flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item14", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(1.1f, -3.4f, 10);
			} else if (T014flag == 2) {
				PlayerPrefs.SetInt ("Item14", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
		int T015flag = PlayerPrefs.GetInt ("Item15");
		if (T015flag == 1 || T015flag == 2) {
			Selectitem = 15;
			LongPressCheck();
			if (T015flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item15", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(1.1f, -3.4f, 10);
			} else if (T015flag == 2) {
				PlayerPrefs.SetInt ("Item15", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
	}
	/// <summary>
	/// Slot 5 holds Item16 to Item19, with the highlight at x 2.2; the five slot positions are
	/// spaced 1.1 apart.
	/// </summary>
	void ItemWaku05()
	{
		int T016flag = PlayerPrefs.GetInt ("Item16");
		if (T016flag == 1 || T016flag == 2) {
			Selectitem = 16;
			LongPressCheck();
			if (T016flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item16", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(2.2f, -3.4f, 10);
			} else if (T016flag == 2) {
				PlayerPrefs.SetInt ("Item16", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
		int T017flag = PlayerPrefs.GetInt ("Item17");
		if (T017flag == 1 || T017flag == 2) {
			Selectitem = 17;
			LongPressCheck();
			if (T017flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item17", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(2.2f, -3.4f, 10);
			} else if (T017flag == 2) {
				PlayerPrefs.SetInt ("Item17", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
		int T018flag = PlayerPrefs.GetInt ("Item18");
		if (T018flag == 1 || T018flag == 2) {
			Selectitem = 18;
			LongPressCheck();
			if (T018flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item18", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(2.2f, -3.4f, 10);
			} else if (T018flag == 2) {
				PlayerPrefs.SetInt ("Item18", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}
		int T019flag = PlayerPrefs.GetInt ("Item19");
		if (T019flag == 1 || T019flag == 2) {
			Selectitem = 19;
			LongPressCheck();
			if (T019flag == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item19", 2);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(2.2f, -3.4f, 10);
			} else if (T019flag == 2) {
				PlayerPrefs.SetInt ("Item19", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_001");
				GameObject ItemWakuSS = GameObject.Find("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3(0, 15f, 10);
			}
		}

	}

	/// <summary>
	/// Turns every selected item (state 2) among Item01–Item19 back to held (1) and leaves states 0
	/// and 3 alone. It does not move ItemWakuSS; each caller places the highlight itself right
	/// afterwards.
	/// </summary>
	void Sentakukaijyo()
	{
		OneTimeHens = PlayerPrefs.GetInt ("Item01");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item01", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item02");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item02", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item03");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item03", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item04");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item04", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item05");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item05", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item06");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item06", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item07");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item07", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item08");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item08", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item09");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item09", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item10");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item10", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item11");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item11", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item12");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item12", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item13");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item13", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item14");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item14", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item15");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item15", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item16");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item16", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item17");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item17", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item18");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item18", 1);

		}
		OneTimeHens = 0;
		OneTimeHens = PlayerPrefs.GetInt ("Item19");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item19", 1);

		}
		OneTimeHens = 0;
	}
}
