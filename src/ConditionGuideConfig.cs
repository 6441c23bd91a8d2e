/*
 * Marker components that label scene objects for the guide system. Each subclass sets tag_obj_type
 * to its own category in Awake, and some carry one extra field: a unit id, a skill id or a click
 * flag. SameUnitGuideSoleTag also reports UI, so only its unitID sets it apart from
 * UIGuideSoleTag.
 */
using UnityEngine;
using fb;

public class BaseGuideSoleTag : MonoBehaviour
{

    public enum GuideSoleTagType
    {
        UI,
        MODEL,
        MMONSTER,
        STORY_PLOT,
        PASS_BATTLE,
        LOGIN_GAME,
        SERVER_MESSAGE,
    }
    /// <summary>
    /// Hidden in the Inspector because every subclass overwrites it in Awake. Before Awake runs it
    /// holds the enum's first value, UI.
    /// </summary>
    [HideInInspector]
    public GuideSoleTagType tag_obj_type;

    public string sole_tag_id;
    public bool isExecuteFinish;
}
public class UIGuideSoleTag:BaseGuideSoleTag
{
    private void Awake()
    {
        tag_obj_type = GuideSoleTagType.UI;
    }

}

public class SameUnitGuideSoleTag:BaseGuideSoleTag
{
    public string unitID;
    /// <summary>
    /// Reports the UI category like UIGuideSoleTag, so code that switches on tag_obj_type cannot
    /// tell the two apart.
    /// </summary>
    private void Awake()
    {
        tag_obj_type = GuideSoleTagType.UI;
    }
}

public class ModelGuideSoleTag:BaseGuideSoleTag
{
    private void Awake()
    {
        tag_obj_type = GuideSoleTagType.MODEL;
    }

}

public class LoginGameGuideSoleTag:BaseGuideSoleTag
{
    private void Awake()
    {
        tag_obj_type = GuideSoleTagType.LOGIN_GAME;
    }
}
public class MessageGuideSoleTag:BaseGuideSoleTag
{
    private void Awake()
    {
        tag_obj_type = GuideSoleTagType.SERVER_MESSAGE;
    }
}
public class MonsterGuideSoleTag:BaseGuideSoleTag
{
    public string skillId;
    private void Awake()
    {
        tag_obj_type = GuideSoleTagType.MMONSTER;
    }
}

public class PassBattleGuideSoleTag:BaseGuideSoleTag
{
    public bool isCanClickBtn;
    private void Awake()
    {
        tag_obj_type = GuideSoleTagType.PASS_BATTLE;
    }
}

public class StoryPlotGuideSoleTag:BaseGuideSoleTag
{
    private void Awake()
    {
        tag_obj_type = GuideSoleTagType.STORY_PLOT;
    }
}
