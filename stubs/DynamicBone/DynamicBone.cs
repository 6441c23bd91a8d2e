// Stand-in for the Dynamic Bone asset's DynamicBone component: switched on and off by cutscene events; no bones are simulated.
using UnityEngine;

public class DynamicBone : MonoBehaviour
{
}
