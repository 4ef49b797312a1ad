using UnityEngine;
using DG.Tweening;

public class DoTwnPinPong	: MonoBehaviour {
	
	public float ZahyouY;
	public float PlayTimes;

    void Start()
    {
        // Only y changes, and z is dropped to 0 by the two-argument Vector3. A loop count of -1
        // makes the yoyo run forever.
        transform.DOMove(new Vector3(transform.position.x, ZahyouY), PlayTimes)
            .SetLoops(-1, LoopType.Yoyo);
    }

    // Update is called once per frame
	void Update () {
	
	}
}
