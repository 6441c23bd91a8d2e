/// <summary>
/// Loading screen contract: show, close, report progress, and signal whether opening and closing
/// finished.
/// </summary>
public interface ILoading
{
    void Show(object paras = null);
    void Close();
    void DoUpdate(float _percent);

    bool IsBeginOver();
    bool IsEndOver();

	void UpdateProgress(int progress);
}
