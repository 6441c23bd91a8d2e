using System.Collections.Generic;
using IXMENEX.PropertySys;
using IXMENEX.StableMath;
using SOLRAZO.Battle;
using Xunit;

namespace Game.Tests
{
    // The rules of a battle's roles, on the started game's shipped battle JSON: role 1 (the hero) and 9201 (the
    // monster), the formation of global row 1.
    [Collection("started game")]
    public class BattleTests
    {
        const int HeroId = 1;
        const int EnemyId = 9201;
        private readonly StartedGame game;

        public BattleTests(StartedGame game)
        {
            this.game = game;
        }

        static PropertyCompont Props(long maxHp, float physicalVampire)
        {
            PropertyCompont p = new PropertyCompont();
            p.Set(PropType.MaxHpBase, maxHp, true);
            p.Set(PropType.PhysicalVampireBase, physicalVampire, true);
            p.Set(PropType.MaxMpBase, 1000L, true);
            p.Set(PropType.MpBeHitBase, 0.5f, true);
            p.Set(PropType.ShiledStrengthenBase, 1f, true);
            return p;
        }

        // A hero and one enemy of wave 1 joined by the battle field (OneBattle.GameStart -> battleManager.Ready); with
        // secondEnemy, a second enemy e2 beside it (posIndex 2).
        static OneBattle JoinTwoRoles(float heroPhysicalVampire = 0f, bool secondEnemy = false)
        {
            Dictionary<string, SOLRAZORoleAllData> roles = new Dictionary<string, SOLRAZORoleAllData>();
            roles.Add("h1", new SOLRAZORoleAllData { serverId = "h1", roleId = HeroId, posIndex = 1, property = Props(1000, heroPhysicalVampire) });
            roles.Add("e1", new SOLRAZORoleAllData { serverId = "e1", roleId = EnemyId, posIndex = 1, isEnemy = true, property = Props(1000, 0f) });
            SOLRAZOBattleFieldData field = new SOLRAZOBattleFieldData { id = 1, origin = Vector3.zero };
            field.waves = new SOLRAZORolePosData[][] { new SOLRAZORolePosData[] { new SOLRAZORolePosData { serverId = "e1", roleId = EnemyId, posIndex = 1 } } };
            if (secondEnemy)
            {
                roles.Add("e2", new SOLRAZORoleAllData { serverId = "e2", roleId = EnemyId, posIndex = 2, isEnemy = true, property = Props(1000, 0f) });
                field.waves[0] = new SOLRAZORolePosData[] { field.waves[0][0], new SOLRAZORolePosData { serverId = "e2", roleId = EnemyId, posIndex = 2 } };
            }

            OneBattle battle = new OneBattle();
            battle.SetData(roles, field, 7);
            battle.Init();
            battle.GameStart(false);
            return battle;
        }

        static SOLRAZOBattleRole Role(OneBattle battle, SOLRAZORoleBattleType side)
        {
            return battle.battleManager.Roles.Find(r => r.battleType == side);
        }

        // typeId 200 is the control effect; its kind is named in the config json (an array of one object, as
        // in the tables). Probability 0,0,0,1 always lands.
        static SOLRAZORoleSkillEffectData Dizzy()
        {
            return new SOLRAZORoleSkillEffectData
            {
                id = 9200, typeId = 200, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 1f, interval = 1f, awakeTrigger = true, overlyingNum = 1,
                jsonString = "[{\"outControlType\":\"DIZZY\"}]",
            };
        }

        [Fact]
        public void DizzyControlFromTheHeroHoldsTheEnemyUntilItsLifeTimeEnds()
        {
            OneBattle battle = JoinTwoRoles();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            Assert.Equal(-2f, hero.Position.x);
            // The enemy of wave 1 stands mirrored across the field's origin, one battleWaveDis further back.
            Assert.Equal(12f, enemy.Position.x);

            enemy.AddEffect(hero.GetAllSkill()[0], Dizzy(), hero);

            Assert.Equal(SOLRAZORoleState.OUTCONTROL, enemy.currentState);
            Assert.Equal(1, enemy.GetNumEffectByType(SOLRAZOConstData.RoleSkillEffect.IRONSHACKLETYPEID));
            Assert.Equal(0, enemy.GetNumEffectByType(SOLRAZOConstData.RoleSkillEffect.FREEZETYPEID));
            Assert.True(enemy.IsHaveDontHitEffect());

            // A hit while controlled: 300 of 1000 HP, and MpBeHit 0.5 of a 30% loss of MaxMp 1000 gives 150 energy.
            enemy.OpreateHp(-300, hero, enemy.AllEffects[0], SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(700, enemy.CurrentHp);
            Assert.Equal(150, enemy.currentAnger);

            enemy.Update(0.5f);
            Assert.Equal(SOLRAZORoleState.OUTCONTROL, enemy.currentState);
            enemy.Update(0.6f);
            Assert.Equal(0, enemy.GetNumEffectByType(SOLRAZOConstData.RoleSkillEffect.IRONSHACKLETYPEID));
            Assert.Equal(SOLRAZORoleState.IDLE, enemy.currentState);
        }

        // Once the battle starts (the players and wave 1 in the field), the front role of a side (the base of the
        // TEAMFRONT and ENEMYFRONT targets) is its live role nearest the other side: the hero, the enemy.
        [Fact]
        public void FrontRoleOfEachSideIsItsLiveRole()
        {
            OneBattle battle = JoinTwoRoles();
            battle.battleManager.Start();
            Assert.Same(Role(battle, SOLRAZORoleBattleType.PLAYER), battle.battleManager.GetFrontRoleByType(SOLRAZORoleBattleType.PLAYER));
            Assert.Same(Role(battle, SOLRAZORoleBattleType.ENEMY), battle.battleManager.GetFrontRoleByType(SOLRAZORoleBattleType.ENEMY));
        }

        // Effect 22 (probability 1) cancels a hit on its holder: the hp stays, it is not healed by the hit's amount.
        [Fact]
        public void DamageCancelEffectKeepsTheHpWithoutHealing()
        {
            OneBattle battle = JoinTwoRoles();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            enemy.AddEffect(hero.GetAllSkill()[0], Dizzy(), hero);
            SOLRAZORoleSkillEffectBase hit = enemy.AllEffects[0];
            enemy.OpreateHp(-300, hero, hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(700, enemy.CurrentHp);

            SOLRAZORoleSkillEffectData cancel = new SOLRAZORoleSkillEffectData
            {
                id = 9022, typeId = 22, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 10f, overlyingNum = 1,
                jsonString = "[{\"probability\":\"1\"}]",
            };
            enemy.AddEffect(hero.GetAllSkill()[0], cancel, enemy);
            enemy.OpreateHp(-200, hero, hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(700, enemy.CurrentHp);
        }

        // Lifesteal: a physical hit (damage type 1) gives the sender PhysicalVampire of the damage back,
        // a magic hit (2) gives MagicVampire, which is 0 here.
        [Fact]
        public void PhysicalHitHealsTheSenderByItsPhysicalVampireShare()
        {
            OneBattle battle = JoinTwoRoles(0.2f);
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            enemy.AddEffect(hero.GetAllSkill()[0], Dizzy(), hero);
            SOLRAZORoleSkillEffectBase hit = enemy.AllEffects[0];

            // Actual damage (5) to the hero takes nothing back.
            hero.OpreateHp(-400, enemy, hit, SOLRAZOSkillEffectHitType.NORMAL, 5);
            Assert.Equal(600, hero.CurrentHp);
            enemy.OpreateHp(-200, hero, hit, SOLRAZOSkillEffectHitType.NORMAL, 2);
            Assert.Equal(800, enemy.CurrentHp);
            Assert.Equal(600, hero.CurrentHp);
            enemy.OpreateHp(-500, hero, hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(300, enemy.CurrentHp);
            Assert.Equal(700, hero.CurrentHp);
        }

        // Shield 235 of 500: it takes a hit whole while it lasts, then only what is left of it, and is gone.
        [Fact]
        public void ShieldAbsorbsHitsOnlyUpToItsCapacity()
        {
            OneBattle battle = JoinTwoRoles();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            enemy.AddEffect(hero.GetAllSkill()[0], Dizzy(), hero);
            SOLRAZORoleSkillEffectBase hit = enemy.AllEffects[0];
            hero.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9235, typeId = 235, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 1f, overlyingNum = 1,
                jsonString = "[{\"effectNum\":\"500\"}]",
            }, hero);

            hero.OpreateHp(-300, enemy, hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(1000, hero.CurrentHp);
            hero.OpreateHp(-300, enemy, hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(900, hero.CurrentHp);
            Assert.Equal(0, hero.GetNumEffectByType(235));
            hero.OpreateHp(-300, enemy, hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(600, hero.CurrentHp);
        }

        // Effect 1540 from the hero: its hit on a role that holds the named effect type (here the dizzy, 200) is
        // lessened by effectPct of the damage.
        [Fact]
        public void Effect1540LessensTheHitOnARoleHoldingTheNamedEffect()
        {
            OneBattle battle = JoinTwoRoles();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            enemy.AddEffect(hero.GetAllSkill()[0], Dizzy(), hero);
            SOLRAZORoleSkillEffectBase hit = enemy.AllEffects[0];
            hero.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9540, typeId = 1540, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 1f, overlyingNum = 1,
                jsonString = "[{\"effectPct\":\"0.5\",\"effectType\":200}]",
            }, hero);

            enemy.OpreateHp(-400, hero, hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(800, enemy.CurrentHp);
        }

        // Effect 4 revives its owner only with its probability: at probability 0 the hero that dies keeps dead.
        [Fact]
        public void ReviveEffectWithProbabilityZeroLeavesTheOwnerDead()
        {
            OneBattle battle = JoinTwoRoles();
            battle.battleManager.Start();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            enemy.AddEffect(hero.GetAllSkill()[0], Dizzy(), hero);
            SOLRAZORoleSkillEffectBase hit = enemy.AllEffects[0];
            hero.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9004, typeId = 4, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 10f, overlyingNum = 1, markType = SOLRAZOEffectMarkType.DEADNOTCLEAN,
                jsonString = "[{\"hp\":\"500\",\"probability\":\"0\"}]",
            }, hero);

            hero.OpreateHp(-1000, enemy, hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            hero.Update(0.1f);
            Assert.Equal(SOLRAZORoleState.DIE, hero.currentState);
            hero.Update(10f);
            Assert.Equal(0, hero.CurrentHp);
            Assert.Equal(SOLRAZORoleState.DESTORY, hero.currentState);
        }

        // Effect 8's shiledStrengthenAdd raises the owner's shield strength: 1 more doubles a shield of 200 to 400.
        [Fact]
        public void ShieldStrengthenBonusEnlargesTheOwnersShield()
        {
            OneBattle battle = JoinTwoRoles();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            enemy.AddEffect(hero.GetAllSkill()[0], Dizzy(), hero);
            SOLRAZORoleSkillEffectBase hit = enemy.AllEffects[0];
            hero.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9008, typeId = 8, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 10f, overlyingNum = 1,
                jsonString = "[{\"shiledStrengthenAdd\":\"1\"}]",
            }, hero);
            hero.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9235, typeId = 235, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 1f, overlyingNum = 1,
                jsonString = "[{\"effectNum\":\"200\"}]",
            }, hero);

            hero.OpreateHp(-300, enemy, hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(1000, hero.CurrentHp);
        }

        // Effect 61 absorbs reducePct of a hit only when the hit takes the owner's HP to triggerHpPct of
        // MaxHp or below: not at full HP, then on the hit that crosses the line.
        [Fact]
        public void LowHpAbsorbEffectActsOnlyWhenTheHitLeavesTheOwnerLow()
        {
            OneBattle battle = JoinTwoRoles();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            enemy.AddEffect(hero.GetAllSkill()[0], Dizzy(), hero);
            SOLRAZORoleSkillEffectBase hit = enemy.AllEffects[0];
            hero.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9061, typeId = 61, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 10f, overlyingNum = 1,
                jsonString = "[{\"triggerHpPct\":\"0.3\",\"reducePct\":\"0.5\"}]",
            }, hero);

            hero.OpreateHp(-300, enemy, hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(700, hero.CurrentHp);
            hero.OpreateHp(-500, enemy, hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(450, hero.CurrentHp);
        }

        // Effect 236 on the hero (effectPct 0.5) moves a hit's pending hp change toward zero: half of a 400 hit is taken.
        [Fact]
        public void Effect236HalvesTheHitOnItsOwner()
        {
            OneBattle battle = JoinTwoRoles();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            enemy.AddEffect(hero.GetAllSkill()[0], Dizzy(), hero);
            SOLRAZORoleSkillEffectBase hit = enemy.AllEffects[0];
            hero.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9236, typeId = 236, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 1f, overlyingNum = 1,
                jsonString = "[{\"effectPct\":\"0.5\"}]",
            }, hero);

            hero.OpreateHp(-400, enemy, hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(800, hero.CurrentHp);
        }

        // Effect 1430 that the hero put on the enemy (probability 1, effectId 1001): the enemy's hit on the hero gives the
        // hero effect 1001 before the damage lands.
        [Fact]
        public void Effect1430AddsItsEffectToTheSenderWhenTheOwnerHits()
        {
            OneBattle battle = JoinTwoRoles();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            enemy.AddEffect(hero.GetAllSkill()[0], Dizzy(), hero);
            SOLRAZORoleSkillEffectBase hit = enemy.AllEffects[0];
            enemy.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9430, typeId = 1430, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 1f, overlyingNum = 1,
                jsonString = "[{\"effectId\":1001,\"probability\":\"1\"}]",
            }, hero);

            hero.OpreateHp(-300, enemy, hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(1, hero.GetNumEffect(1001));
        }

        // Effect 2002510 as a poison mark (effectNum 100) from a hero of magic attack 1000 on an enemy of magic defence
        // 500: each tick takes about half of 100, not half of the tick before.
        [Fact]
        public void Effect2002510PoisonTicksDealTheSameDamageEachTime()
        {
            OneBattle battle = JoinTwoRoles();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            PropertyCompont attack = Props(1000, 0f);
            attack.Set(PropType.MagicAttackBase, 1000f, true);
            hero.SetPropertyData(attack);
            PropertyCompont defence = Props(1000, 0f);
            defence.Set(PropType.MagicDefenseBase, 500f, true);
            enemy.SetPropertyData(defence);
            enemy.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9251, typeId = 2002510, markType = SOLRAZOEffectMarkType.POISON, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 1f, awakeTrigger = true, overlyingNum = 1,
                jsonString = "[{\"effectNum\":\"100\"}]",
            }, hero);

            for (int tick = 0; tick < 3; tick++)
            {
                long before = enemy.CurrentHp;
                enemy.Update(1f);
                Assert.InRange(before - enemy.CurrentHp, 45, 55);
            }
        }

        // Effect 53 on the hero (triggerPct 1, effectId 1001) answers the hero's own crit: a crit the enemy takes from the
        // hero gives the hero 1001, a crit the hero takes from the enemy does not.
        [Fact]
        public void Effect53AnswersTheOwnersCritNotACritOnTheOwner()
        {
            OneBattle battle = JoinTwoRoles();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            enemy.AddEffect(hero.GetAllSkill()[0], Dizzy(), hero);
            SOLRAZORoleSkillEffectBase hit = enemy.AllEffects[0];
            hero.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9053, typeId = 53, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 10f, overlyingNum = 1,
                jsonString = "[{\"triggerPct\":\"1\",\"hpPct\":\"0\",\"addToTeamPct\":\"0\",\"effectId\":1001}]",
            }, hero);

            hero.OpreateHp(-300, enemy, hit, SOLRAZOSkillEffectHitType.CRIT, 1);
            Assert.Equal(0, hero.GetNumEffect(1001));
            enemy.OpreateHp(-300, hero, hit, SOLRAZOSkillEffectHitType.CRIT, 1);
            Assert.Equal(1, hero.GetNumEffect(1001));
        }

        // Effect 60 on the hero with probability 0 never turns an effect the hero dodges back onto its sender.
        [Fact]
        public void Effect60WithProbabilityZeroDoesNotReflectADodgedEffect()
        {
            OneBattle battle = JoinTwoRoles();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            hero.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9060, typeId = 60, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 10f, overlyingNum = 1,
                jsonString = "[{\"probability\":\"0\"}]",
            }, hero);

            hero.effectCanBeAdd = false;
            hero.AddEffect(enemy.GetAllSkill()[0], Dizzy(), enemy);
            Assert.Equal(0, hero.GetNumEffect(9200));
            Assert.Equal(0, enemy.GetNumEffect(9200));
        }

        // Shield 2820 on the hero (100, limitNum 1, effectId 1001): when a hit breaks it, only one of the two enemies in
        // range gets 1001. The JSON package casts distance to float only from a long, hence its size.
        [Fact]
        public void Effect2820BurstReachesNoMoreEnemiesThanItsLimit()
        {
            OneBattle battle = JoinTwoRoles(0f, true);
            battle.battleManager.Start();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            List<SOLRAZOBattleRole> enemies = battle.battleManager.Roles.FindAll(r => r.battleType == SOLRAZORoleBattleType.ENEMY);
            Assert.Equal(2, enemies.Count);
            enemies[0].AddEffect(hero.GetAllSkill()[0], Dizzy(), hero);
            SOLRAZORoleSkillEffectBase hit = enemies[0].AllEffects[0];
            hero.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9282, typeId = 2820, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 10f, overlyingNum = 1,
                jsonString = "[{\"effectNum\":\"100\",\"distance\":10000000000,\"limitNum\":1,\"effectId\":1001}]",
            }, hero);

            hero.OpreateHp(-300, enemies[0], hit, SOLRAZOSkillEffectHitType.NORMAL, 1);
            Assert.Equal(800, hero.CurrentHp);
            Assert.Equal(1, enemies[0].GetNumEffect(1001) + enemies[1].GetNumEffect(1001));
        }

        // Effect 4020 (probability 1, effectId 1001) from the hero on an enemy that holds a type-203 status gives the enemy
        // the configured status 1001.
        [Fact]
        public void Effect4020AddsItsConfiguredStatusToARoleWithA203Status()
        {
            OneBattle battle = JoinTwoRoles();
            SOLRAZOBattleRole hero = Role(battle, SOLRAZORoleBattleType.PLAYER);
            SOLRAZOBattleRole enemy = Role(battle, SOLRAZORoleBattleType.ENEMY);
            enemy.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9203, typeId = 203, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 10f, overlyingNum = 1,
            }, hero);
            enemy.AddEffect(hero.GetAllSkill()[0], new SOLRAZORoleSkillEffectData
            {
                id = 9402, typeId = 4020, probability = new float[] { 0f, 0f, 0f, 1f },
                lifeTime = 10f, interval = 10f, awakeRelease = true, awakeTrigger = true, overlyingNum = 1,
                jsonString = "[{\"effectNum\":\"10\",\"probability\":\"1\",\"effectId\":1001}]",
            }, hero);

            Assert.Equal(1, enemy.GetNumEffect(1001));
        }
    }
}
