using UnityEngine;


public class RotateBy : MonoBehaviour {

    public Vector3 axis;

	// Use this for initialization
	void Start () {
	    
	}

    public float RotateSpeed = 100f;
    // Update is called once per frame
    void Update () {
        //很简单的代码。 每一帧都沿着中心轴旋转一个角度　axis表示轴的（x,y,z）
        transform.Rotate(axis, RotateSpeed * Time.deltaTime);
    }
}
