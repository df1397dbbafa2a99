/*
 * The stand-in engine's frame loop, driven by the player: level loads with Unity's message order,
 * messages found by name whatever their access, coroutines, game time, the input of one frame and
 * the recorded OnGUI pass. An exception in a script is printed as `error: ...` and the frame goes on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	internal sealed class Level
	{
		internal string Name;
		internal Action Build;
	}

	internal static class Engine
	{
		/// <summary>
		/// Each frame adds exactly 0.02 s of game time, unlike Unity, where the step follows the
		/// real frame time.
		/// </summary>
		internal const float FrameTime = 0.02f;
		internal static readonly List<Level> Levels = new List<Level>();
		internal static readonly List<GameObject> Objects = new List<GameObject>();
		internal static readonly List<Object> ToDestroy = new List<Object>();
		internal static readonly List<Coroutine> Coroutines = new List<Coroutine>();
		internal static readonly List<System.Diagnostics.Process> Started = new List<System.Diagnostics.Process>();
		internal static TextWriter Out = Console.Out;
		internal static string DataPath = "";
		internal static int LoadedLevel = -1;
		internal static int? PendingLevel;
		internal static bool QuitRequested;
		internal static float Time;
		internal static int ScreenW = 1024, ScreenH = 768;
		internal static string CursorName = "default";

		// Input of the coming frame.
		internal static Vector2? MouseAt;
		internal static GameObject Pointed, Pressed;
		internal static bool[] ButtonDown = new bool[3];
		internal static bool MiddleHeld, Shift;
		internal static float AxisX, AxisY, Scroll;

		/// <summary>
		/// With no position set, the mouse rests at the screen centre, (512, 384) at the default
		/// size.
		/// </summary>
		internal static Vector2 Mouse { get { return MouseAt ?? new Vector2(ScreenW / 2f, ScreenH / 2f); } }

		static readonly object printLock = new object();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		internal static void Print(string line)
		{
			lock (printLock) { Out.WriteLine(line); Out.Flush(); }
		}

		internal static void Reset(TextWriter output, string dataPath)
		{
			Out = output;
			DataPath = dataPath;
			Objects.Clear(); ToDestroy.Clear(); Coroutines.Clear(); Levels.Clear();
			LoadedLevel = -1; PendingLevel = null; QuitRequested = false; Time = 0;
			ScreenW = 1024; ScreenH = 768; CursorName = "default";
			MouseAt = null; Pointed = Pressed = null; ClearInput();
			Gui.Tooltip = ""; Gui.Record.Clear(); Gui.ModalDrawn = false;
			Network.Disconnect();
		}

		static void ClearInput()
		{
			Array.Clear(ButtonDown, 0, 3);
			MiddleHeld = Shift = false;
			AxisX = AxisY = Scroll = 0;
			Pressed = null;
			Gui.ClickText = null; Gui.TypeText = null;
		}

		internal static MethodInfo FindMethod(Type t, string name, int args)
		{
			var key = (t, name + "/" + args);
			if (methods.TryGetValue(key, out var m)) return m;
			for (var k = t; k != null && m == null && k != typeof(MonoBehaviour); k = k.BaseType)
				foreach (var c in k.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (c.Name == name && c.GetParameters().Length == args) { m = c; break; }
			methods[key] = m;
			return m;
		}

		static IEnumerable<MonoBehaviour> Behaviours(bool activeOnly = true)
		{
			foreach (var go in Objects.ToArray())
			{
				if (go.destroyed || (activeOnly && !go.active)) continue;
				foreach (var c in go.components.ToArray())
					if (c is MonoBehaviour b && !b.destroyed) yield return b;
			}
		}

		// Sends a message to one behaviour; false where it has no such method.
		internal static bool Send(MonoBehaviour b, string message, params object[] args)
		{
			var m = FindMethod(b.GetType(), message, args.Length);
			if (m == null) return false;
			try { m.Invoke(b, args.Length == 0 ? null : args); }
			catch (TargetInvocationException e) { Error(b, message, e.InnerException); }
			return true;
		}

		static void Error(MonoBehaviour b, string where, Exception e)
		{
			Print("error: " + b.GetType().Name + "." + where + ": " + e.GetType().Name + ": " + e.Message);
		}

		internal static void Broadcast(string message)
		{
			foreach (var b in Behaviours()) Send(b, message);
		}

		// Awake for the behaviours of an object that has just become active.
		internal static void WakeUp(GameObject go)
		{
			foreach (var c in go.components.ToArray())
				if (c is MonoBehaviour b && !b.awoken) { b.awoken = true; Send(b, "Awake"); }
		}

		internal static void LoadNow(int index)
		{
			if (index < 0 || index >= Levels.Count || Levels[index].Build == null)
			{
				Print("error: level " + index + " is not built yet");
				return;
			}
			foreach (var go in Objects)
				if (!go.kept) Destroy(go);
			Objects.RemoveAll(go => go.destroyed);
			Coroutines.RemoveAll(c => c.owner.gameObject.destroyed);
			LoadedLevel = index;
			Gui.Tooltip = "";
			Print("level " + index + " (" + Levels[index].Name + ")");
			int before = Objects.Count;
			Levels[index].Build();
			foreach (var go in Objects.GetRange(before, Objects.Count - before).ToArray())
				if (go.active) WakeUp(go);
			// No OnEnable is sent in this stub, unlike Unity, which calls it between Awake and
			// OnLevelWasLoaded.
			foreach (var b in Behaviours()) Send(b, "OnLevelWasLoaded", index);
		}

		static void Destroy(GameObject go)
		{
			go.destroyed = true;
			foreach (var c in go.components) c.destroyed = true;
		}

		// Runs a coroutine to its next yield.
		internal static void Step(Coroutine co)
		{
			try
			{
				if (!co.routine.MoveNext()) { co.done = true; return; }
			}
			catch (Exception e)
			{
				co.done = true;
				Error(co.owner, "coroutine", e);
				return;
			}
			// Any yielded value other than WaitForSeconds resumes on the next frame, even a nested
			// coroutine, whereas Unity waits for a nested coroutine to finish.
			co.resumeAt = co.routine.Current is WaitForSeconds w ? Time + w.seconds - FrameTime / 2 : Time;
		}

		internal static void Frame()
		{
			Time += FrameTime;
			Network.Poll();
			if (Pressed != null && Pressed.active && !Pressed.destroyed)
				foreach (var c in Pressed.components.ToArray())
					if (c is MonoBehaviour b) Send(b, "OnMouseDown");
			foreach (var b in Behaviours())
				if (!b.started) { b.started = true; Send(b, "Start"); }
			foreach (var b in Behaviours())
				if (b.started) Send(b, "Update");
			foreach (var co in Coroutines.ToArray())
			{
				var go = co.owner.gameObject;
				if (co.done || go.destroyed || !go.active) { co.done = true; continue; }
				if (Time >= co.resumeAt) Step(co);
			}
			Coroutines.RemoveAll(c => c.done);
			Gui.Record.Clear();
			Gui.ClickSeen = 0; Gui.ClickDone = false;
			Gui.ModalShown = Gui.ModalDrawn; Gui.ModalDrawn = false;
			// OnGUI runs once per frame here, unlike Unity, which calls it at least twice, once
			// for layout and once for repaint.
			foreach (var b in Behaviours())
			{
				if (!b.started) continue;
				Gui.BeginBehaviour();
				Send(b, "OnGUI");
			}
			if (Gui.ClickText != null && !Gui.ClickDone)
				Print("no control: " + Gui.ClickText.Replace("\n", "\\n"));
			ClearInput();
			foreach (var o in ToDestroy.ToArray())
			{
				if (o is GameObject go) Destroy(go);
				else o.destroyed = true;
			}
			ToDestroy.Clear();
			Objects.RemoveAll(go => go.destroyed);
			if (PendingLevel.HasValue)
			{
				int level = PendingLevel.Value;
				PendingLevel = null;
				LoadNow(level);
			}
		}

		internal static string Show()
		{
			string name = LoadedLevel >= 0 && LoadedLevel < Levels.Count ? Levels[LoadedLevel].Name : "?";
			return "level " + LoadedLevel + " (" + name + ") screen " + ScreenW + "x" + ScreenH + " cursor " + CursorName + "\n" + Gui.Record;
		}
	}
}
