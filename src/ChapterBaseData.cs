/*
 * Holds a chapter's id, display name, status, type and the ids of the middle maps that belong to
 * it. The constructor looks the chapter up in the SFChapterTR table, and middle-map ids are then
 * appended one at a time through AddMiddleId.
 */
using System;
using System.Collections.Generic;

public class ChapterBaseData  {
    protected int chapter_id;							//章节ID
    protected string chapter_name;						//章节名
    protected string chapter_icon;						//章节图片ID
    public MapStatus status;							//章节状态
    protected MapType type;                             //章节类型
    protected List<int> middle_map_id = new List<int>();		//包含中地图ID

    public ChapterBaseData(int _chapter_id, MapStatus _status, MapType _type)
    {
        // If the table has no row for this id, only a log line is written. Every field except the
        // list then keeps its default, including status and type even though they were passed in,
        // so ChapterID reads 0 and ChapterName reads null.
        fb.SFChapterTR tr = (fb.SFChapterTR)LocalDataManager.getInstance().GetDataById(_chapter_id, typeof(fb.SFChapterTR));
        if (tr != null)
        {
            type = _type;
            status = _status;
			chapter_name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(tr.name);
            chapter_id = _chapter_id;
        }
        else
        {
            Debuger.Log(string.Format("SFChapterTR 表中没有数据项：{0}", _chapter_id), string.Empty);
        }
    }

    public int ChapterID { get { return chapter_id; } }
    public string ChapterName { get { return chapter_name; } }
    public string ChapterIcoon { get { return chapter_icon; } }
    /// <summary>
    /// Returns the live list rather than a copy, so callers can change the chapter's middle maps
    /// directly.
    /// </summary>
    public List<int> Middle_map_id { get { return middle_map_id; } }
    public MapType Type { get { return type; } }

    public void AddMiddleId(int _id)
    {
        this.middle_map_id.Add(_id);
    }

    public virtual void UpdateChapterBaseData() { }
}
