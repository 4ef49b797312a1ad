using UnityEngine;
using DG.Tweening;

public class DoTwnPinPong	: MonoBehaviour {
	
	public float ZahyouY;
	public float PlayTimes;

    void Start()
    {
        // Only y changes. A loop count of -1 makes the yoyo run forever.
        transform.DOMove(new Vector3(transform.position.x, ZahyouY, transform.position.z), PlayTimes)
            .SetLoops(-1, LoopType.Yoyo);
    }

    // Update is called once per frame
	void Update () {
	
	}
}
