/*
 * Extends chapter data with three lists, each filled only by appending through its setter. They
 * hold demon entries, brief drop summaries grouped by middle-map name, and the ids of demons
 * already beaten. DemonData pairs a middle-map name with the hero table rows shown for it.
 */
using System.Collections.Generic;

public class HardChapterData : ChapterBaseData
{
    private List<DemonData> demon = new List<DemonData>();
    private List<int> already_win_demon = new List<int>();
    private List<BriefDropItemData> brief_drop_item = new List<BriefDropItemData>();

    public HardChapterData(int _chapter_id, MapStatus _status, MapType _type)
        : base( _chapter_id, _status, _type)
    {
    }

	public class BriefDropItemData
	{
		public string middle_map_name;
		/// <summary>
		/// Starts null, so whoever builds a BriefDropItemData must assign this list before it is
		/// read.
		/// </summary>
		public List<MiddleMapDropData> drop_item;

		public BriefDropItemData(){}
	}

    public List<BriefDropItemData> DropItem { get { return this.brief_drop_item; } }
    public void SetDropItem(BriefDropItemData _tr)
    {
        brief_drop_item.Add(_tr);
    }

    public List<DemonData> Demon { get { return demon; } }
    public void SetDemon(DemonData _demonData)
    {
        demon.Add(_demonData);
    }

    public void SetAlreadWinDemonData(int _id)
    {
        already_win_demon.Add(_id);
    }
}


public class DemonData
{
	public string middle_map_name;
	public List<fb.SCHeroTR> hero_tr_list = new List<fb.SCHeroTR>();

	public DemonData(){}
}
