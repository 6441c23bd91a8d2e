/*
 * Shows pooled emoji animations above owner transforms and turns them toward a camera each frame.
 * AddEmoji takes an EmojiAnim from a per-name pool and a root node from the tomb stack, or
 * instantiates them, then appends the node to the live list. InitEmoji records it as the owner's
 * newest emoji, starting the hide animation of an older one. Update moves and orients every live
 * root, advances its state and hands sleeping ones to OnEmojiRecycle, which returns both parts to
 * their pools. AddEmoji does nothing until Start has filled emojiTomb, and the enabled instance
 * that was enabled last is exposed as Current.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EmojiSystem : MonoBehaviour
{
	/// <summary>
	/// Pairs one emoji prefab with a stack of inactive instances; emojiTomb keys these by prefab
	/// name.
	/// </summary>
	private class EmojiData
	{
		public EmojiAnim prefab;

		public Stack<EmojiAnim> pool;

		private EmojiData()
		{
		}

		public EmojiData(EmojiAnim _prefab)
		{
			this.prefab = _prefab;
			this.pool = new Stack<EmojiAnim>();
		}
	}

	public EmojiRoot prefab;

	public EmojiAnim[] emojis;

	/// <summary>
	/// Instance returned by Current; instances it displaced wait in esStack.
	/// </summary>
	private static EmojiSystem current;

	public float life;

	private GameObject eRoot;

	private Transform eRootTrans;

	/// <summary>
	/// Live roots walked by Update; a removed node is pushed onto tomb so AddEmoji can reuse both
	/// the node and its root.
	/// </summary>
	private LinkedList<EmojiRoot> emojisLL = new LinkedList<EmojiRoot>();

	/// <summary>
	/// Maps an owner's instance id to its newest root; the value is set to null rather than removed
	/// when that root recycles.
	/// </summary>
	private Dictionary<int, EmojiRoot> rootDict = new Dictionary<int, EmojiRoot>();

	private Dictionary<string, EmojiSystem.EmojiData> emojiTomb = new Dictionary<string, EmojiSystem.EmojiData>();

	private Stack<LinkedListNode<EmojiRoot>> tomb = new Stack<LinkedListNode<EmojiRoot>>();

	private Transform _camTrans;

	/// <summary>
	/// Camera position with y zeroed; UpdateRootDir overwrites y per root so roots only turn about
	/// the vertical axis.
	/// </summary>
	private Vector3 camPos;

	/// <summary>
	/// Negated camera forward, assigned to every token so its forward axis points back at the
	/// camera.
	/// </summary>
	private Vector3 camDir;

	public static EmojiSystem Current
	{
		get
		{
			return EmojiSystem.current;
		}
	}

	/// <summary>
	/// Falls back to Camera.main's transform whenever no camera is cached, so a null from
	/// SetRenderCamera is replaced on the next access if a main camera exists.
	/// </summary>
	private Transform camTrans
	{
		get
		{
			if (this._camTrans == null && Camera.main != null)
			{
				this._camTrans = Camera.main.transform;
			}
			return this._camTrans;
		}
	}

	/// <summary>
	/// The instance enabled last becomes Current; re-enabling the current one pushes nothing.
	/// </summary>
	private void OnEnable()
	{
		if (EmojiSystem.current == null)
		{
			EmojiSystem.current = this;
		}
		else if (EmojiSystem.current != this)
		{
			EmojiSystem.esStack.Push(EmojiSystem.current);
			EmojiSystem.current = this;
		}
	}

	/// <summary>
	/// Acts only when this is Current: pops the stack until it finds an enabled, active instance or
	/// the stack empties, and clears Current if the last candidate is unusable.
	/// </summary>
	private void OnDisable()
	{
		if (EmojiSystem.current != null && EmojiSystem.current == this)
		{
			if (EmojiSystem.esStack.Count > 0)
			{
				EmojiSystem.current = EmojiSystem.esStack.Pop();
				while ((EmojiSystem.current == null || !EmojiSystem.current.enabled || !EmojiSystem.current.gameObject.activeInHierarchy) && EmojiSystem.esStack.Count > 0)
				{
					EmojiSystem.current = EmojiSystem.esStack.Pop();
				}
				if (EmojiSystem.current != null && (!EmojiSystem.current.enabled || !EmojiSystem.current.gameObject.activeInHierarchy))
				{
					EmojiSystem.current = null;
				}
			}
			else
			{
				EmojiSystem.current = null;
			}
		}
	}

	/// <summary>
	/// Shared by all instances and may hold destroyed or disabled entries, which OnDisable skips
	/// when popping.
	/// </summary>
	private static Stack<EmojiSystem> esStack = new Stack<EmojiSystem>();

	/// <summary>
	/// With no emojis assigned the whole object is destroyed; with duplicate names the first prefab
	/// wins.
	/// </summary>
	private void Start()
	{
		if (this.emojis != null && this.emojis.Length > 0)
		{
			int num = this.emojis.Length;
			for (int i = 0; i < num; i++)
			{
				EmojiAnim emojiAnim = this.emojis[i];
				if (!this.emojiTomb.ContainsKey(emojiAnim.name))
				{
					this.emojiTomb.Add(emojiAnim.name, new EmojiSystem.EmojiData(emojiAnim));
				}
			}
		}
		else
		{
			UnityEngine.Object.Destroy(base.gameObject);
			return;
		}
		// Parent for all active roots, kept under this transform with an identity local transform.
		this.eRoot = new GameObject("[eRoot]");
		this.eRoot.transform.SetParent(base.transform);
		this.eRootTrans = this.eRoot.transform;
		this.eRootTrans.localPosition = Vector3.zero;
		this.eRootTrans.localRotation = Quaternion.identity;
		this.eRootTrans.localScale = Vector3.one;
	}

	private void Update()
	{
		// Without a camera, eRoot is hidden and everything recycled once, because the check
		// requires eRoot to still be active.
		if (this.camTrans == null || this.emojisLL == null)
		{
			if (this.eRoot != null && this.eRoot.activeInHierarchy)
			{
				this.eRoot.SetActive(false);
				this.ResetSystem();
			}
		}
		else
		{
			if (!this.eRoot.activeInHierarchy)
			{
				this.eRoot.SetActive(true);
			}
			this.camDir.Set(this.camTrans.forward.x * -1f, this.camTrans.forward.y * -1f, this.camTrans.forward.z * -1f);
			this.camPos.Set(this.camTrans.position.x, 0f, this.camTrans.position.z);
			LinkedListNode<EmojiRoot> linkedListNode = this.emojisLL.First;
			float time = Time.time;
			// Next is read before Remove because removing a node detaches it from the list; null
			// roots or tokens are skipped but stay listed.
			while (linkedListNode != null)
			{
				EmojiRoot value = linkedListNode.Value;
				if (!(value == null) && !(value.emojiToken == null))
				{
					this.UpdateEmojiPos(value);
					this.UpdateRootDir(value.transform);
					this.UpdateTokenDir(value.emojiToken, this.camDir);
					// Runs after UpdateEmojiPos, so a root put to sleep because its owner vanished
					// is removed in the same pass.
					this.UpdateEmojiLife(value, time);
					if (value.state == EmojiRoot.EmojiState.sleeping)
					{
						LinkedListNode<EmojiRoot> next = linkedListNode.Next;
						this.emojisLL.Remove(linkedListNode);
						this.OnEmojiRecycle(linkedListNode);
						linkedListNode = next;
					}
					else
					{
						linkedListNode = linkedListNode.Next;
					}
				}
				else
				{
					linkedListNode = linkedListNode.Next;
				}
			}
		}
	}

	public void SetRenderCamera(Camera _cam)
	{
		if (_cam != null)
		{
			this._camTrans = _cam.transform;
		}
		else
		{
			this._camTrans = null;
		}
	}

	public void ResetSystem()
	{
		if (this.emojisLL != null && this.emojisLL.Count > 0)
		{
			for (LinkedListNode<EmojiRoot> linkedListNode = this.emojisLL.First; linkedListNode != null; linkedListNode = linkedListNode.Next)
			{
				// The owner is cleared so that OnEmojiRecycle will not touch rootDict, which is
				// cleared below. The emoji child returns to its pool.
				linkedListNode.Value.owner = null;
				this.OnEmojiRecycle(linkedListNode);
			}
			this.emojisLL.Clear();
		}
		this.rootDict.Clear();
	}

	/// <summary>
	/// Silently ignores a missing prefab or owner and empty or unregistered names. A size of zero
	/// or less means scale 1, and a life of zero or less means this.life. Example: at Time.time 10
	/// with delay 0.5 and life 3, the emoji shows after 10.5 and starts hiding once time passes
	/// 13.5.
	/// </summary>
	public void AddEmoji(Transform _owner, string _name, Vector3 _offset, float _size = 1f, float _life = -1f, float _delay = 0f)
	{
		if (this.prefab == null || _owner == null || string.IsNullOrEmpty(_name))
		{
			return;
		}
		EmojiSystem.EmojiData emojiData;
		if (!this.emojiTomb.TryGetValue(_name, out emojiData))
		{
			return;
		}
		if (emojiData == null || emojiData.prefab == null)
		{
			return;
		}
		EmojiAnim emojiAnim = null;
		if (emojiData.pool != null && emojiData.pool.Count > 0)
		{
			emojiAnim = emojiData.pool.Pop();
		}
		if (emojiAnim == null)
		{
			emojiAnim = UnityEngine.Object.Instantiate<EmojiAnim>(emojiData.prefab);
			// Instantiate appends "(Clone)" to the name, and OnEmojiRecycle finds the pool by
			// emoji.name, so the key is restored here.
			emojiAnim.name = _name;
		}
		LinkedListNode<EmojiRoot> linkedListNode = null;
		// A reused node's root may have been destroyed, in which case a fresh root is put into the
		// same node.
		if (this.tomb != null && this.tomb.Count > 0)
		{
			linkedListNode = this.tomb.Pop();
		}
		EmojiRoot emojiRoot = null;
		if (linkedListNode == null)
		{
			emojiRoot = UnityEngine.Object.Instantiate<EmojiRoot>(this.prefab);
			linkedListNode = new LinkedListNode<EmojiRoot>(emojiRoot);
		}
		else if (linkedListNode.Value == null)
		{
			emojiRoot = UnityEngine.Object.Instantiate<EmojiRoot>(this.prefab);
			linkedListNode.Value = emojiRoot;
		}
		else
		{
			emojiRoot = linkedListNode.Value;
		}
		emojiRoot.emoji = emojiAnim;
		emojiAnim.transform.SetParent(emojiRoot.emojiToken.transform);
		emojiAnim.transform.localPosition = Vector3.zero;
		emojiAnim.transform.localRotation = Quaternion.identity;
		if (_size > 0f)
		{
			emojiAnim.transform.localScale = Vector3.one * _size;
		}
		else
		{
			emojiAnim.transform.localScale = Vector3.one;
		}
		this.emojisLL.AddLast(linkedListNode);
		if (emojiRoot != null)
		{
			emojiRoot.startTime = Time.time + _delay;
			emojiRoot.owner = _owner;
			if (_life <= 0f)
			{
				emojiRoot.life = this.life;
			}
			else
			{
				emojiRoot.life = _life;
			}
			emojiRoot.delay = _delay;
			emojiRoot.offset = _offset;
			this.InitEmoji(emojiRoot);
		}
	}

	/// <summary>
	/// The root sits at the owner's position raised by offset.y, while offset x and z go on the
	/// token locally so they turn with the root. Example: offset (1, 2, 0) puts the root 2 units
	/// above the owner and the token at local (1, 0, 0).
	/// </summary>
	private void InitEmoji(EmojiRoot _root)
	{
		_root.transform.SetParent(this.eRootTrans);
		_root.transform.position = _root.owner.position + Vector3.up * _root.offset.y;
		Vector3 offset = _root.offset;
		offset.y = 0f;
		_root.emojiToken.localPosition = offset;
		int instanceID = _root.owner.GetInstanceID();
		// A previous emoji still ready or idle (the enum order matters) gets its hide animation;
		// it stays in the live list until that finishes, but the owner's entry now points at the
		// new root.
		if (this.rootDict.ContainsKey(instanceID))
		{
			EmojiRoot emojiRoot = this.rootDict[instanceID];
			if (emojiRoot != null && emojiRoot.state < EmojiRoot.EmojiState.hiding)
			{
				this.PlayEmojiHideAnim(emojiRoot);
			}
			this.rootDict[instanceID] = _root;
		}
		else
		{
			this.rootDict.Add(instanceID, _root);
		}
		_root.state = EmojiRoot.EmojiState.ready;
	}

	/// <summary>
	/// True once the current layer-0 animator state has played past its full length.
	/// </summary>
	private bool CheckEmojiHide(EmojiRoot _root)
	{
		return _root.emoji.anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 1f;
	}

	/// <summary>
	/// The rootDict entry is cleared only if it still points at this root, so a newer emoji for the
	/// same owner keeps its entry. The sprites are reset to white and their stored transforms, and
	/// the emoji returns to its pool, or is destroyed if its name has no pool.
	/// </summary>
	private void OnEmojiRecycle(LinkedListNode<EmojiRoot> emojiNode)
	{
		this.tomb.Push(emojiNode);
		EmojiRoot value = emojiNode.Value;
		if (value.owner != null)
		{
			int instanceID = value.owner.GetInstanceID();
			value.owner = null;
			EmojiRoot emojiRoot = null;
			if (this.rootDict.TryGetValue(instanceID, out emojiRoot) && emojiRoot == value)
			{
				this.rootDict[instanceID] = null;
			}
		}
		value.gameObject.SetActive(false);
		EmojiAnim emoji = value.emoji;
		if (emoji != null)
		{
			emoji.gameObject.SetActive(false);
			emoji.transform.SetParent(base.transform);
			EmojiAnim.SpriteInitSetting[] settings = emoji.settings;
			for (int i = 0; i < settings.Length; i++)
			{
				EmojiAnim.SpriteInitSetting sprite = settings[i];
				sprite.sr.color = Color.white;
				sprite.sr.transform.localPosition = sprite.pos;
				sprite.sr.transform.localEulerAngles = sprite.rot;
				sprite.sr.transform.localScale = sprite.scl;
			}
			EmojiSystem.EmojiData emojiData = null;
			if (!this.emojiTomb.TryGetValue(emoji.name, out emojiData))
			{
				UnityEngine.Object.Destroy(emoji.gameObject);
			}
			else
			{
				emojiData.pool.Push(emoji);
			}
		}
	}

	/// <summary>
	/// Only activates the objects; the animator then plays its default state.
	/// </summary>
	private void PlayEmojiShowAnim(EmojiRoot _root)
	{
		_root.gameObject.SetActive(true);
		_root.emoji.gameObject.SetActive(true);
	}

	private void PlayEmojiHideAnim(EmojiRoot _root)
	{
		_root.emoji.anim.SetTrigger(EmojiAnim.endTriggerHash);
	}

	/// <summary>
	/// A missing or inactive owner sends the root straight to sleeping, skipping the hide
	/// animation.
	/// </summary>
	private void UpdateEmojiPos(EmojiRoot _root)
	{
		if (_root.owner == null || !_root.owner.gameObject.activeInHierarchy)
		{
			_root.state = EmojiRoot.EmojiState.sleeping;
		}
		else
		{
			_root.transform.position = _root.owner.position + Vector3.up * _root.offset.y;
		}
	}

	private void UpdateRootDir(Transform _root)
	{
		this.camPos.y = _root.position.y;
		_root.LookAt(this.camPos, Vector3.up);
	}

	private void UpdateTokenDir(Transform _token, Vector3 dir)
	{
		_token.forward = dir;
	}

	/// <summary>
	/// Times count from startTime, which already includes the delay; comparisons are strict, so
	/// showing starts only after the delay has fully passed.
	/// </summary>
	private void UpdateEmojiLife(EmojiRoot _emoji, float _time)
	{
		switch (_emoji.state)
		{
		case EmojiRoot.EmojiState.ready:
			if (_time - _emoji.startTime > 0f)
			{
				this.PlayEmojiShowAnim(_emoji);
				_emoji.state = EmojiRoot.EmojiState.idle;
			}
			break;
		case EmojiRoot.EmojiState.idle:
			if (_time - _emoji.startTime > _emoji.life)
			{
				_emoji.state = EmojiRoot.EmojiState.hiding;
				this.PlayEmojiHideAnim(_emoji);
			}
			break;
		case EmojiRoot.EmojiState.hiding:
			if (this.CheckEmojiHide(_emoji))
			{
				_emoji.state = EmojiRoot.EmojiState.sleeping;
			}
			break;
		}
	}
}
