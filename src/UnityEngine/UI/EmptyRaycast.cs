/*
 * Graphic that clears its mesh on every rebuild, so it draws nothing yet can still be a raycast
 * target.
 */
namespace UnityEngine.UI
{
    [System.Serializable]
    public class EmptyRaycast : MaskableGraphic
    {
        protected EmptyRaycast()
        {
            useLegacyMeshGeneration = false;
        }

        protected override void OnPopulateMesh(VertexHelper toFill)
        {
             toFill.Clear();
        }
    }
}
