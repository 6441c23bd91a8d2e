using UnityEngine;

/// <summary>
/// MonoBehaviour base that records lifecycle progress: Awake sets IsAwake and caches the transform,
/// Start sets IsStart, and OnDestroy sets IsDestroy and clears the cached transform. Overrides must
/// call the base methods to keep these flags and MTransFo current.
/// </summary>
public class MonoBehaviorBase : MonoBehaviour
{

    protected bool StartComplete { get; set; }
    protected bool InitComplete { get; set; }
	protected virtual bool Running { get; set; }
    
    private bool isAwake;
    private bool isStart;
    private Transform mTransFo;
    
	public bool IsAwake
	{
		get
		{
            return this.isAwake;
		}
	}

    public bool IsStart
	{
		get
		{
			return this.isStart;
		}
	}

    public Transform MTransFo
    {
        get
        {
            return mTransFo;
        }
    }

    public virtual void Awake() {
        isAwake = true;
        this.mTransFo = this.transform;
    }

    protected virtual void Start() {
        this.isStart = true;
    }

    private bool isDestroy = false;
	public bool IsDestroy { get { return this.isDestroy; }}

    protected virtual void OnDestroy() {
        this.isDestroy = true;
        // After destruction MTransFo returns null.
        this.mTransFo = null;
    }

    protected virtual void OnEnable()
    {
    }

    protected virtual void OnDisable()
    {
    }
}
