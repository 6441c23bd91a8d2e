// Stand-in for UnityEngine.UI.Selectable, Button, Toggle, ToggleGroup, Slider and Scrollbar
// (com.unity.ugui): they hold their state and call their listeners as Unity does (a click on an
// interactable Button runs onClick, a changed Toggle/Slider/Scrollbar value runs onValueChanged).
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler, ISelectHandler, IDeselectHandler
	{
		[SerializeField]
		private bool m_Interactable = true;

		public bool interactable
		{
			get { return m_Interactable; }
			// Only stores the flag in this stub; Unity's setter also clears the EventSystem's
			// selection when this object is selected and turns off, and refreshes the transition.
			set { m_Interactable = value; }
		}

		// A CanvasGroup above that is not interactable switches this off, up to one that ignores
		// its parents.
		public virtual bool IsInteractable()
		{
			if (!m_Interactable)
			{
				return false;
			}
			Transform t = transform;
			while (t != null)
			{
				foreach (CanvasGroup group in t.GetComponents<CanvasGroup>())
				{
					if (group.enabled && !group.interactable)
					{
						return false;
					}
					if (group.ignoreParentGroups)
					{
						return true;
					}
				}
				t = t.parent;
			}
			return true;
		}

		/// <summary>
		/// Empty in this stub, as are the enter, exit, up, select and deselect handlers below; on a
		/// left-button press Unity selects the object in the EventSystem when it is interactable
		/// and navigable, and plays the pressed transition.
		/// </summary>
		public virtual void OnPointerDown(PointerEventData eventData)
		{
		}

		public virtual void OnPointerUp(PointerEventData eventData)
		{
		}

		public virtual void OnPointerEnter(PointerEventData eventData)
		{
		}

		public virtual void OnPointerExit(PointerEventData eventData)
		{
		}

		public virtual void OnSelect(BaseEventData eventData)
		{
		}

		public virtual void OnDeselect(BaseEventData eventData)
		{
		}
	}

	public class Button : Selectable, IPointerClickHandler
	{
		[Serializable]
		public class ButtonClickedEvent : UnityEvent
		{
		}

		[SerializeField]
		private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

		public ButtonClickedEvent onClick
		{
			get { return m_OnClick; }
			set { m_OnClick = value; }
		}

		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || !IsInteractable())
			{
				return;
			}
			m_OnClick.Invoke();
		}
	}

	public class Toggle : Selectable, IPointerClickHandler
	{
		[Serializable]
		public class ToggleEvent : UnityEvent<bool>
		{
		}

		public ToggleEvent onValueChanged = new ToggleEvent();

		[SerializeField]
		private ToggleGroup m_Group;
		[SerializeField]
		private bool m_IsOn;

		// Setting isOn in a group switches the others off; the last one on in a group that may not
		// be all off stays on, as in Unity.
		public bool isOn
		{
			get { return m_IsOn; }
			set
			{
				if (m_IsOn == value)
				{
					return;
				}
				m_IsOn = value;
				if (m_Group != null && IsActive() && (m_IsOn || (!m_Group.AnyTogglesOn() && !m_Group.allowSwitchOff)))
				{
					m_IsOn = true;
					m_Group.NotifyToggleOn(this);
				}
				onValueChanged.Invoke(m_IsOn);
			}
		}

		private void Register()
		{
			if (m_Group != null && IsActive())
			{
				m_Group.RegisterToggle(this);
				if (m_IsOn)
				{
					m_Group.NotifyToggleOn(this);
				}
			}
		}

		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || !IsInteractable())
			{
				return;
			}
			isOn = !isOn;
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			Register();
		}

		protected override void OnDisable()
		{
			if (m_Group != null)
			{
				m_Group.UnregisterToggle(this);
			}
			base.OnDisable();
		}
	}

	[DisallowMultipleComponent]
	public class ToggleGroup : UIBehaviour
	{
		[SerializeField]
		private bool m_AllowSwitchOff;

		[NonSerialized]
		private List<Toggle> m_Toggles = new List<Toggle>();

		public bool allowSwitchOff
		{
			get { return m_AllowSwitchOff; }
			set { m_AllowSwitchOff = value; }
		}

		/// <summary>
		/// Takes a toggle that is not registered here without complaint; Unity throws an
		/// ArgumentException for a null or unregistered toggle.
		/// </summary>
		public void NotifyToggleOn(Toggle toggle)
		{
			foreach (Toggle other in m_Toggles.ToArray())
			{
				if (other != toggle)
				{
					other.isOn = false;
				}
			}
		}

		public void UnregisterToggle(Toggle toggle)
		{
			m_Toggles.Remove(toggle);
		}

		public void RegisterToggle(Toggle toggle)
		{
			if (!m_Toggles.Contains(toggle))
			{
				m_Toggles.Add(toggle);
			}
		}

		public bool AnyTogglesOn()
		{
			return m_Toggles.Find(x => x.isOn) != null;
		}
	}

	public class Slider : Selectable
	{
		[Serializable]
		public class SliderEvent : UnityEvent<float>
		{
		}

		[SerializeField]
		private float m_MinValue;
		[SerializeField]
		private float m_MaxValue = 1f;
		[SerializeField]
		protected float m_Value;

		public SliderEvent onValueChanged { get; set; } = new SliderEvent();

		// Kept within min and max; a change runs onValueChanged.
		public virtual float value
		{
			get { return m_Value; }
			set
			{
				float newValue = Mathf.Clamp(value, m_MinValue, m_MaxValue);
				if (m_Value == newValue)
				{
					return;
				}
				m_Value = newValue;
				onValueChanged.Invoke(newValue);
			}
		}
	}

	public class Scrollbar : Selectable
	{
		[SerializeField]
		private float m_Size = 0.2f;

		public float size
		{
			get { return m_Size; }
			set { m_Size = Mathf.Clamp01(value); }
		}
	}
}
