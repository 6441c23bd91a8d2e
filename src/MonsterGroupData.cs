/// <summary>
/// Bundles one monster group's wave number, per-monster flag ids, battle units and spawn points,
/// exposing them through get-only properties that return the stored arrays themselves.
/// </summary>
public class MonsterGroupData
    {
        int _groupId;
        int _wave;
         int[] _monsterFlagId;
        BattleUnitData[] _monsters;
        int[] _bornPoints;
        bool _isVisible;

        int _boss_num;

        public MonsterGroupData(int id, int wave, ref int flagIdIndex, int fightType)
        {
        }

        public int Wave { get { return _wave; } }
        public int[] MonsterFlagId { get { return _monsterFlagId; } }
        public BattleUnitData[] Monsters { get { return _monsters; } }
        public int[] BornPoint { get { return _bornPoints; } }
    }
