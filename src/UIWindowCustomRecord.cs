/*
 * Shows a list of team records. DoInitial finds the row template and the list root, and wires the
 * back button to close the window. Each DoOnShow destroys the rows of the previous showing and
 * builds one row per SingleCustomRecord from the template.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Lists the teams other players used on a fight (OpenCustomRecordCommand): each row shows the
/// player and the heroes of the team.
/// </summary>
public class UIWindowCustomRecord : BaseMediator
{
    public class SingleCustomRecord
    {
        public string frame;
        public string icon;
        public int uid;
        public string name;
        public string familyName;
        public int lv;
        public List<SingleTeamHero> teamList;
    }

    public class SingleTeamHero
    {
        public string frame;
        public string icon;
        public int star;
        public int lv;
        public int type;    //品阶
        public string info;
        public string name;
    }

    private GameObject recordTpl;
    private Transform recordRoot;
    /// <summary>
    /// Rows built by the last DoOnShow, kept so the next showing can destroy them before building
    /// new ones.
    /// </summary>
    private List<GameObject> rows = new List<GameObject>();

    protected override void DoInitial()
    {
        base.DoInitial();
        recordTpl = transform.Find("Static/prefab/recordTpl").gameObject;
        recordRoot = transform.Find("Dynamic/records");
        Button btnBack = transform.Find("Static/btnBack").GetComponent<Button>();
        btnBack.onClick = new Button.ButtonClickedEvent();
        btnBack.onClick.AddListener(CloseWindow);
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        for (int i = 0; i < rows.Count; i++)
        {
            Destroy(rows[i]);
        }
        rows.Clear();
        // userData must be a List<SingleCustomRecord>; the cast is direct, so any other type
        // throws here.
        List<SingleCustomRecord> records = (List<SingleCustomRecord>)userData;
        for (int i = 0; i < records.Count; i++)
        {
            // Each row is a copy of the template placed under recordRoot, and the copy is
            // activated explicitly.
            GameObject row = Utils.AddChild(recordRoot.gameObject, recordTpl);
            row.SetActive(true);
            row.transform.Find("name").GetComponent<Text>().text = records[i].name;
            row.transform.Find("family").GetComponent<Text>().text = records[i].familyName;
            row.transform.Find("lv").GetComponent<Text>().text = records[i].lv.ToString();
            Transform heroes = row.transform.Find("heroes");
            // The number of hero slots comes from the row prefab, not from the data. With 5 slots
            // and 3 heroes, slots 0 to 2 are filled and slots 3 and 4 are hidden, and any heroes
            // beyond the slot count are not shown.
            for (int j = 0; j < heroes.childCount; j++)
            {
                Transform hero = heroes.GetChild(j);
                bool has = j < records[i].teamList.Count;
                hero.gameObject.SetActive(has);
                if (!has)
                    continue;
                SingleTeamHero data = records[i].teamList[j];
                hero.Find("icon").GetComponent<Image>().sprite = Utils.LoadSprite(data.icon);
                hero.Find("frame").GetComponent<Image>().sprite = Utils.LoadSprite(data.frame);
                hero.Find("lv").GetComponent<Text>().text = data.lv.ToString();
            }
            rows.Add(row);
        }
    }
}
