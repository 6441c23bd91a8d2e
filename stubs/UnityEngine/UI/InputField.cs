// Stand-in for UnityEngine.UI.InputField and Dropdown (com.unity.ugui): they hold their text,
// options and value; changing the text or the value calls onValueChanged. No keyboard and no
// drop-down list are shown, so no edit ends by itself (onEndEdit keeps its listeners).
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class InputField : Selectable
	{
		[Serializable]
		public class SubmitEvent : UnityEvent<string>
		{
		}

		[Serializable]
		public class OnChangeEvent : UnityEvent<string>
		{
		}

		[SerializeField]
		protected string m_Text = string.Empty;

		public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
		public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
		public Graphic placeholder { get; set; }

		public string text
		{
			get { return m_Text; }
			set
			{
				string next = value ?? string.Empty;
				if (m_Text == next)
				{
					return;
				}
				m_Text = next;
				onValueChanged.Invoke(m_Text);
			}
		}
	}

	public class Dropdown : Selectable
	{
		[Serializable]
		public class OptionData
		{
			public string text { get; set; }
		}

		[Serializable]
		public class DropdownEvent : UnityEvent<int>
		{
		}

		[SerializeField]
		private int m_Value;

		public Text captionText { get; set; }
		public List<OptionData> options { get; set; } = new List<OptionData>();
		public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();

		// Kept within the options; a change shows the option's text and runs onValueChanged.
		public int value
		{
			get { return m_Value; }
			set
			{
				int next = options.Count == 0 ? 0 : Mathf.Clamp(value, 0, options.Count - 1);
				if (m_Value == next)
				{
					return;
				}
				m_Value = next;
				RefreshShownValue();
				onValueChanged.Invoke(m_Value);
			}
		}

		public void RefreshShownValue()
		{
			if (captionText != null)
			{
				captionText.text = m_Value >= 0 && m_Value < options.Count ? options[m_Value].text ?? string.Empty : string.Empty;
			}
		}
	}
}
