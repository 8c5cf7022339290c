// Stand-in for Unity's immediate-mode GUI (GUI, GUIContent, GUIUtility, Event): every call is
// recorded for the frame in EngineHost.gui, and a button reports true in the frame a tap ends
// inside it while GUI.enabled. Nothing is rendered.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIContent
	{
		public string text;
		public GUIContent(string text) { this.text = text; }
	}

	public enum EventType { Repaint, MouseDown }

	public enum FocusType { Passive }

	public class Event
	{
		private static readonly Event shared = new Event();
		public static Event current { get { return shared; } }
		public Vector2 mousePosition { get { return EngineHost.pointer; } }
		public EventType GetTypeForControl(int controlID) { return EngineHost.click != null ? EventType.MouseDown : EventType.Repaint; }
	}

	public static class GUIUtility
	{
		private static int lastID;
		public static int hotControl;
		/// <summary>
		/// IDs keep rising across frames here; Unity hands out the same IDs in the same order on
		/// each OnGUI pass.
		/// </summary>
		public static int GetControlID(int hint, FocusType focus) { return ++lastID; }
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		private static GUISkin current;
		private static readonly GUISkin standard = new GUISkin(0) { name = "default" };
		private static readonly Stack<Vector2> offsets = new Stack<Vector2>();
		private static Vector2 offset;
		public static bool enabled = true;
		public static Color color = Color.white;

		public static GUISkin skin
		{
			get { return current ?? standard; }
			set { current = value; }
		}

		internal static void Reset()
		{
			current = null;
			enabled = true;
			color = Color.white;
			offsets.Clear();
			offset = new Vector2(0f, 0f);
		}

		private static Rect Record(string kind, Rect position, Texture image, string text, GUIStyle style)
		{
			Rect onScreen = new Rect(position.x + offset.x, position.y + offset.y, position.width, position.height);
			EngineHost.gui.Add(new GuiRecord(kind, onScreen, image == null ? null : image.name, text, style == null ? -1 : style.index));
			return onScreen;
		}

		private static bool Clicked(Rect onScreen)
		{
			return enabled && EngineHost.click.HasValue && onScreen.Contains(EngineHost.click.Value);
		}

		public static void DrawTexture(Rect position, Texture image) { Record("texture", position, image, null, null); }
		public static void Box(Rect position, string text, GUIStyle style) { Record("box", position, null, text, style); }
		public static void Label(Rect position, string text) { Record("label", position, null, text, null); }
		public static void Label(Rect position, string text, GUIStyle style) { Record("label", position, null, text, style); }
		public static bool Button(Rect position, string text) { return Clicked(Record("button", position, null, text, null)); }
		public static bool Button(Rect position, string text, GUIStyle style) { return Clicked(Record("button", position, null, text, style)); }
		public static bool Button(Rect position, GUIContent content, GUIStyle style) { return Clicked(Record("button", position, null, content.text, style)); }
		/// <summary>
		/// Text fields return their text unchanged, since no typing reaches them here; Unity
		/// returns the edited text.
		/// </summary>
		public static string TextField(Rect position, string text, int maxLength, GUIStyle style) { Record("textfield", position, null, text, style); return text; }
		public static string TextArea(Rect position, string text, int maxLength, GUIStyle style) { Record("textarea", position, null, text, style); return text; }
		public static string PasswordField(Rect position, string password, char maskChar, int maxLength, GUIStyle style) { Record("password", position, null, new string(maskChar, password.Length), style); return password; }
		public static void SetNextControlName(string name) { }
		public static void FocusControl(string name) { }

		/// <summary>
		/// The selection never changes here, where Unity returns the cell that was clicked.
		/// </summary>
		public static int SelectionGrid(Rect position, int selected, GUIContent[] content, int xCount, GUIStyle style)
		{
			Record("grid", position, null, null, style);
			return selected;
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
		{
			Rect onScreen = Record("window", clientRect, null, text, style);
			offsets.Push(offset);
			offset = new Vector2(onScreen.x, onScreen.y);
			func(id);
			offset = offsets.Pop();
			return clientRect;
		}

		/// <summary>Controls inside are placed relative to the view and moved by the scroll position.</summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			offsets.Push(offset);
			offset = new Vector2(offset.x + position.x - scrollPosition.x - viewRect.x, offset.y + position.y - scrollPosition.y - viewRect.y);
			// The scroll position comes back unchanged; Unity returns it moved by dragging or the
			// wheel.
			return scrollPosition;
		}

		public static void EndScrollView() { offset = offsets.Pop(); }
	}

	/// <summary>One GUI call of the frame: kind, rect on screen (GUI space), texture name, text, custom style index.</summary>
	public sealed class GuiRecord
	{
		public readonly string Kind, Texture, Text;
		public readonly Rect Rect;
		public readonly int Style;
		public GuiRecord(string kind, Rect rect, string texture, string text, int style)
		{
			Kind = kind; Rect = rect; Texture = texture; Text = text; Style = style;
		}
	}
}
