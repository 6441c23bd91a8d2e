using UnityEngine;

/// <summary>
/// Scrolls the main texture of this object's material by XSpeed and YSpeed (UV units a second).
/// </summary>
public class UVMove : MonoBehaviour
{
    public float XSpeed = 0f;
    public float YSpeed = 0f;

    private Material mat;

    private void Start()
    {
        Renderer render = GetComponent<Renderer>();
        if (render != null)
            mat = render.material;
    }

    private void Update()
    {
        if (mat == null)
            return;
        Vector2 offset = mat.mainTextureOffset;
        offset.x = Mathf.Repeat(offset.x + XSpeed * Time.deltaTime, 1f);
        offset.y = Mathf.Repeat(offset.y + YSpeed * Time.deltaTime, 1f);
        mat.mainTextureOffset = offset;
    }
}
