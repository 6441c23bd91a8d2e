/// <summary>
/// 行为树节点组装
/// </summary>
using UnityEngine;
using fb;

public class BevNodeTreeFactory : MonoBehaviour
{
    /// <summary>
    /// 创建AI总树
    /// </summary>
    /// <param name="_data"></param>
    /// <param name="_game"></param>
    /// <returns></returns>
    public static BevNode CreateAITree(SFMaincityAiTreeTR _data, GameObject _game, float _modelHeight)
    {
        // The root is built with no parent, and its precondition comes from the record's
        // trigger_type and trigger_paras.
        BevNode aiRoot = BevNodeHumanActionFactory.CreateHumanAIAction(_data, null, BevNodePreconFactory.CreatePreCondition((int)_data.trigger_type, _data.trigger_paras),
            _game,_modelHeight);
        if (!string.IsNullOrEmpty(_data.children_action))
        {
            CreateTreeChild(aiRoot, _data.children_action, _game, _modelHeight);
        }
        return aiRoot;
    }

    /// <summary>
    /// 创建Ai子树
    /// </summary>
    /// <param name="_parent">父节点</param>
    /// <param name="_str">子动作</param>
    public static void CreateTreeChild(BevNode _parent, string _str, GameObject _game, float _modelHeight)
    {
        // children_action holds record ids split on '#'. Each id goes through int.Parse, so an
        // empty or non-numeric segment such as the middle of "3##4" throws, and each record is
        // fetched from LocalDataManager.
        string[] sArray = _str.Split(new char[1] { '#' });
        for (int i = 0; i < sArray.Length; i++)
        {
            SFMaincityAiTreeTR data = (SFMaincityAiTreeTR)LocalDataManager.getInstance().GetDataById(int.Parse(sArray[i]), typeof(SFMaincityAiTreeTR));
            // Each child is created with _parent as its parent node, so siblings are built in the
            // order their ids are listed.
            BevNode child = BevNodeHumanActionFactory.CreateHumanAIAction(data, _parent, BevNodePreconFactory.CreatePreCondition((int)data.trigger_type,
                data.trigger_paras), _game, _modelHeight);
            if (!string.IsNullOrEmpty(data.children_action))
            {
                // Recursion builds each child's whole subtree before its next sibling, so the tree
                // is built depth-first.
                CreateTreeChild(child, data.children_action, _game, _modelHeight);
            }
        }
    }
}
