using UnityEngine;
using DG.Tweening;


public class Yaritobashi003 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Same throw as Yaritobashi001, landing 60 units left and 20 units lower, with the same 0
        // to 4 spread.
        float Iti = Random.value * 4;

        //SE_014を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_014");
        transform.DOLocalMove(new Vector3(66 + Iti, -66, 0), 2).SetEase(Ease.OutQuad);
        transform.DOScale(new Vector3(1f, 1f, 1f), 2).SetEase(Ease.OutQuad);
        Destroy(this.gameObject, 2);
    }
}
