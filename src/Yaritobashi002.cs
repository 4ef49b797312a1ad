/*
 * Plays SE_014 on Start, moves the object to a fixed local point over 1 s while shrinking it to a
 * tenth, then Chien plays SE_011, fades ninja001 out, destroys Toub026 and hides this object at
 * once; Chien2, 2 s later, destroys Toub025 and this object.
 */
using UnityEngine;
using DG.Tweening;


public class Yaritobashi002 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        //SE_014を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_014");

        transform.DOLocalMove(new Vector3(117.5f, -36.9f, 0), 1).SetEase(Ease.OutQuad);
        transform.DOScale(new Vector3(0.1f, 0.1f, 0.1f), 1).SetEase(Ease.OutQuad);
        Invoke("Chien", 1);
    }

    void Chien()
    {
        //SE_011を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_011");
        GameObject ninja001 = GameObject.Find("ninja001");
        ninja001.GetComponent<Renderer>().material.DOFade(0, 2);
        Destroy(GameObject.Find("Toub026"));
        // This object is hidden rather than destroyed, so the pending Invoke of Chien2 still runs.
        this.GetComponent<Renderer>().material.DOFade(0, 0);
        Invoke("Chien2", 2);
    }

    void Chien2()
    {
        Destroy(GameObject.Find("Toub025"));
        Destroy(this.gameObject);
    }
}
