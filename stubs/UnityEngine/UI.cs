// Stand-in for Unity's UI and event-system types (Image, Button, UnityEvent, PointerEventData and the
// pointer and drag handler interfaces): only what the scripts and the example call.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite { get; set; }
	}

	/// <summary>A tap calls what the scene's OnClick list holds.</summary>
	public class Button : MonoBehaviour, EventSystems.IPointerClickHandler
	{
		public Events.UnityEvent onClick = new Events.UnityEvent();

		public void OnPointerClick(EventSystems.PointerEventData eventData)
		{
			onClick.Invoke();
		}
	}
}

namespace UnityEngine.Events
{
	public class UnityEvent
	{
		readonly List<Action> calls = new List<Action>();

		public void AddListener(Action call)
		{
			calls.Add(call);
		}

		public void Invoke()
		{
			foreach (Action call in calls)
				EngineHost.Run(call);
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
		public Vector2 delta { get; set; }
	}

	public interface IPointerClickHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}

	public interface IPointerDownHandler
	{
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IBeginDragHandler
	{
		void OnBeginDrag(PointerEventData eventData);
	}

	public interface IDragHandler
	{
		void OnDrag(PointerEventData eventData);
	}
}
