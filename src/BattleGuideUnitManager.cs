/*
 * Chooses the monster group for a guide battle wave and sets a kill energy coefficient on each of
 * its monsters. The method returns the inherited _heroUnitDatas dictionary, not the monsters;
 * callers read the monsters through MonsterGroupData.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleGuideUnitManager : BattleUnitManager
{
    MonsterGroupData monsterGroup;
    public BattleGuideUnitManager()
    {
        
    }

    public MonsterGroupData MonsterGroupData { get { return monsterGroup; } }
  
    public Dictionary<string, BattleUnitData> CreateBattleUnitData(int _wave)
    {
        int monsterPrefabId = 0;
        // Only waves 1 and 2 build a new group. Any other wave keeps the group stored by an
        // earlier call, or null if there was none, and the loop below skips a null group.
        if (_wave == 1)
            monsterGroup = new MonsterGroupData(1000201, 1, ref monsterPrefabId, 1);
        else if (_wave == 2)
            monsterGroup = new MonsterGroupData(1000401, 1, ref monsterPrefabId, 1);

        if (monsterGroup != null && monsterGroup.Monsters != null)
        {
            for (int i = 0, count = monsterGroup.Monsters.Length; i < count;i++ )
            {
                if (monsterGroup.Monsters [i].id == "1000212201" || monsterGroup.Monsters [i].id == "1000212101" || monsterGroup.Monsters [i].id == "1000211501"  )
                {
                    monsterGroup.Monsters [i].kill_energy_coefficient = 500;
                }
                else
                {
                    monsterGroup.Monsters [i].kill_energy_coefficient = 20;
                }
            }
        }
  
        return _heroUnitDatas;
    }
}
