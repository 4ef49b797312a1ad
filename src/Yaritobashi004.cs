/*
 * Plays SE_014 on Start and moves the object to a fixed point over 0.7 s while scaling it to 0.2.
 * When it arrives, Chien plays SE_011, fades ninja002 out over 2 s and Fukitutu over 1.9 s,
 * destroys Toub047 and hides this object at once. Chien2 then destroys Toub044 and this object.
 */
using UnityEngine;
using DG.Tweening;


public class Yaritobashi004 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        //SE_014を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_014");

        transform.DOLocalMove(new Vector3(57.67f, -57.63f, 0f), 0.7f).SetEase(Ease.OutQuad);
        transform.DOScale(new Vector3(0.2f, 0.2f, 0.2f), 0.7f).SetEase(Ease.OutQuad);
        Invoke("Chien", 0.7f);
    }

    void Chien()
    {
        //SE_011を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_011");
        GameObject ninja002 = GameObject.Find("ninja002");
        ninja002.GetComponent<Renderer>().material.DOFade(0 , 2);
        Destroy(GameObject.Find("Toub047"));
        this.GetComponent<Renderer>().material.DOFade(0, 0);
        GameObject Fukitutu = GameObject.Find("Fukitutu");
        Fukitutu.GetComponent<Renderer>().material.DOFade(0, 1.9f);
        Invoke("Chien2", 2);
    }

    void Chien2()
    {
        Destroy(GameObject.Find("Toub044"));
        Destroy(this.gameObject);
    }
}
