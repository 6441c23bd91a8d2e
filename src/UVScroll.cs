using UnityEngine;

public class UVScroll : MonoBehaviour
{
    public float speedX = 0.4f;

    private float offsetX;
    private Material material;

    // Use this for initialization
    void Start()
    {
        // .material gives this renderer its own copy, so other objects sharing the material do not
        // scroll.
        material = gameObject.GetComponent<Renderer>().material;
    }

    // Update is called once per frame
    void Update()
    {
        // With speed 0.4 at 3 s this gives 0.2. A negative speed yields values in (-1, 0].
        offsetX = (speedX * Time.time) % 1;

        Vector2 offset = new Vector2(offsetX, 0f); 
        material.SetTextureOffset("_LightTex", offset);
    }
}
