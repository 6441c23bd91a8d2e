/*
 * Holds the map layout for one fight: six hero spawn slots, a camera spawn pose, a fight direction
 * along +X and a reference point at centerZ. The data constructor reads the fight id and type,
 * shifts the spawn slots along the fight direction and hides the tagged scene objects. Initial
 * must then be called with the BattleFieldManager, because fightRight and the world-center helpers
 * depend on it. EndBattle shows the scene back again.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleMapManager
{
    Vector3 fightForward = new Vector3(1, 0, 0);
    Vector3 endPos;
    Vector3 fightRight;

    public const float UnitPosY = 0.0f;
    Vector3 centerZ = new Vector3(-15.6f, 0, 0);

    Vector3 cameraSpawnPos = new Vector3(5f, 21f, -32f);
    Vector3 cameraSpawnElur = new Vector3(32, 0, 0);

    Vector3[] heroSpawnPos = new Vector3[]
    {
        /// 新战斗 start
        new Vector3(6.4f, 0f, 0f),
		new Vector3(3.2f, 0f, 0f),
		new Vector3(0.2f, 0f, 0f),
		new Vector3(5.6f, 0f, 1.7f),
		new Vector3(2.4f, 0f, 1.7f),
		new Vector3(-0.9f, 0f, 1.7f),
        /// 新战斗 end
	};

    Vector3 sceneBackoldPos = Vector3.zero;

    SmallMapData currentSmallMap;
    private int fightID;
    private int triggerIndex;

    BattleFieldManager battleManager;

    int mapType;

    GameObject sceneEffect;
    GameObject sceneBack;
    public static bool CREAT_ALL_ENEMY_START = false;

    public BattleMapManager(SmallMapData _data, int _type = 1)
    {
        currentSmallMap = _data;
        
        if (currentSmallMap != null)
        {
            fightID = currentSmallMap.FightTempleID;
        }
        else
        {
            Debuger.LogError("[BattleMapManager] currentSmallMap is NULL");
            // With null data the constructor stops here, so fightID stays 0, endPos stays zero and
            // neither scene object is hidden.
            return;
        }

        mapType = _data.SmallMapOtherData.fight_type;

        // endPos is taken before the slots are shifted, so with the default first slot it is
        // (1006.4, 0, 0) whatever the map translation.
        endPos = heroSpawnPos[0] + fightForward * 1000;

        // translation scales the unit forward vector, so a translation of 2 moves every spawn slot
        // by (2, 0, 0).
        Vector3 offset = _data.SmallMapOtherData.translation * fightForward;
        cameraSpawnPos += offset;
        for (int i = 0, count = heroSpawnPos.Length; i < count; i++)
        {
            heroSpawnPos[i] += offset;
        }

        cameraSpawnPos = new Vector3(5f, 21f, -32f);
        cameraSpawnElur = new Vector3(32, 0, 0);

        sceneEffect = GameObject.FindGameObjectWithTag("SceneEffect");
        if(sceneEffect != null)
        {
            sceneEffect.SetActive(false);
        }
        sceneBack = GameObject.FindGameObjectWithTag("SceneBack");
        if (sceneBack != null)
        {
            sceneBack.SetActive(false);
        }
    }

    public BattleMapManager()
    {
        cameraSpawnPos = new Vector3(5f, 21f, -32f);
        cameraSpawnElur = new Vector3(32, 0, 0);

        endPos = heroSpawnPos[0] + fightForward * 1000;

        sceneEffect = GameObject.FindGameObjectWithTag("SceneEffect");
        if (sceneEffect != null)
        {

            sceneEffect.SetActive(false);

        }
        sceneBack = GameObject.FindGameObjectWithTag("SceneBack");
    }
    #region properties
    public Vector3 FightForward { get { return fightForward; } }
    public Vector3 EndPos { get { return endPos; } }
    public Vector3 FightRight { get { return fightRight; } }
    /// <summary>
    /// Projects the point's offset from centerZ onto fightRight. With fightRight (0, 0, -1), the
    /// point (0, 0, 3) gives (0, 0, 3). Before Initial, fightRight is zero and so is the result.
    /// </summary>
    public Vector3 GetUnitCenterZOffset(Vector3 _point)
    {
        return fightRight * Vector3.Dot(_point - centerZ, fightRight);
    }
    public Vector3 CameraSpawnPos { get { return cameraSpawnPos; } }
    public Vector3 CameraSpawnElur { get { return cameraSpawnElur; } }
    public Vector3[] HeroSpawnPos { get { return heroSpawnPos; } }

    public SmallMapData CurrentSmallMapData { get { return currentSmallMap; } }
    public int FightId { get { return fightID; } }
    #endregion
    public void ResetSceneBack()
    {
        if (sceneBack != null && !sceneBack.activeInHierarchy)
        {
            sceneBack.SetActive(true);
        }
    }

    public void SetHeroSpawnPos(List<Vector3> _posList)
    {
        // Reads exactly six entries, one per slot; a shorter list throws and extra entries are
        // ignored.
        for (int i = 0, count = heroSpawnPos.Length; i < count; i++)
        {
            heroSpawnPos[i] = _posList[i];
        }
    }

    public void EndBattle()
    {
        ResetSceneBack();
    }

    public void Initial(BattleFieldManager _mgr)
    {
        battleManager = _mgr;
        // Turns fightForward a quarter turn in the XZ plane, so (1, 0, 0) becomes (0, 0, -1).
        fightRight = new Vector3(fightForward.z, fightForward.y, -fightForward.x);
        triggerIndex = 0;
    }

    public Vector3 GetWorldCenterPoint()
    {
        Vector3 cameraPos = battleManager.FightCamControl.CameraPos;
        // Removes the camera's sideways offset and then drops its height, so a camera at (5, 21,
        // -32) yields (5, 0, 0).
        cameraPos -= GetUnitCenterZOffset(cameraPos);
        return new Vector3(cameraPos.x, centerZ.y, cameraPos.z);
    }

    public Vector3 CreatPointFromWorldCenterBackRadius(int _type, Vector3 _forward)
    {
        Vector3 target = GetWorldCenterPoint();

        // Types 0, 1 and 2 back away 2.3, 5 and 6.5 units against _forward; any other type starts
        // from the center itself.
        if (_type == 0)
            target -= _forward * 2.3f;
        else if (_type == 1)
            target -= _forward * 5.0f;
        else if (_type == 2)
            target -= _forward * 6.5f;

        // The final 1.5-unit scatter goes through the field manager's MapData rather than this
        // instance.
        target = battleManager.MapData.CreatPointFromUnitBackRadius(target, 1.5f, _forward);

        return target;
    }

    public Vector3 CreatPointFromUnitBackRadius(Vector3 _target, float radius, Vector3 _forward)
    {
        Vector3 target = _target - Utils.CreatArcDir(_forward, 0.1f, 0.9f) * radius;

        return target;
    }

    public virtual bool CheckEnemyLoadOver()
    {
        // Needs currentSmallMap, which only the data constructor sets. Because Initial resets
        // triggerIndex to 0, this is true at once only for a map with no monster groups.
        if (triggerIndex >= currentSmallMap.MonsterGroupDataList.Count)
        {
            return true;
        }

        return false;
    }

    public bool CheckTriggerGroupOver()
    {
        return false;
    }
}
