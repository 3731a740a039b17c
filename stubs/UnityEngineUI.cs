// Stand-in for Unity's UI and event system (UnityEngine.UI, UnityEngine.EventSystems): the members the game's scripts call.
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		public Color color = Color.white;
	}

	public class Image : Graphic
	{
		public Sprite sprite;
	}

	public class Text : Graphic
	{
		public string text = "";
		public TextAnchor alignment;
	}

	public class Selectable : MonoBehaviour
	{
		public bool interactable = true;
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}

	public class ScrollRect : MonoBehaviour
	{
		public RectTransform content;
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : MonoBehaviour { }

	public class BaseEventData
	{
		/// <summary>
		/// This stub drops the event system it is given, while Unity's BaseEventData keeps it.
		/// </summary>
		public BaseEventData(EventSystem eventSystem) { }
	}

	public class PointerEventData : BaseEventData
	{
		public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
	}

	public interface IEventSystemHandler { }

	public interface IPointerClickHandler : IEventSystemHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}
}
