/*
 * Loads the Resources prefab at effectPath and parents it to this object, but only when the
 * quality setting equals 1 or the device quality is above 1.
 */
using UnityEngine;
using GameQualitySetting;
public class SceneEffectLoader : MonoBehaviour {
    public string effectPath = "";
	// Use this for initialization
	void Start () {
        if (GameQualityManager.Quality == 1 || GameQualityManager.GetDeviceQuality() > 1)
        {
            GameObject tPrefab = Resources.Load<GameObject>(effectPath);

            if (tPrefab != null)
            {
                GameObject tObj = (GameObject)Instantiate(tPrefab, Vector3.zero, Quaternion.identity);
                tObj.transform.SetParent(this.transform);
            }
        }
    }
}
