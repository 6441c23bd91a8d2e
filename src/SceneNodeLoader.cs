/*
 * Loads a high or low detail prefab depending on the global shader LOD, then raises that LOD to
 * minShaderLod if it is lower. The saved value is restored on destroy.
 */
using UnityEngine;
using GameQualitySetting;

public class SceneNodeLoader : MonoBehaviour {
    public string highNodePath = "";
    public string lowNodePath = "";
    public int minShaderLod = 0;
    private int oldLod = 0;
	// Use this for initialization
	void Start () {
        oldLod = Shader.globalMaximumLOD;

        if (oldLod > 50)
        {
            GameObject tPrefab = Resources.Load<GameObject>(highNodePath);

            if (tPrefab != null)
            {
                GameObject tObj = (GameObject)Instantiate(tPrefab, Vector3.zero, Quaternion.identity);
                tObj.transform.SetParent(this.transform);
            }
        }
        else
        {
            GameObject tPrefab = Resources.Load<GameObject>(lowNodePath);

            if (tPrefab != null)
            {
                GameObject tObj = (GameObject)Instantiate(tPrefab, Vector3.zero, Quaternion.identity);
                tObj.transform.SetParent(this.transform);
            }
        }

        // The node is chosen before this raise. For example, a global LOD of 40 with minShaderLod
        // 100 loads the low node, sets the LOD to 100, and puts 40 back in OnDestroy.
        if (oldLod < minShaderLod)
        {
            Shader.globalMaximumLOD = minShaderLod;
        }
    }

    void OnDestroy()
    {
        Shader.globalMaximumLOD = oldLod;
    }
}
