using UnityEngine;

public class HorizonalRotateToObj : MonoBehaviour {

    public GameObject RelativeObj;

	// Use this for initialization
	void Start () {
        // Pivot takes this object's x and y and the target's z, so the 180-degree turn about the
        // vertical axis swings it across toward the target's depth.
        Vector3 pos = new Vector3(this.transform.position.x, this.transform.position.y, RelativeObj.transform.position.z);
        gameObject.transform.RotateAround(pos, Vector3.up, 180);
	}
	
	// Update is called once per frame
	void Update () {        
	}
}
