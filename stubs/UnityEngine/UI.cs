// Stand-in for the Unity engine's UI (UnityEngine.UI, UnityEngine.Events): texts, images, sliders
// and input fields keep their values; a slider's or field's listeners run when its value changes.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public class UnityEvent<T>
	{
		List<Action<T>> listeners = new List<Action<T>>();
		public void AddListener(Action<T> call) { listeners.Add(call); }
		public void Invoke(T value) { foreach (Action<T> call in listeners.ToArray()) call(value); }
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.Events;

	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	public class Slider : Behaviour
	{
		float current;
		public UnityEvent<float> onValueChanged = new UnityEvent<float>();
		public float value
		{
			get { return current; }
			set { if (current == value) return; current = value; onValueChanged.Invoke(value); }
		}
		internal override void CopiedTo(Component copy) { ((Slider)copy).onValueChanged = new UnityEvent<float>(); }
	}

	public class InputField : Behaviour
	{
		string current = "";
		public UnityEvent<string> onValueChanged = new UnityEvent<string>();
		public string text
		{
			get { return current; }
			set { if (current == value) return; current = value; onValueChanged.Invoke(value); }
		}
		internal override void CopiedTo(Component copy) { ((InputField)copy).onValueChanged = new UnityEvent<string>(); }
	}

	public class ScrollRect : Behaviour
	{
		public RectTransform content;
	}
}
