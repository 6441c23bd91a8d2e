/*
 * At Start, sets _Color on the shared material of each listed transform's MeshRenderer; because
 * the material is shared, every renderer using it changes too.
 */
using UnityEngine;

public class SceneColorControl : MonoBehaviour
{

    public Color color;
    public Transform[] trans;
    public void changeColor()
    {
        if (trans != null && trans.Length > 0)
        {
            for (int i = 0; i < trans.Length; i++)
            {
                trans[i].GetComponent<MeshRenderer>().sharedMaterial.SetColor("_Color", color);
            }
        }
    }

    void Start()
    {
        changeColor();
    }
}
