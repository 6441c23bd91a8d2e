/*
 * A Unity component whose Start and Update are both empty.
 */
using UnityEngine;

public class XinHaiBossAttackBackState : MonoBehaviour
{

	void Start () {
	
	}
	
	void Update () {
	
	}
}
