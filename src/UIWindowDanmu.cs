/*
 * Plays a scrolling comment feed over a cutscene. UIWindowDanmu receives comment lines through
 * notifications and groups them by whole second. In Update it spawns each second's lines as copies
 * of a text template once the cutscene's running time passes that second. Each copy has a
 * DanmuAnimation that slides it left and destroys it after it leaves the screen. Pausing works
 * through Time.timeScale, which the cutscene and the scrolling lines both follow. A line posted
 * from the touch keyboard is sent out and comes back through ADD_DANMU_COMPLETE before it is
 * shown.
 */
using CinemaDirector;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Moves its own object left at a fixed rate once started, and destroys it after it has travelled
/// past the given distance.
/// </summary>
public class DanmuAnimation : MonoBehaviour
{
	protected bool isPlay;

	/// <summary>
	/// Working copy of the local position: only x changes, and it is written back to the transform
	/// every frame while playing.
	/// </summary>
	protected Vector3 pos;

	protected float fDelta;

	protected float fMaxDistance;

	private void Awake()
	{
		this.isPlay = false;
	}

	private void Update()
	{
		if (!this.isPlay)
		{
			return;
		}
		// Time.smoothDeltaTime follows Time.timeScale, so the window's pause (scale 0) freezes the
		// line and the speed button's 4x makes it move four times faster.
		this.pos.x -= this.fDelta * Time.smoothDeltaTime;
		base.transform.localPosition = this.pos;
		// With a start x of 0 and a distance of 1080, the object is destroyed on the first frame
		// its x drops below -1080.
		if (this.pos.x < -this.fMaxDistance)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	/// <summary>
	/// Must be called after the object has been placed, because the start position is captured
	/// here; _fDelta is in units per second.
	/// </summary>
	public void PlayDanmuAnimation(float _fDelta, float _fMaxDistance)
	{
		this.fDelta = _fDelta;
		this.fMaxDistance = _fMaxDistance;
		this.isPlay = true;
		this.pos = base.transform.GetComponent<RectTransform>().localPosition;
	}

	public void SetPause(bool isPause)
	{
		this.isPlay = !isPause;
	}
}
public class UIWindowDanmu : BaseMediator
{
	public struct DanmuItem
	{
		public int time;

		public string content;
	}

	public struct PageData
	{
		public UIWindowDanmu.DanmuItem[] items;

		public bool isFinish;
	}

	public struct DanmuPageData
	{
		public Cutscene cutsceneObj;
	}

	private Button btnSpeed;

	private Button btnSend;

	private Button openDanmu;

	private Button closedDanmu;

	private Button btnSkip;

	private GameObject danmuGroup;

	private GameObject containerDanmu;

	private GameObject contentTpl;

	private Transform transExecuteBox;

	private Vector2 containerSize;

	/// <summary>
	/// Comment lines keyed by whole second of running time; several lines for the same second share
	/// one list in arrival order.
	/// </summary>
	private Dictionary<int, List<string>> danmuContentDict;

	public float speed = 15f;

	protected bool isPause;

	/// <summary>
	/// Row order for new lines: nShowCnt walks through it modulo 13, and CreateDanmu reshuffles it
	/// as the count cycles.
	/// </summary>
	protected int[] indexArr;

	protected int nShowCnt;

	/// <summary>
	/// True only while SetDanmuStatus itself has hidden the button box, so a later show request
	/// cannot reveal a box that was hidden in some other way.
	/// </summary>
	private bool isReallySetStatus;

	private Action skipCallBack;

	private TouchScreenKeyboard keyBoard;

	private Cutscene cutsceneObj;

	private float runTimeVal;

	/// <summary>
	/// Next whole second whose lines have not been spawned yet; Update advances it one step for
	/// each second that has passed.
	/// </summary>
	private int danmuCountDownVal;

	/// <summary>
	/// 1 lets Update spawn lines and 0 stops it; ForceClosedDanmu sets it, and DoInitial sets it
	/// back to 1.
	/// </summary>
	private int danmuState;

	private GameObject danmuText;

	private Text speedText;

	private Text seedText;

	private Text textID;

	/// <summary>
	/// Time scale restored when unpausing: 1 after each show, 4 after the speed button.
	/// </summary>
	private float storySpeed;

	protected override int[] GetNotificationInterests()
	{
		return new int[]
		{
			NotificationType.UPDATE_DANMU_DATA,
			NotificationType.ADD_DANMU_COMPLETE,
			NotificationType.SET_DANMU_STATUS,
			689
		};
	}

	protected override void HandleNoteFuction(INotification note)
	{
		// Bodies are a PageData, a content string, a true/false string and, for note 689, a string
		// handed to ForceClosedDanmu.
		switch (note.Type)
		{
		case NotificationType.UPDATE_DANMU_DATA:
			this.InitDanmuContent((UIWindowDanmu.PageData)note.Body);
			break;
		case NotificationType.ADD_DANMU_COMPLETE:
			this.ResponseAddDanmu(note.Body.ToString());
			break;
		case NotificationType.SET_DANMU_STATUS:
			// bool.Parse accepts only "true" or "false", ignoring case, and throws on any other
			// body.
			this.SetDanmuStatus(bool.Parse(note.Body.ToString()));
			break;
		case 689:
			this.ForceClosedDanmu(note.Body);
			break;
		}
	}

	protected override void DoInitial()
	{
		base.DoInitial();
		this.danmuCountDownVal = 0;
		this.danmuState = 1;
		this.transExecuteBox = base.transform.Find("GameObject").transform;
		this.btnSend = this.transExecuteBox.Find("DyanElement/btnSend").GetComponent<Button>();
		this.btnSend.onClick = new Button.ButtonClickedEvent();
		this.btnSend.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OpenKeyboard));
		this.containerDanmu = this.transExecuteBox.Find("DyanElement/containerDanmu").gameObject;
		this.textID = this.transExecuteBox.Find("DyanElement/TextContent").GetComponent<Text>();
		this.contentTpl = base.transform.Find("contentTpl").gameObject;
		this.contentTpl.SetActive(false);
		// Screen width in pixels serves both as the distance a line travels and as the base of its
		// speed.
		this.containerSize = new Vector2((float)Screen.width, (float)Screen.height);
		this.danmuContentDict = new Dictionary<int, List<string>>();
		this.btnSpeed = this.transExecuteBox.Find("StaticElement/btnSpeed").GetComponent<Button>();
		this.btnSpeed.onClick = new Button.ButtonClickedEvent();
		this.btnSpeed.onClick.AddListener(new UnityEngine.Events.UnityAction(this.SpeedBtnCallback));
		this.danmuGroup = this.transExecuteBox.Find("StaticElement/DanmuGroup").gameObject;
		this.openDanmu = this.transExecuteBox.Find("StaticElement/DanmuGroup/OpenDanMu").GetComponent<Button>();
		this.closedDanmu = this.transExecuteBox.Find("StaticElement/DanmuGroup/ClosedDanMu").GetComponent<Button>();
		this.openDanmu.onClick = new Button.ButtonClickedEvent();
		this.openDanmu.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OpenDanmuCallBack));
		this.closedDanmu.onClick = new Button.ButtonClickedEvent();
		this.closedDanmu.onClick.AddListener(new UnityEngine.Events.UnityAction(this.ClosedDanmuCallBack));
		this.danmuText = this.transExecuteBox.Find("StaticElement/DanmuGroup/danmuText").gameObject;
		this.btnSkip = this.transExecuteBox.Find("StaticElement/btnSkip").GetComponent<Button>();
		this.btnSkip.gameObject.SetActive(true);
		this.btnSkip.onClick = new Button.ButtonClickedEvent();
		this.btnSkip.onClick.AddListener(new UnityEngine.Events.UnityAction(this.SkipBtnCallBack));
		this.speedText = base.transform.Find("GameObject/StaticElement/btnSpeed/Text").GetComponent<Text>();
		this.speedText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(597);
		this.seedText = base.transform.Find("GameObject/StaticElement/btnSkip/Text").GetComponent<Text>();
		this.seedText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(596);
	}

	protected override void DoOnShow(object userData)
	{
		base.DoOnShow(userData);
		this.isReallySetStatus = false;
		this.danmuContentDict.Clear();
		// Destroy is deferred to the end of the frame, so the count stays valid and indexing by i
		// reaches every old line.
		int childCount = this.containerDanmu.transform.childCount;
		for (int i = 0; i < childCount; i++)
		{
			UnityEngine.Object.Destroy(this.containerDanmu.transform.GetChild(i).gameObject);
		}
		// The stored choice defaults to 1 (on) when nothing has been saved.
		int danmuSwitch = PlayerPrefs.GetInt("danmu_switch", 1);
		if (danmuSwitch == 1)
		{
			this.OpenDanmuCallBack();
		}
		else
		{
			this.ClosedDanmuCallBack();
		}
		this.nShowCnt = 1;
		this.danmuCountDownVal = 0;
		this.storySpeed = 1f;
		this.SetPause(false);
		// Each show starts a fresh row order, and nShowCnt starts at 1, so the first line uses the
		// second entry.
		this.indexArr = Utils.RandomSortNumber(13);
		// userData must be a DanmuPageData holding a cutscene; otherwise the cast or the name read
		// throws.
		UIWindowDanmu.DanmuPageData danmuPageData = (UIWindowDanmu.DanmuPageData)userData;
		this.cutsceneObj = danmuPageData.cutsceneObj;
		this.textID.text = this.cutsceneObj.name;
		// Only cutscenes with a different name request comment data and show the send button.
		if (this.cutsceneObj.name != "10_001")
		{
			FacadeManager.Instance.SendNotification(NotificationType.REQUEST_DANMU_DATA, this.cutsceneObj);
			this.danmuGroup.SetActive(false);
			this.btnSend.gameObject.SetActive(true);
		}
		else
		{
			this.danmuGroup.SetActive(false);
			this.btnSend.gameObject.SetActive(false);
		}
		// Every show ends with the feed hidden and 0 stored for danmu_switch, whichever branch ran
		// above.
		this.ClosedDanmuCallBack();
	}

	public override void Hide()
	{
		base.Hide();
		// Reactivates a box that SetDanmuStatus may have hidden, and returns the game to normal
		// speed, because the window may have left timeScale at 0 or 4.
		this.transExecuteBox.gameObject.SetActive(true);
		Time.timeScale = 1f;
	}

	public void Stop()
	{
		this.SetPause(true);
	}

	public void Start()
	{
		this.SetPause(false);
	}

	/// <summary>
	/// Adds to the existing dictionary, so a second UPDATE_DANMU_DATA carrying the same item
	/// appends a second copy of that line.
	/// </summary>
	private void InitDanmuContent(UIWindowDanmu.PageData _data)
	{
		UIWindowDanmu.DanmuItem[] items = _data.items;
		int itemCount = items.Length;
		for (int i = 0; i < itemCount; i++)
		{
			UIWindowDanmu.DanmuItem danmuItem = items[i];
			if (this.danmuContentDict.ContainsKey(danmuItem.time))
			{
				this.danmuContentDict[danmuItem.time].Add(danmuItem.content);
			}
			else
			{
				this.danmuContentDict.Add(danmuItem.time, new List<string>
				{
					danmuItem.content
				});
			}
		}
	}

	/// <summary>
	/// The pause sets timeScale to 0 for the whole game, not only for this window.
	/// </summary>
	private void SetPause(bool _isPause)
	{
		this.isPause = _isPause;
		if (_isPause)
		{
			Time.timeScale = 0f;
		}
		else
		{
			Time.timeScale = this.storySpeed;
		}
	}

	/// <summary>
	/// Hides the box only when it is active, and shows it again only after this method hid it.
	/// </summary>
	private void SetDanmuStatus(bool _isShow)
	{
		if (!_isShow && this.transExecuteBox.gameObject.activeSelf)
		{
			this.isReallySetStatus = true;
			this.transExecuteBox.gameObject.SetActive(false);
		}
		else if (this.isReallySetStatus && _isShow)
		{
			this.isReallySetStatus = false;
			this.transExecuteBox.gameObject.SetActive(true);
		}
	}

	protected void OpenKeyboard()
	{
		// Opening the keyboard pauses the game and every line on screen; Update resumes both once
		// the keyboard reports done.
		this.keyBoard = TouchScreenKeyboard.Open(string.Empty, TouchScreenKeyboardType.Default, false, true, false, false);
		this.SetPause(true);
		this.SetDanmuPause();
	}

	protected void OpenDanmuCallBack()
	{
		this.closedDanmu.gameObject.SetActive(true);
		this.openDanmu.gameObject.SetActive(false);
		this.containerDanmu.SetActive(true);
		this.btnSend.gameObject.SetActive(true);
		PlayerPrefs.SetInt("danmu_switch", 1);
	}

	protected void ClosedDanmuCallBack()
	{
		this.closedDanmu.gameObject.SetActive(false);
		this.openDanmu.gameObject.SetActive(true);
		this.containerDanmu.SetActive(false);
		this.btnSend.gameObject.SetActive(false);
		PlayerPrefs.SetInt("danmu_switch", 0);
	}

	private void ForceClosedDanmu(object _obj)
	{
		string[] parts = _obj.ToString().Split(new char[]
		{
			'#'
		});
		// The body has the form name#state. The state is stored before the name is compared, so a
		// note for another cutscene still turns spawning in Update on or off.
		this.danmuState = int.Parse(parts[1]);
		if (this.cutsceneObj.name == parts[0])
		{
			if (this.danmuState == 0)
			{
				this.ClosedDanmuCallBack();
				this.openDanmu.gameObject.SetActive(false);
				this.closedDanmu.gameObject.SetActive(false);
				this.danmuText.SetActive(false);
				// DestroyImmediate lowers the child count at once; with the deferred Destroy this
				// loop would never end.
				while (this.containerDanmu.transform.childCount > 0)
				{
					UnityEngine.Object.DestroyImmediate(this.containerDanmu.transform.GetChild(0).gameObject);
				}
			}
			else if (this.danmuState == 1)
			{
				this.openDanmu.gameObject.SetActive(true);
				this.closedDanmu.gameObject.SetActive(true);
				this.danmuText.SetActive(true);
				this.OpenDanmuCallBack();
			}
		}
	}

	private void Update()
	{
		// Checked before the pause test, so a finished keyboard is handled while the game is
		// paused.
		if (!TouchScreenKeyboard.visible && this.keyBoard != null && this.keyBoard.done)
		{
			if (!string.IsNullOrEmpty(this.keyBoard.text))
			{
				// Sends the text, cutscene name and running time joined by the \a character. With
				// empty text nothing is sent, but the game still resumes below.
				FacadeManager.Instance.SendNotification(NotificationType.ADD_DANMU, string.Format("{0}\a{1}\a{2}", this.keyBoard.text, this.cutsceneObj.name, this.runTimeVal));
			}
			this.SetPause(false);
			this.SetDanmuPause();
			this.keyBoard = null;
		}
		if (this.isPause || this.cutsceneObj.State == Cutscene.CutsceneState.Paused)
		{
			return;
		}
		// Rounds the running time to two decimals, so 5.2871 becomes 5.29.
		this.runTimeVal = float.Parse(this.cutsceneObj.RunningTime.ToString("F2"));
		// Catches up one second per pass. After a frame gap from 2.1 to 5.3, the loop runs for
		// counters 3, 4 and 5, and each call spawns the lines for the second of its counter.
		while (this.danmuState == 1 && this.runTimeVal > (float)this.danmuCountDownVal)
		{
			this.CreateDanmu((float)this.danmuCountDownVal, string.Empty);
			this.danmuCountDownVal++;
		}
	}

	protected void ResponseAddDanmu(string content)
	{
		if (!string.IsNullOrEmpty(content))
		{
			this.UpdateCreateDanmu(content);
		}
	}

	/// <summary>
	/// Spawns every non-empty line stored under the whole second of _run_time_val; a value of 3.9
	/// is truncated to key 3.
	/// </summary>
	protected void CreateDanmu(float _run_time_val, string _danmu_content = "")
	{
		if (!this.danmuContentDict.ContainsKey((int)_run_time_val))
		{
			return;
		}
		List<string> contents = this.danmuContentDict[(int)_run_time_val];
		for (int i = 0; i < contents.Count; i++)
		{
			if (!string.IsNullOrEmpty(contents[i]))
			{
				GameObject danmuObj = Utils.AddChild(this.containerDanmu, this.contentTpl);
				if (danmuObj != null)
				{
					danmuObj.SetActive(true);
					if (this.indexArr != null)
					{
						// The row comes from the shuffled index: index 6 gives -330 + 6*55 = 0,
						// and index 0 gives -330. The post-increment moves the counter on for the
						// next line.
						int posY = -330 + this.indexArr[this.nShowCnt++ % 13] * 55;
						danmuObj.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, (float)posY);
						danmuObj.GetComponent<Text>().text = contents[i];
						this.speed = (float)UnityEngine.Random.Range(15, 5);
						// Speed is the screen width divided by a random divisor. With a width of
						// 1080 and a divisor of 10 a line moves 108 units per second and is
						// removed after passing -1080.
						danmuObj.GetComponent<DanmuAnimation>().PlayDanmuAnimation((float)this.containerSize.x / this.speed, (float)this.containerSize.x);
						// Tested after the increment, so the order is reshuffled whenever the
						// count reaches 12, 25, 38 and so on.
						if (this.nShowCnt % 13 == 12)
						{
							this.indexArr = Utils.RandomSortNumber(13);
						}
						Debuger.Log(string.Concat(new object[]
						{
							"--------------> ",
							this.nShowCnt,
							"  %Val: ",
							this.nShowCnt % 13,
							" randomVal:  ",
							this.indexArr[this.nShowCnt % 13]
						}), string.Empty);
					}
				}
			}
		}
	}

	/// <summary>
	/// Places one posted line the same way CreateDanmu does, reading the indexArr that DoOnShow set
	/// up, without reshuffling it.
	/// </summary>
	private void UpdateCreateDanmu(string _danmu_content = "")
	{
		GameObject danmuObj = Utils.AddChild(this.containerDanmu, this.contentTpl);
		if (danmuObj != null)
		{
			danmuObj.SetActive(true);
			int posY = -330 + this.indexArr[this.nShowCnt++ % 13] * 55;
			danmuObj.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, (float)posY);
			danmuObj.GetComponent<Text>().text = _danmu_content;
			this.speed = (float)UnityEngine.Random.Range(15, 5);
			danmuObj.GetComponent<DanmuAnimation>().PlayDanmuAnimation((float)this.containerSize.x / this.speed, (float)this.containerSize.x);
		}
	}

	protected void SetDanmuPause()
	{
		// Each child is expected to carry a DanmuAnimation, as every copy of the template does.
		int childCount = this.containerDanmu.transform.childCount;
		for (int i = 0; i < childCount; i++)
		{
			this.containerDanmu.transform.GetChild(i).GetComponent<DanmuAnimation>().SetPause(this.isPause);
		}
	}

	protected void SpeedBtnCallback()
	{
		// The speed-up is one-way: the button hides itself, and storySpeed stays 4 so later
		// unpauses keep 4x until the next show.
		SimpleSingleton<StoryPlotManager>.Instance.speedFinish = 1;
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
		Time.timeScale = 4f;
		this.storySpeed = 4f;
		this.btnSpeed.gameObject.SetActive(false);
	}

	protected void SkipBtnCallBack()
	{
		SimpleSingleton<StoryPlotManager>.Instance.skipFinish = 1;
		// Only the most recently registered callback runs; with none registered, the click only
		// sets skipFinish.
		if (this.skipCallBack != null)
		{
			this.skipCallBack();
		}
	}

	public void RegistSkipCallBack(Action _call)
	{
		this.skipCallBack = _call;
	}
}
