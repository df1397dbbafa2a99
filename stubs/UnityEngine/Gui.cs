/*
 * Stand-in for Unity's immediate-mode GUI. Nothing is drawn: each control is recorded for the
 * player's `show`, and a button, grid cell or text field answers the click or text that the player
 * typed for this frame, unless a ModalWindow drawn in the last pass takes all input. Windows call
 * their function at once. Layout is not computed: a layout control stands at the rectangle of the
 * area or window that holds it.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
	/// <summary>
	/// Only five of Unity's nine anchors exist here, each with Unity's value.
	/// </summary>
	public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, MiddleLeft = 3, MiddleCenter = 4, LowerRight = 8 }

	public class GUIStyleState
	{
		internal Color color = Color.black;
		internal GUIStyleState() { }
		Texture2D _background;
		public Color textColor { internal get { return color; } set { color = value; } }
		public Texture2D background { internal get { return _background; } set { _background = value; } }
	}

	public class GUIStyle
	{
		internal string styleName;
		readonly GUIStyleState _normal = new GUIStyleState();
		int _fontSize;
		bool _wordWrap;
		TextAnchor _alignment;

		internal GUIStyle(string name) { styleName = name; }

		public GUIStyleState normal { get { return _normal; } }
		public int fontSize { internal get { return _fontSize; } set { _fontSize = value; } }
		public bool wordWrap { internal get { return _wordWrap; } set { _wordWrap = value; } }
		public TextAnchor alignment { internal get { return _alignment; } set { _alignment = value; } }

		public static GUIStyle none { get { return new GUIStyle(""); } }

		public static implicit operator GUIStyle(string str)
		{
			return GUI.skin.Find(str);
		}
	}

	public class GUISkin : Object
	{
		GUIStyle[] _custom;
		readonly List<GUIStyle> extra = new List<GUIStyle>();

		// A placeholder skin: its custom styles carry the names the scripts ask for, "Title" first.
		internal GUISkin(string name)
		{
			_name = name;
			// These sixteen names are a fixed list, not the styles of a skin asset. Find ignores
			// case, so both MyLabel and myLabel give the first of the two, MyLabel.
			string[] names = { "Title", "OrangeBtn", "myText", "BBlueBtn", "RedWindow", "CloseBtn", "ReturnBtn", "errorWindow",
				"barelyBlackBackground", "MyLabel", "BlueBtn", "blackBackground", "background", "selectBtn", "myLabel", "Btn_blue" };
			_custom = Array.ConvertAll(names, n => new GUIStyle(n));
		}

		public GUIStyle[] customStyles { get { return _custom; } }

		internal GUIStyle Find(string styleName)
		{
			foreach (var s in _custom)
				if (string.Equals(s.styleName, styleName, StringComparison.OrdinalIgnoreCase)) return s;
			foreach (var s in extra)
				if (string.Equals(s.styleName, styleName, StringComparison.OrdinalIgnoreCase)) return s;
			// An unknown name gives a new blank style that is kept under that name, unlike Unity,
			// whose GetStyle warns and returns the error style.
			var added = new GUIStyle(styleName);
			extra.Add(added);
			return added;
		}
	}

	public class GUIContent
	{
		internal Texture image;
		internal string tooltip;
		public GUIContent(Texture image, string tooltip) { this.image = image; this.tooltip = tooltip; }
	}

	public sealed class GUILayoutOption
	{
		internal GUILayoutOption() { }
	}

	public static class GUIUtility
	{
		/// <summary>
		/// Always 0, as if no control were held, unlike Unity, which gives the id of the active
		/// control.
		/// </summary>
		public static int hotControl { get { return 0; } }
	}

	public class Event
	{
		static readonly Event ev = new Event();
		internal Event() { }
		public static Event current { get { return ev; } }

		public Vector2 mousePosition
		{
			get { var m = Engine.Mouse; var o = Gui.Origin; return new Vector2(m.x - o.x, m.y - o.y); }
		}
	}

	// The recording of one OnGUI pass and the input waiting for it.
	internal static class Gui
	{
		internal static readonly StringBuilder Record = new StringBuilder();
		internal static readonly List<Rect> Containers = new List<Rect>();
		internal static int Indent;
		internal static string ClickText;
		internal static int ClickIndex, ClickSeen;
		internal static bool ClickDone;
		internal static string TypeText;
		internal static string Tooltip = "";
		internal static GUISkin DefaultSkin = new GUISkin("default");
		internal static GUISkin Skin;
		internal static bool Enabled = true;
		// A ModalWindow drawn in the last pass takes all GUI input in this one; Modal counts the
		// modal windows whose function is running now.
		internal static bool ModalDrawn, ModalShown;
		internal static int Modal;

		// Whether a control drawn now takes input.
		internal static bool Live { get { return Enabled && (!ModalShown || Modal > 0); } }

		internal static Rect Origin
		{
			get { return Containers.Count == 0 ? new Rect(0, 0, Engine.ScreenW, Engine.ScreenH) : Containers[Containers.Count - 1]; }
		}

		internal static void BeginBehaviour()
		{
			Containers.Clear();
			Indent = 0;
			Skin = DefaultSkin;
			Enabled = true;
		}

		internal static Rect Abs(Rect r)
		{
			var o = Origin;
			return Containers.Count == 0 ? r : new Rect(o.x + r.x, o.y + r.y, r.width, r.height);
		}

		internal static void Line(string text)
		{
			Record.Append(' ', Indent * 2).Append(text.Replace("\n", "\\n")).Append('\n');
		}

		static string Styled(string kind, string text, GUIStyle style)
		{
			string s = kind + " " + text;
			if (style != null && style.styleName != "") s += " [" + style.styleName + "]";
			var c = style?.normal.color ?? Color.black;
			if (c.r == 1 && c.g == 0 && c.b == 0) s += " (red)";
			return s;
		}

		internal static void Text(string kind, string text, GUIStyle style) { Line(Styled(kind, text, style)); }

		// Records a button and answers whether the click typed for this frame names it.
		internal static bool Button(Rect? rect, string text, Texture image, string tooltip, GUIStyle style)
		{
			string shown = text;
			if (image != null) shown = (shown ?? "") + "<" + image.name + ">";
			if (!string.IsNullOrEmpty(tooltip)) shown += " tip " + tooltip;
			Line(Styled("button", shown ?? "", style) + (Enabled ? "" : " (disabled)"));
			bool named = ClickText != null && (text == ClickText || tooltip == ClickText || (image != null && image.name == ClickText)
				|| (string.IsNullOrEmpty(text) && style != null && style.styleName == ClickText));
			if (!named || ++ClickSeen != ClickIndex) return false;
			ClickDone = true;
			if (!Live) return false;
			Tooltip = tooltip ?? "";
			var r = rect.HasValue ? Abs(rect.Value) : Origin;
			Engine.MouseAt = new Vector2(r.x + r.width / 2, r.y + r.height / 2);
			return true;
		}

		internal static void Push(Rect r)
		{
			Containers.Add(Abs(r));
		}

		internal static void Pop()
		{
			if (Containers.Count > 0) Containers.RemoveAt(Containers.Count - 1);
		}
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public static GUISkin skin
		{
			get { return Gui.Skin ?? Gui.DefaultSkin; }
			set { Gui.Skin = value ?? Gui.DefaultSkin; }
		}

		public static bool enabled { set { Gui.Enabled = value; } }
		/// <summary>
		/// The value is ignored, so behaviours are recorded in the order Engine visits them, unlike
		/// Unity, which orders them by depth.
		/// </summary>
		public static int depth { set { } }
		public static string tooltip { get { return Gui.Tooltip; } }

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
		{
			Gui.Line(("window " + id + " " + text).TrimEnd() + (style.styleName != "" ? " [" + style.styleName + "]" : "") + " " + Gui.Abs(clientRect));
			Gui.Push(clientRect);
			Gui.Indent++;
			try { func(id); }
			finally { Gui.Indent--; Gui.Pop(); }
			return clientRect;
		}

		public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
		{
			Gui.ModalDrawn = true;
			Gui.Modal++;
			try { return Window(id, clientRect, func, text, style); }
			finally { Gui.Modal--; }
		}

		/// <summary>
		/// Does nothing, so a window never moves and Window always returns the rectangle it was
		/// given.
		/// </summary>
		public static void DragWindow(Rect position) { }

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Gui.Button(position, text, null, null, style);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			if (image != null && image.name != "") Gui.Line("texture " + image.name + " " + Gui.Abs(position));
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Gui.Text("label", text, style);
		}
	}

	public static class GUILayout
	{
		public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
		public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }

		public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style)
		{
			return BeginScrollView(scrollPosition);
		}

		public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style, params GUILayoutOption[] options)
		{
			return BeginScrollView(scrollPosition);
		}

		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options)
		{
			Gui.Line("scroll " + Vector3.F(scrollPosition.x) + "," + Vector3.F(scrollPosition.y));
			// The position comes back unchanged, because nothing here scrolls.
			return scrollPosition;
		}

		public static void EndScrollView() { }

		public static bool Button(GUIContent content, GUIStyle style, params GUILayoutOption[] options)
		{
			return Gui.Button(null, null, content.image, content.tooltip, style);
		}

		public static bool Button(Texture image, GUIStyle style, params GUILayoutOption[] options)
		{
			return Gui.Button(null, null, image, null, style);
		}

		public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options)
		{
			return Gui.Button(null, text, null, null, style);
		}

		public static int SelectionGrid(int selected, string[] texts, int xCount, GUIStyle style, params GUILayoutOption[] options)
		{
			// xCount is ignored, and the selection changes only when the typed click names a cell
			// and input is live.
			int result = selected;
			for (int i = 0; i < texts.Length; i++)
				if (Gui.ClickText != null && texts[i] == Gui.ClickText && ++Gui.ClickSeen == Gui.ClickIndex)
				{
					Gui.ClickDone = true;
					if (Gui.Live) result = i;
				}
			var shown = new StringBuilder("grid");
			for (int i = 0; i < texts.Length; i++)
				shown.Append(i == 0 ? " " : " | ").Append(i == result ? "*" : "").Append(texts[i]);
			Gui.Line(shown.ToString());
			return result;
		}

		public static string TextField(string text, params GUILayoutOption[] options)
		{
			if (Gui.TypeText != null && Gui.Live)
			{
				text = Gui.TypeText;
				Gui.TypeText = null;
			}
			Gui.Line("field " + text);
			return text;
		}

		public static void BeginArea(Rect screenRect) { Gui.Push(screenRect); }

		public static void BeginArea(Rect screenRect, string text, GUIStyle style) { Gui.Push(screenRect); }

		public static void EndArea() { Gui.Pop(); }

		public static void BeginHorizontal(params GUILayoutOption[] options) { }
		public static void EndHorizontal() { }
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void EndVertical() { }
		public static void FlexibleSpace() { }
		public static void Space(float pixels) { }

		public static void Box(string text, GUIStyle style, params GUILayoutOption[] options)
		{
			Gui.Text("box", text, style);
		}

		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options)
		{
			Gui.Text("label", text, style);
		}
	}
}
