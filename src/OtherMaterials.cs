/*
 * Holds a list of materials that can be assigned in the Unity inspector.
 */
using UnityEngine;
using System.Collections.Generic;

public class OtherMaterials : MonoBehaviour {
	public List<Material> otherMaterials;
}
