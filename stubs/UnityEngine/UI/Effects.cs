// Stand-in for UnityEngine.UI.BaseMeshEffect (com.unity.ugui): the base of mesh effects, which
// edit the VertexHelper of the Graphic on the same object.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	[ExecuteInEditMode]
	public abstract class BaseMeshEffect : UIBehaviour
	{
		public abstract void ModifyMesh(VertexHelper vh);
	}
}
