/*
 * Builds the material-source popup for one item. The note body gives the item id and an optional
 * needed count, and the item row supplies the display fields. The item_source string is expanded
 * into jump-menu rows. Stage rows (jump type 2) go into a fight list, whose lock state
 * customsState tracks across rows and whose size customsNum counts; every other type goes into a
 * second list. The fight list is then cut to its last four rows, the other list is sorted by type,
 * and the stage rows are put in front before the window is shown.
 */
using System.Collections.Generic;

public class CommonMaterialSourceCommand : SimpleCommand
{
    /// <summary>
    /// Declaration order matters: the code compares states with &lt;, so OPEN and NOT_PASS come
    /// before NOT_OPEN.
    /// </summary>
    public enum CustomsState
    {
        OPEN,
        NOT_PASS,
        NOT_OPEN,
        NOT_DISPLAY
    }

    List<CommonMaterialSource.MaterialSource> fightDatas;
    List<CommonMaterialSource.MaterialSource> finalDatas;
    int customsNum;

    /// <summary>
    /// Reset to OPEN at the start of each Excetue. While it is OPEN or NOT_PASS, each stage is
    /// checked afresh. Once a stage yields NOT_OPEN it is no longer checked, so later stages in the
    /// same call keep NOT_OPEN.
    /// </summary>
    CustomsState customsState = CustomsState.OPEN;

    public CommonMaterialSourceCommand()
    { }

    public override void Excetue(INotification note)
    {
        // The body is "itemId" or "itemId#needNum", e.g. "2005#10"; a non-numeric part makes
        // int.Parse throw.
        string[] datas = note.Body.ToString().Split('#');
        customsState = CustomsState.OPEN;

        CommonMaterialSource.PageData pagedata = new CommonMaterialSource.PageData();
        fb.SCItemTR data = SItemMgr.Instance.GetItemDataById(int.Parse(datas[0]));
        pagedata.frame = Utils.GetItemFrameByQuality(data.quality_type_id);
        pagedata.icon = data.icon;
        pagedata.item_des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(data.info).Replace("##", "\n");
        pagedata.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(data.name);
        pagedata.item_id = data.id;

        // need_num and have_num are filled only when a needed count was given; otherwise they keep
        // their defaults.
        if (datas.Length > 1)
        {
            pagedata.need_num = int.Parse(datas[1]);
            pagedata.have_num = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(data.id);
        }

        // With no source string, the window still opens, with an empty list, and the lists below
        // are not built.
        if (string.IsNullOrEmpty(data.item_source))
        {
            pagedata.sources = new List<CommonMaterialSource.MaterialSource>();
            Debuger.Log("来源字段为空  id:  " + data.id, string.Empty);
            Singleton<UIMgr>.Instance.ShowWindow(typeof(CommonMaterialSource), pagedata,0);
            return;
        }

        // Entries are separated by '|'. An entry "a#b" expands to ids a up to b-1, so "101#104|7"
        // yields 101, 102, 103 and then 7.
        string[] sources = data.item_source.Split('|');
        fightDatas = new List<CommonMaterialSource.MaterialSource>();
        finalDatas = new List<CommonMaterialSource.MaterialSource>();
        for (int i = 0; i < sources.Length; i++)
        {
            string[] sourceDatas = sources[i].Split('#');

            if (sourceDatas.Length > 1)
            {
                int minValue = int.Parse(sourceDatas[0]);
                int maxValue = int.Parse(sourceDatas[1]);

                for (int j = minValue; j < maxValue; j++)
                {
                    CreateItemSourceData(j);
                }
            }
            else
            {
                CreateItemSourceData(int.Parse(sourceDatas[0]));
            }
        }

        // Keeps only the last four stage rows: with customsNum 6, the first two are removed.
        int sNum = customsNum - 4;
        if (sNum > 0)
        {
            fightDatas.RemoveRange(0, sNum);
        }

        // Non-stage rows end up in ascending jump type order.
        if (finalDatas.Count > 0)
            finalDatas.Sort((CommonMaterialSource.MaterialSource a, CommonMaterialSource.MaterialSource b) => { return a.type.CompareTo(b.type); });

        // Stage rows go before all others, in the order they were added.
        if (fightDatas.Count > 0)
            finalDatas.InsertRange(0, fightDatas);

        pagedata.sources = finalDatas;
        Singleton<UIMgr>.Instance.ShowWindow(typeof(CommonMaterialSource), pagedata,0);
    }

    /// <summary>
    /// Reads one jump-menu row and turns it into a source entry, routing type 2 into fightDatas and
    /// every other type into finalDatas.
    /// </summary>
    void CreateItemSourceData(int _id)
    {
        fb.SFJumpMenuTR jumpTr = (fb.SFJumpMenuTR)LocalDataManager.getInstance().GetDataById(_id, typeof(fb.SFJumpMenuTR));

        CommonMaterialSource.MaterialSource materialSource = new CommonMaterialSource.MaterialSource();
        materialSource.icon = jumpTr.icon; 
        materialSource.type = jumpTr.type;
        materialSource.title = SLanguageMulityMgr.Instance.GetLanguageChValBykey(jumpTr.title);
        // Type 1 shows skipfactor as text. Other types keep only the part that GetJumpCondition
        // picks.
        if (materialSource.type == 1)
            materialSource.des = jumpTr.skipfactor;
        else 
            materialSource.skipFactor = GetJumpCondition(jumpTr.type, jumpTr.skipfactor);

        if (jumpTr.type == 2)
        {
            // A stage is added while no locked stage has been met. After that, it is added only
            // while fewer than three stage rows exist; any other stage is dropped.
            if (customsState < CustomsState.NOT_OPEN || (customsState == CustomsState.NOT_OPEN && customsNum < 3))
            {
                if (jumpTr.type == 2)
                {
                    // The third '#' part of skipfactor is the small map id used for the lookup.
                    SmallMapData mapData = MapManager.Instance.GetNormalSmallMapData(int.Parse(jumpTr.skipfactor.Split('#')[2]));
                    if (customsState < CustomsState.NOT_OPEN)
                        customsState = CheckMapState(mapData);
                    materialSource.state = customsState;
                    if (mapData != null)
                    {
                        fb.SCMiddlemapTR transData = (fb.SCMiddlemapTR)LocalDataManager.getInstance().GetDataById(mapData.SmallMapOtherData.middle_map_id, typeof(fb.SCMiddlemapTR));
                        if (transData.difficulty_type_id == 2)
                        {
                            // Shown as used/limit, with used = limit - leftCount: a limit of 3
                            // with 1 left gives "(2/3)", painted red when none are left.
                            string fight_num = string.Format("({0}/{1})", (mapData.SmallMapOtherData.fight_win_times_per_day - mapData.FightMapIndiData.leftCount), mapData.SmallMapOtherData.fight_win_times_per_day);
                            if (mapData.FightMapIndiData.leftCount == 0)
                                fight_num = Utils.GetColorText(fight_num, (int)TextColorType.TEXT_RED);
                                    materialSource.fightNum = fight_num;
                        }
                    }
                }
                else
                {
                    materialSource.state = CustomsState.NOT_DISPLAY;
                }

                // OPEN and NOT_PASS use the same button text key and NOT_OPEN uses another; any
                // other state leaves btn_content unset.
                switch (materialSource.state)
                {
                    case CustomsState.OPEN:
                        materialSource.btn_content = SLanguageChMgr.Instance.GetLanguageChValBykey(50388);
                        break;
                    case CustomsState.NOT_PASS:
                        materialSource.btn_content = SLanguageChMgr.Instance.GetLanguageChValBykey(50388);
                        break;
                    case CustomsState.NOT_OPEN:
                        materialSource.btn_content = SLanguageChMgr.Instance.GetLanguageChValBykey(50383);
                        break;
                }
                fightDatas.Add(materialSource);
                customsNum++;
            }
        }
        else
        {
            // Non-stage rows share one button text key and take their state from their type below.
            materialSource.btn_content = SLanguageChMgr.Instance.GetLanguageChValBykey(325);
            switch (jumpTr.type)
            {
                case 7://寻找野外仙尊
                case 8://镇妖冢
                case 9:
                case 10:
                case 3://万妖冢
                    materialSource.state = CustomsState.OPEN;
                    break;
                case 29://冥河地狱（小关卡）
                    break;
                case 30:
                    // The state comes from MapManager for this fixed map and value.
                    materialSource.state = MapManager.Instance.CheckMapFightOver(16013, 3);
                    break;
                case 31:
                    break;
                // Types not listed are marked NOT_DISPLAY; types 29 and 31 leave the state as it
                // was created.
                default:
                    materialSource.state = CommonMaterialSourceCommand.CustomsState.NOT_DISPLAY;
                    break;
            }
            finalDatas.Add(materialSource);
        }
    }

    /// <summary>
    /// Returns OPEN when the map has fight data with a positive score. Returns NOT_PASS when the
    /// map is open but scored 0 or less. Returns NOT_OPEN otherwise, including for a null map.
    /// </summary>
    CustomsState CheckMapState(SmallMapData _data)
    {
        if (_data != null)
        {
            if (_data.FightMapIndiData != null && _data.GetFightMapIndiDataScore() > 0)
                return CustomsState.OPEN;
            else if (_data.Status == MapStatus.OPEN && _data.GetFightMapIndiDataScore() <= 0)
                return CustomsState.NOT_PASS;
        }
        return CustomsState.NOT_OPEN;
    }

    /// <summary>
    /// Picks one '#' part of the condition: the third for type 2, and the first for types 14 and
    /// 18. Returns empty for other types or when there is no '#'.
    /// </summary>
    string GetJumpCondition(int _type, string finish_condition)
    {
        string[] datas = finish_condition.Split('#');
        if (datas.Length > 1)
        {
            string string_data = string.Empty;
            switch (_type)
            {
                case 2:
                    string_data = datas[2];
                    break;
                case 14:
                case 18://打开宠物
                    string_data = datas[0];
                    break;
            }
            return string_data;
        }
        return string.Empty;
    }
}

public class PerformJumpData
{
	public int type;
	public string skip_factor;
    public CommonMaterialSourceCommand.CustomsState _state;
    public int need_num;
    public int need_item_id;
}
