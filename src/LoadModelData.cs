using UnityEngine;

/// <summary>
/// Placed in a cutscene prefab: names a model or effect that CutsceneManager loads when the
/// cutscene starts, and where it goes.
/// </summary>
public class LoadModelData : MonoBehaviour
{
    /// <summary>
    /// 0 actor model (a second one of the same group is hung on the first), 1 effect, 3 face
    /// group; other types are not loaded.
    /// </summary>
    public int prefab_type;
    /// <summary>
    /// Models with the same group share one loaded copy.
    /// </summary>
    public int group_id;
    public string prefab_name;
    /// <summary>
    /// Child of the model that the effect or face animation attaches to.
    /// </summary>
    public string child_name;
}
