/*
 * Scrolls the first material's main texture by adding speed times Time.deltaTime on each axis
 * every frame to an offset that starts at zero.
 */
using UnityEngine;

public class test_uv : MonoBehaviour
{

    public float x1speed;
    public float y1speed;

    private Vector2 v1;

    void Start ()
    {

        v1 = Vector2.zero;
    }

    void Update ()
    {
        //计算贴图的位置， 注意东西是Vector2类型的。也可以自己随便写个X,Y方向的浮点值，不一定是90度方向的偏移。
        v1.x += Time.deltaTime * x1speed;
        v1.y += Time.deltaTime * y1speed;

        // Renderer.materials returns per-renderer material copies, so only this object's texture
        // scrolls.
        GetComponent<Renderer>().materials[0].mainTextureOffset = v1;
    }
    }
