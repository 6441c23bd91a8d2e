using UnityEngine;

public class DontDestroy : MonoBehaviour {

	// Use this for initialization
	void Awake () {

        // This runs in Awake, before any Start of this frame.
        DontDestroyOnLoad(this.gameObject);
	}
}
