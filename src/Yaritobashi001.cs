using UnityEngine;
using DG.Tweening;


public class Yaritobashi001 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Adds a random horizontal spread of 0 to 4 units to where the thrown object lands.
        float Iti = Random.value * 4;

        //SE_014を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_014");

        transform.DOLocalMove(new Vector3(126 + Iti, -46, 0), 2).SetEase(Ease.OutQuad);
        transform.DOScale(new Vector3(1f, 1f, 1f), 2).SetEase(Ease.OutQuad);
        // The object is destroyed at 2 s, the same moment its 2 s tween ends.
        Destroy(this.gameObject, 2);
    }
}
