/*
 * Spawns a main-city effect prefab at the object's position and rotation when entered, and
 * destroys it when the node's data is cleared.
 */
using UnityEngine;

public class PlayEffectAction : BevNodeAIAction
{
    private GameObject playGame;
    private GameObject buildEffect;
    private string effectName;
    
    public PlayEffectAction(BevNode parentNode, BevNodePrecondition condition) : base(parentNode, condition)
    {
        m_status = BevRunningStatus.Ready;
    }
    public override void InitData(string _paras, GameObject _game)
    {
        playGame = _game;
        // The parameter string is used directly as the prefab name under ArtEffect/MainCity/.
        effectName = _paras;
    }

    public override void DoEnter(BevNodeInputParam input)
    {
        buildEffect = GameObject.Instantiate(AssetResourcesMgr.Instance.LoadUIPrefab("ArtEffect/MainCity/" + effectName, true)) as GameObject;
        // Position and rotation are copied only once, so the effect does not follow the object
        // afterwards.
        buildEffect.transform.position = playGame.transform.position;
        buildEffect.transform.eulerAngles = playGame.transform.eulerAngles;
    }

    public override void ClearData()
    {
        base.ClearData();
        GameObject.Destroy(buildEffect);
    }
}
