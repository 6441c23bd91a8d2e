/// <summary>
/// Easy-mode chapter data that adds nothing to the base constructor or its table lookup.
/// </summary>
public class EasyChapterData : ChapterBaseData
{
    public EasyChapterData(int _chapter_id, MapStatus _status, MapType _type):
        base( _chapter_id, _status, _type)
    {
    }
}
