/*
 * Keeps a registry that maps each table key type from the fb namespace to a BasicDataLoader, and
 * hands out either the loader or the Hashtable that its GetData returns. InitDict fills the
 * registry as an iterator, adding one loader per step and pausing after each one. Callers must
 * drive it to completion before every lookup can succeed. GetTable and GetDataLoader only read the
 * shared loaderDict and return null for a type not registered yet. Clean asks each registered
 * loader to clean itself and then empties loaderDict, after which InitDict can fill it again.
 */
using System;
using System.Collections;
using fb;

namespace LocalData
{
    /// <summary>
    /// 构建一个数据字典
    /// +每一个类型 对应一个加载器数据 
    /// +数据的读入 通过加载器工具来进行读入
    /// </summary>
    public class DataLoaderDict
    {
        /// <summary>
        /// Keys are Type objects, and every reader casts the values to BasicDataLoader, so any
        /// other value type throws InvalidCastException when it is read. The field is public and
        /// mutable, so outside code can add, remove or replace entries, or set the field to null.
        /// Clean tolerates a null field, but GetTable and GetDataLoader would throw
        /// NullReferenceException on it.
        /// </summary>
        public Hashtable loaderDict = new Hashtable();

        /// <summary>
        /// Leaves the registry empty. No loader exists until InitDict is iterated, so any lookup
        /// made straight after construction returns null.
        /// </summary>
        public DataLoaderDict() { }

        /// <summary>
        /// Returns the data table of the loader registered for the given key type. It returns null
        /// when the type is not registered or when its stored loader is null. A null type argument
        /// makes Hashtable.ContainsKey throw ArgumentNullException rather than return null.
        /// </summary>
        public Hashtable GetTable(Type type) 
        {
            // The Hashtable indexer would also give null for a missing key, so both the absent-key
            // path and the null-loader path end at the final return null.
            if (loaderDict.ContainsKey(type)) 
            {
                // The explicit cast throws InvalidCastException if outside code stored a
                // non-loader value under this key. Casting a null value succeeds and gives null.
                var loader = (BasicDataLoader)loaderDict[type];
                // Because a null value casts cleanly, this check is what stops a key registered
                // with a null loader from causing a NullReferenceException on GetData.
                if (loader != null)
                { 
                    // Whatever GetData returns, including null, is passed straight back. A null
                    // result from this method therefore does not by itself show that the type is
                    // missing.
                    return loader.GetData();
                }
            }

            // Reached for unregistered types, which includes every type whose Add in InitDict has
            // not run yet. For example, after only the first step of InitDict, a lookup for
            // SBCardWeightTR ends here.
            return null;
        }

        /// <summary>
        /// Returns the loader object itself rather than its table, so callers can use
        /// BasicDataLoader members other than GetData. As in GetTable, an unknown type gives null
        /// and a null type makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public BasicDataLoader GetDataLoader(Type type) 
        {
            // Unlike GetTable, this method does not check the stored value for null. A key
            // registered with a null loader also returns null here, and callers cannot tell it
            // apart from an absent key.
            if (loaderDict.ContainsKey(type))
            {
                // The cast can throw InvalidCastException in the same way as in GetTable when the
                // stored value is not a BasicDataLoader.
                return (BasicDataLoader)loaderDict[type];
            }

            // Callers must test the result for null before using it.
            return null;
        }

        /// <summary>
        /// Releases every registered loader and then empties the registry, so InitDict can run
        /// again without duplicate-key failures. The same Hashtable instance is kept, so any
        /// reference to loaderDict held elsewhere also sees the empty state.
        /// </summary>
        public void Clean() 
        {
            // This guard makes Clean do nothing when the field was set to null from outside or
            // when the registry is empty, for instance before InitDict has run or after an earlier
            // Clean. Calling Clean several times in a row is therefore harmless.
            if (loaderDict == null || loaderDict.Count < 1)
            {
                // Returning here also skips Clear, which would throw NullReferenceException on a
                // null field.
                return;
            }
            // The typed foreach casts each value to BasicDataLoader, so a value of another type
            // throws InvalidCastException partway through the loop. The remaining loaders are then
            // not cleaned and the registry is not cleared. Hashtable enumeration follows hash
            // order rather than the insertion order of InitDict, so loaders are cleaned in no
            // particular order.
            foreach (BasicDataLoader loader in loaderDict.Values) 
            {
                // Null values come through the typed foreach as null, and this check skips them
                // instead of throwing.
                if (loader != null) {
                    // What each loader releases is decided by its own Clean. If one of them
                    // throws, the exception leaves this method before Clear runs, and the registry
                    // keeps all its entries.
                    loader.Clean();
                }
            }
            // Clear runs only after the loop has finished, because changing the Hashtable while
            // its Values collection is being enumerated would invalidate the enumerator. After
            // this line, every lookup returns null until InitDict is driven again.
            loaderDict.Clear();
            
        }

        //在外部加入加载器
        public IEnumerator InitDict(Func<string, byte[]> dataSrc) {
            // InitDict is an iterator, so calling it runs nothing. The first MoveNext on the
            // returned enumerator runs up to the first yield, and that is when this Add happens.
            // Hashtable.Add throws ArgumentException if the key is already present. Running
            // InitDict a second time without Clean therefore fails right here on SBArenaRewardTR,
            // before any later entry is touched.
            loaderDict.Add(typeof(global::fb.SBArenaRewardTR), new SBArenaRewardLoader(dataSrc));
            // Yielding null carries no value; its only effect is to pause. This spreads loader
            // construction over many steps, so whatever drives the enumerator can do other work
            // between them. Current is null at every step.
            yield return null;
            // Worked example: the first MoveNext adds SBArenaRewardTR and returns true, and the
            // second adds SBCardProbabilityChangeTR. Only the third makes SBCardWeightTR visible
            // to GetTable and GetDataLoader. A lookup made between steps sees exactly the entries
            // added so far.
            loaderDict.Add(typeof(global::fb.SBCardProbabilityChangeTR), new SBCardProbabilityChangeLoader(dataSrc));
            yield return null;
            // Nothing checks that a loader matches its key. GetTable(typeof(SBCardWeightTR))
            // returns whatever table the loader stored under that key provides, so a wrongly
            // paired line here would silently serve the wrong table.
            loaderDict.Add(typeof(global::fb.SBCardWeightTR), new SBCardWeightLoader(dataSrc));
            yield return null;
            // Every loader receives the same dataSrc delegate. InitDict itself never invokes it or
            // checks it for null, so when and how bytes are fetched is up to each loader.
            loaderDict.Add(typeof(global::fb.SBChatSystemControlTR), new SBChatSystemControlLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBDanmuTR), new SBDanmuLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBFiestaBossAppearProbabilityTR), new SBFiestaBossAppearProbabilityLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBFiestaBossAppearTR), new SBFiestaBossAppearLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBFiestaJoinRewardTR), new SBFiestaJoinRewardLoader(dataSrc));
            yield return null;
            // Keys are the exact Type objects written here, and lookups match on type equality. A
            // caller passing a base type or a similarly named type gets null, not this loader.
            loaderDict.Add(typeof(global::fb.SBFightCopyXinhaiBossControllerTR), new SBFightCopyXinhaiBossControllerLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBHeroRandCardTR), new SBHeroRandCardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBHeroRandPoolTR), new SBHeroRandPoolLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBHeroRandSpecialCardTR), new SBHeroRandSpecialCardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBHeroRandSpecialCountTR), new SBHeroRandSpecialCountLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBHeroRandSpecialRechargeTR), new SBHeroRandSpecialRechargeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBHeroRandSpecialRegisterTR), new SBHeroRandSpecialRegisterLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBHeroRandSpecialTimeTR), new SBHeroRandSpecialTimeLoader(dataSrc));
            yield return null;
            // If iteration is abandoned partway, for example by stopping the driving loop or
            // disposing the enumerator, the registry keeps only the entries up to the last
            // executed Add. Later types stay unregistered, and Clean still handles the partial
            // set.
            loaderDict.Add(typeof(global::fb.SBItemIdIdipTR), new SBItemIdIdipLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBLevelPoolTR), new SBLevelPoolLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBLoginMailTR), new SBLoginMailLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBMissionTypeTR), new SBMissionTypeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBNoticePushTR), new SBNoticePushLoader(dataSrc));
            yield return null;
            // An exception thrown by any loader constructor propagates out of MoveNext at that
            // step. Its entry and all later ones are never added, while the earlier ones remain
            // registered, and the finished enumerator does not resume.
            loaderDict.Add(typeof(global::fb.SBOnepickPoolTR), new SBOnepickPoolLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBOnlineRewardTR), new SBOnlineRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBPvpIconTR), new SBPvpIconLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBPvpPctStoreroomTR), new SBPvpPctStoreroomLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBPvpScorePctTR), new SBPvpScorePctLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBQualityPoolTR), new SBQualityPoolLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBRandomNameTR), new SBRandomNameLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBReasonTR), new SBReasonLoader(dataSrc));
            yield return null;
            // Each loader is constructed at its own step, so a slow constructor delays only the
            // step that creates it, not the registrations before it.
            loaderDict.Add(typeof(global::fb.SBRechargeGiftTimeTR), new SBRechargeGiftTimeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBRedEnvelopeRandDetailTR), new SBRedEnvelopeRandDetailLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBServerOpenTimeTR), new SBServerOpenTimeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBShopPoolTR), new SBShopPoolLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBTeamAttackBattleRewardTR), new SBTeamAttackBattleRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBTeamAttackBufferTR), new SBTeamAttackBufferLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBTeamAttackRobotTR), new SBTeamAttackRobotLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBTentimesRangeTR), new SBTentimesRangeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBTentimesSsrTR), new SBTentimesSsrLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBYaofuRebirthRandomPropertyPoolTR), new SBYaofuRebirthRandomPropertyPoolLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SBYaoqiTR), new SBYaoqiLoader(dataSrc));
            yield return null;
            // Entries for SC-prefixed key types begin here, after the SB-prefixed ones. The list
            // is grouped by prefix and ordered by name, but the order has no effect on lookups. It
            // only decides at which step each type becomes available.
            loaderDict.Add(typeof(global::fb.SCActivityAnswerRewardTR), new SCActivityAnswerRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityAnswerTR), new SCActivityAnswerLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityControllerTR), new SCActivityControllerLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityFriendInviteRewardTR), new SCActivityFriendInviteRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityFriendInviteTR), new SCActivityFriendInviteLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityFriendRecallTR), new SCActivityFriendRecallLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityGridTR), new SCActivityGridLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityHeroCultivateTR), new SCActivityHeroCultivateLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityLotteryCostTR), new SCActivityLotteryCostLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityLotteryGridTR), new SCActivityLotteryGridLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityLotteryRefreshCostTR), new SCActivityLotteryRefreshCostLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityLotteryRewardTR), new SCActivityLotteryRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityLotteryTR), new SCActivityLotteryLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityMissionTR), new SCActivityMissionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityRankRewardTR), new SCActivityRankRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityServeropenTR), new SCActivityServeropenLoader(dataSrc));
            yield return null;
            // A new table needs one Add line with a unique key type and its loader, followed by a
            // yield. It can go anywhere in the list, since nothing depends on position beyond the
            // step at which the type appears.
            loaderDict.Add(typeof(global::fb.SCActivityTR), new SCActivityLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCActivityWeightTR), new SCActivityWeightLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCAddCdkInfoTR), new SCAddCdkInfoLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCAllActivityControllerTR), new SCAllActivityControllerLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCArenaTR), new SCArenaLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCAwakenCopyLevelTR), new SCAwakenCopyLevelLoader(dataSrc));
            yield return null;
            // No entry is conditional or skipped, so once iteration reaches its natural end every
            // listed key type is present.
            loaderDict.Add(typeof(global::fb.SCBackFlowTR), new SCBackFlowLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCBoxTR), new SCBoxLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCChapterRewardTR), new SCChapterRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCCompetitionBattleAreaTR), new SCCompetitionBattleAreaLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCCompetitionCheerRatioTR), new SCCompetitionCheerRatioLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCCompetitionRewardTR), new SCCompetitionRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCCompetitionShopTR), new SCCompetitionShopLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCCompetitionTimeTR), new SCCompetitionTimeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCCompetitionTR), new SCCompetitionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCDrawTR), new SCDrawLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCDropTR), new SCDropLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCEggFrenzyTR), new SCEggFrenzyLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCEmpowermentTR), new SCEmpowermentLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCEquipDecomposeTR), new SCEquipDecomposeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCEquipPropertyTR), new SCEquipPropertyLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCEquipStrengthenConsumeTR), new SCEquipStrengthenConsumeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCEquipStrengthenLevelTR), new SCEquipStrengthenLevelLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCEquipStrengthenLinesTR), new SCEquipStrengthenLinesLoader(dataSrc));
            yield return null;
            // SCEquipTR and the other SCEquip-prefixed tables are separate keys. The registry has
            // no notion of grouping, so each table must be looked up by its own type.
            loaderDict.Add(typeof(global::fb.SCEquipTR), new SCEquipLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCErrorCodeServerTR), new SCErrorCodeServerLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCExpCardTR), new SCExpCardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCExpeditionFightTR), new SCExpeditionFightLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCExpeditionTR), new SCExpeditionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFamilyBossRewardTR), new SCFamilyBossRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFamilyBossTR), new SCFamilyBossLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFamilyMissionTR), new SCFamilyMissionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFamilyWishTR), new SCFamilyWishLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFiestaActivityTR), new SCFiestaActivityLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFiestaAdditionTR), new SCFiestaAdditionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFiestaBossActivityRewardTR), new SCFiestaBossActivityRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFiestaBossKillRewardTR), new SCFiestaBossKillRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFiestaBossManagerTR), new SCFiestaBossManagerLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFiestaBossTR), new SCFiestaBossLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFiestaChapterTR), new SCFiestaChapterLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFiestaEventTR), new SCFiestaEventLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFiestaInfoTR), new SCFiestaInfoLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFiestaLevelTR), new SCFiestaLevelLoader(dataSrc));
            yield return null;
            // InitDict only ever adds entries. Replacing a loader means calling Clean and running
            // InitDict again in full, or changing the public field directly from outside.
            loaderDict.Add(typeof(global::fb.SCFiestaRandomTR), new SCFiestaRandomLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFiestaRankRewardTR), new SCFiestaRankRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFiestaRewardTR), new SCFiestaRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFiestaShopTR), new SCFiestaShopLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFightCopyXinhaiBossTR), new SCFightCopyXinhaiBossLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFightCopyXinhaiTR), new SCFightCopyXinhaiLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFightLevelConditionTR), new SCFightLevelConditionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFightManualTR), new SCFightManualLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFundInfoTR), new SCFundInfoLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCFundRewardTR), new SCFundRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCGoldBuyTR), new SCGoldBuyLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCGuideRobotTR), new SCGuideRobotLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHappyGrowUpControlTR), new SCHappyGrowUpControlLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHappyGrowUpMissionTR), new SCHappyGrowUpMissionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeadTR), new SCHeadLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroAndXinhunDecomposeTR), new SCHeroAndXinhunDecomposeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroAssistTR), new SCHeroAssistLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroCopyLevelTR), new SCHeroCopyLevelLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroCopyRewardTR), new SCHeroCopyRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroCopyTR), new SCHeroCopyLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroExpLevelTR), new SCHeroExpLevelLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroFamilyWakeUpTR), new SCHeroFamilyWakeUpLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroGetActiveTR), new SCHeroGetActiveLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroGrowUpTR), new SCHeroGrowUpLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroLevelUpTR), new SCHeroLevelUpLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroMissionTR), new SCHeroMissionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroRandTypeTR), new SCHeroRandTypeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroRebirthConditionTR), new SCHeroRebirthConditionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroRebirthReturnTR), new SCHeroRebirthReturnLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroRebirthTR), new SCHeroRebirthLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroSkinTR), new SCHeroSkinLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroStarTR), new SCHeroStarLoader(dataSrc));
            yield return null;
            // Registering SCHeroTR does not mean the other SCHero-prefixed tables are present.
            // Some of them are added before it and some after, so code that needs several of them
            // together should wait until InitDict has finished.
            loaderDict.Add(typeof(global::fb.SCHeroTR), new SCHeroLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroVoiceTR), new SCHeroVoiceLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHeroWakeUpTR), new SCHeroWakeUpLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHundredControlTR), new SCHundredControlLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCHundredFightMapTR), new SCHundredFightMapLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCItemAddTR), new SCItemAddLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCItemTR), new SCItemLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCJulingticketBuyTR), new SCJulingticketBuyLoader(dataSrc));
            yield return null;
            // If Clean is called between steps, the iterator carries on with its next Add into the
            // emptied Hashtable. It ends with only the entries added after that Clean.
            loaderDict.Add(typeof(global::fb.SCMaincityFunctionTR), new SCMaincityFunctionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMaincityLevelUpTR), new SCMaincityLevelUpLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMainMissionTR), new SCMainMissionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMiddlemapTR), new SCMiddlemapLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMindBoxTR), new SCMindBoxLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMindExpTR), new SCMindExpLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMindRandomTR), new SCMindRandomLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMindSkillTR), new SCMindSkillLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMindSystemTR), new SCMindSystemLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMindTR), new SCMindLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMineFightRewardTR), new SCMineFightRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMineLevelTR), new SCMineLevelLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMineOpenTR), new SCMineOpenLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMineRefreshCostTR), new SCMineRefreshCostLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMineRobotTeamTR), new SCMineRobotTeamLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMineTeamTR), new SCMineTeamLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMissionDayTR), new SCMissionDayLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMissionWeekTR), new SCMissionWeekLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCMultipleDropTR), new SCMultipleDropLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCNewHandBookMissionTR), new SCNewHandBookMissionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPersonalBossChallengeTR), new SCPersonalBossChallengeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPersonalBossHurtRewardTR), new SCPersonalBossHurtRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPersonalBossTR), new SCPersonalBossLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPersonalGoals2InfoTR), new SCPersonalGoals2InfoLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPersonalGoals2TR), new SCPersonalGoals2Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPersonalGoalsInfoTR), new SCPersonalGoalsInfoLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPersonalGoalsTR), new SCPersonalGoalsLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPlatformRewardTR), new SCPlatformRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPokemonEquipTR), new SCPokemonEquipLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPokemonStarTR), new SCPokemonStarLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPokemonTR), new SCPokemonLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPrivilegeTR), new SCPrivilegeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPvpLivenessRewardTR), new SCPvpLivenessRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPvpPoolControlTR), new SCPvpPoolControlLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPvpRankRewardTR), new SCPvpRankRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCPvpRankTR), new SCPvpRankLoader(dataSrc));
            yield return null;
            // Types further down the list, such as SFSuitTR, still give null from GetTable while
            // iteration is at this point.
            loaderDict.Add(typeof(global::fb.SCPvpTreasureBoxTR), new SCPvpTreasureBoxLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCQfjlActionTR), new SCQfjlActionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCRandomHeroTR), new SCRandomHeroLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCRaretreasureConsumeTR), new SCRaretreasureConsumeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCRaretreasureControllerTR), new SCRaretreasureControllerLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCRaretreasurePoolTR), new SCRaretreasurePoolLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCRaretreasureRewardTR), new SCRaretreasureRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCRechargeTR), new SCRechargeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCRedEnvelopeInfoTR), new SCRedEnvelopeInfoLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCReturnSevenDaysTR), new SCReturnSevenDaysLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCReturnTR), new SCReturnLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCRewardorderControlTR), new SCRewardorderControlLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCRewardorderLevelTR), new SCRewardorderLevelLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCRewardorderLotteryTR), new SCRewardorderLotteryLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCRewardorderMissionTR), new SCRewardorderMissionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCRobotHeroTR), new SCRobotHeroLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCRobotTR), new SCRobotLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCScratchcardControllerTR), new SCScratchcardControllerLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCScratchcardPoolTR), new SCScratchcardPoolLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCSevenRewardTR), new SCSevenRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCShopMysteryTR), new SCShopMysteryLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCShopSubTypeTR), new SCShopSubTypeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCShopTypeTR), new SCShopTypeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCSignTR), new SCSignLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCSkillPowerPointTR), new SCSkillPowerPointLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCSkillTR), new SCSkillLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCSocietyLevelUpTR), new SCSocietyLevelUpLoader(dataSrc));
            yield return null;
            // Starting from an empty registry, loaderDict.Count grows by exactly one per step,
            // because each step performs a single Add. For example, the count is 1 after the first
            // step and 3 after the third.
            loaderDict.Add(typeof(global::fb.SCSocietyPermissionTR), new SCSocietyPermissionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCSocietyRedEnvelopesTR), new SCSocietyRedEnvelopesLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCSocietyTowerLevelTR), new SCSocietyTowerLevelLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCSocietyTowerTR), new SCSocietyTowerLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCSocietyTR), new SCSocietyLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCStoryLineTR), new SCStoryLineLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCStrongholdInfoTR), new SCStrongholdInfoLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCTeamAttackCityTR), new SCTeamAttackCityLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCTeamAttackControllerTR), new SCTeamAttackControllerLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCTeamAttackRankRewardTR), new SCTeamAttackRankRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCTeamAttackScoreTR), new SCTeamAttackScoreLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCTeamAttackSeasonTR), new SCTeamAttackSeasonLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCTeamRecommendTR), new SCTeamRecommendLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCThranslationTR), new SCThranslationLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCUserTR), new SCUserLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCWholeBuffTR), new SCWholeBuffLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCWishingRewardTR), new SCWishingRewardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCWorldTowerTR), new SCWorldTowerLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCYaofuExpTR), new SCYaofuExpLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCYaofuLimitbreakTR), new SCYaofuLimitbreakLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCYaofuRebirthConditionTR), new SCYaofuRebirthConditionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCYaofuRebirthTR), new SCYaofuRebirthLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCYaofuSkillDescriptionTR), new SCYaofuSkillDescriptionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SCYaofuTR), new SCYaofuLoader(dataSrc));
            yield return null;
            // SF-prefixed key types start here and run to the end of the method.
            loaderDict.Add(typeof(global::fb.SFActivityDialogGroupTR), new SFActivityDialogGroupLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFActivityDialogTR), new SFActivityDialogLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFActivityOpenCarnivalTimeTR), new SFActivityOpenCarnivalTimeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFActivityOpenCarnivalTR), new SFActivityOpenCarnivalLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFActivitySortTR), new SFActivitySortLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFArrayTR), new SFArrayLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFAudioTR), new SFAudioLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFAudioTypeTR), new SFAudioTypeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFAwakenCopyTR), new SFAwakenCopyLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFChapterTR), new SFChapterLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFDialogFightTR), new SFDialogFightLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFDialoggroupKanbanniangTR), new SFDialoggroupKanbanniangLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFDialogKanbanniangTR), new SFDialogKanbanniangLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFDialogTR), new SFDialogLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFDialogTypeTR), new SFDialogTypeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFDrawBlessingTR), new SFDrawBlessingLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFEffectTR), new SFEffectLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFEventCardTR), new SFEventCardLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFaceControlTR), new SFFaceControlLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFaceTR), new SFFaceLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFetterGetTR), new SFFetterGetLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFiestaBroadTR), new SFFiestaBroadLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFiestaFightDesTR), new SFFiestaFightDesLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFiestaHolidayTR), new SFFiestaHolidayLoader(dataSrc));
            yield return null;
            // SFFight10TR, SFFight11TR and SFFight12TR come before SFFight1TR because the names
            // are ordered as text. Each numbered type is a separate key, and the registry cannot
            // turn a number into a key, so callers must pass the exact type they want.
            loaderDict.Add(typeof(global::fb.SFFight10TR), new SFFight10Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFight11TR), new SFFight11Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFight12TR), new SFFight12Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFight1TR), new SFFight1Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFight2TR), new SFFight2Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFight3TR), new SFFight3Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFight4TR), new SFFight4Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFight5TR), new SFFight5Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFight6TR), new SFFight6Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFight7TR), new SFFight7Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFight8TR), new SFFight8Loader(dataSrc));
            yield return null;
            // After this line all twelve SFFight-prefixed types are registered. A partial
            // iteration could have left only some of them present.
            loaderDict.Add(typeof(global::fb.SFFight9TR), new SFFight9Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFightCameraTR), new SFFightCameraLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFightSpeedTR), new SFFightSpeedLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFFunctionHelpTR), new SFFunctionHelpLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFGroupshareLinkTR), new SFGroupshareLinkLoader(dataSrc));
            yield return null;
            // Two enumerators from InitDict driven on the same object would both reach the Add for
            // SBArenaRewardTR, and whichever gets there second throws ArgumentException.
            loaderDict.Add(typeof(global::fb.SFGuideActionNewTR), new SFGuideActionNewLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFHeroGetActiveDetailTR), new SFHeroGetActiveDetailLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFHeroHandbookTR), new SFHeroHandbookLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFHeroProfessionDesTR), new SFHeroProfessionDesLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFHeroSpineScaleTR), new SFHeroSpineScaleLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFIosEvaluateTR), new SFIosEvaluateLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFItemTypeTR), new SFItemTypeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFJumpMenuTR), new SFJumpMenuLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFLandladyTR), new SFLandladyLoader(dataSrc));
            yield return null;
            // SFLanguageChTR and SFLanguageTR are distinct keys with distinct loaders, so
            // registering one does not make the other available.
            loaderDict.Add(typeof(global::fb.SFLanguageChTR), new SFLanguageChLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFLanguageTR), new SFLanguageLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFLoadingHelpTR), new SFLoadingHelpLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFLoadingPicTR), new SFLoadingPicLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMaincityAiTreeTR), new SFMaincityAiTreeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMaincityPlotCharacterTR), new SFMaincityPlotCharacterLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMainCityTR), new SFMainCityLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMindSuitInfoTR), new SFMindSuitInfoLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFModelCommonTR), new SFModelCommonLoader(dataSrc));
            yield return null;
            // The SFMonster-prefixed types follow the same text ordering as the SFFight ones, with
            // the two-digit numbers first. They are likewise reachable only by their exact types.
            loaderDict.Add(typeof(global::fb.SFMonster10TR), new SFMonster10Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMonster11TR), new SFMonster11Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMonster12TR), new SFMonster12Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMonster1TR), new SFMonster1Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMonster2TR), new SFMonster2Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMonster3TR), new SFMonster3Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMonster4TR), new SFMonster4Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMonster5TR), new SFMonster5Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMonster6TR), new SFMonster6Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMonster7TR), new SFMonster7Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMonster8TR), new SFMonster8Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFMonster9TR), new SFMonster9Loader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFNpcBrandTR), new SFNpcBrandLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFNpcGroupTR), new SFNpcGroupLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFNpcSettingTR), new SFNpcSettingLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFOtherPointTR), new SFOtherPointLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFPersonalGoals2ShowTR), new SFPersonalGoals2ShowLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFPersonalGoalsShowTR), new SFPersonalGoalsShowLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFPlotMainCharacterTR), new SFPlotMainCharacterLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFPlotMainTR), new SFPlotMainLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFPlotReviewTR), new SFPlotReviewLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFPlotTR), new SFPlotLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFPokemonSkillsTR), new SFPokemonSkillsLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFPropellingTR), new SFPropellingLoader(dataSrc));
            yield return null;
            // SFPropertyTR and SCEquipPropertyTR are different Type objects, so neither entry
            // replaces or blocks the other despite the similar names.
            loaderDict.Add(typeof(global::fb.SFPropertyTR), new SFPropertyLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFQipaoTR), new SFQipaoLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFQualityTR), new SFQualityLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFResourceBarTR), new SFResourceBarLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFRewardShowTR), new SFRewardShowLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFRpDetailsTR), new SFRpDetailsLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFRpModelTypeTR), new SFRpModelTypeLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFSkillDescriptionTR), new SFSkillDescriptionLoader(dataSrc));
            yield return null;
            loaderDict.Add(typeof(global::fb.SFSocietyHeadTR), new SFSocietyHeadLoader(dataSrc));
            yield return null;
            // This is the final registration. After the yield that follows, one more MoveNext runs
            // off the end of the method and returns false, which signals that every key type is
            // present.
            loaderDict.Add(typeof(global::fb.SFSuitTR), new SFSuitLoader(dataSrc));
            // A driver that stops as soon as it sees this last yield already has the full
            // registry, since no statements follow. The extra MoveNext that returns false only
            // confirms completion.
            yield return null;
        }
    }
}
