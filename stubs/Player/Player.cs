/*
 * The player: does the host engine's part for the game's scripts. It builds each level's objects
 * (the scene's part, Levels.cs), runs frames, and takes typed commands, one a line:
 * click TEXT [N], type TEXT, point [NAME], press NAME, rclick, drag DX DY [shift], scroll D,
 * frames N, wait S, show, look NAME, load NAME|N, quit.
 */
using System;
using System.IO;
using UnityEngine;

public class Player
{
	readonly TextWriter output;

	public Player(TextWriter output)
	{
		this.output = output;
	}

	/// <summary>Resets the engine, loads level 0 and shows its first frame.</summary>
	public void Start()
	{
		string data = Path.Combine(AppContext.BaseDirectory, "Data");
		Engine.Reset(output, data);
		Levels.Register();
		Engine.LoadNow(0);
		Frames(1);
	}

	public bool Quit { get { return Engine.QuitRequested; } }

	/// <summary>Runs one command; false once the program has ended.</summary>
	public bool Do(string line)
	{
		line = line.Trim();
		int sp = line.IndexOf(' ');
		string cmd = sp < 0 ? line : line.Substring(0, sp);
		string arg = sp < 0 ? "" : line.Substring(sp + 1).Trim().Replace("\\n", "\n");
		string[] args = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		switch (cmd)
		{
			case "":
				return true;
			case "quit":
				return false;
			case "click":
				int n = 1;
				int last = arg.LastIndexOf(' ');
				if (last > 0 && int.TryParse(arg.Substring(last + 1), out int k)) { n = k; arg = arg.Substring(0, last); }
				Gui.ClickText = arg;
				Gui.ClickIndex = n;
				return Frames(1);
			case "type":
				Gui.TypeText = arg;
				return Frames(1);
			case "point":
				Engine.Pointed = arg == "" ? null : Find(arg, true);
				Engine.MouseAt = null;
				return Frames(1);
			case "press":
				Engine.Pointed = Engine.Pressed = Find(arg, true);
				Engine.MouseAt = null;
				Engine.ButtonDown[0] = true;
				return Frames(1);
			case "rclick":
				Engine.ButtonDown[1] = true;
				return Frames(1);
			case "drag":
				Engine.MiddleHeld = true;
				Engine.AxisX = Num(args, 0);
				Engine.AxisY = Num(args, 1);
				Engine.Shift = args.Length > 2 && args[2] == "shift";
				return Frames(1);
			case "scroll":
				Engine.Scroll = Num(args, 0);
				return Frames(1);
			case "frames":
				return Frames((int)Num(args, 0));
			case "wait":
				// Game time moves only in fixed frames of Engine.FrameTime, so wait S runs S /
				// 0.02 frames, rounded up. For example, wait 0.05 runs 3 frames. The 1e-6 keeps a
				// whole result such as wait 0.1 at 5 frames when the float division lands a hair
				// above it.
				return Frames((int)Math.Ceiling(Num(args, 0) / Engine.FrameTime - 1e-6));
			case "show":
				output.Write(Engine.Show());
				output.Flush();
				return true;
			case "look":
				var go = Find(arg, false);
				if (go != null)
					output.WriteLine(go.name + " active=" + go.activeSelf + " material=" + (go.renderer.material?.name ?? "none")
						+ " position=" + go.transform.position + " rotation=" + go.transform.rotation.eulerAngles);
				return true;
			case "load":
				int level = int.TryParse(arg, out int index) ? index : Engine.Levels.FindIndex(l => l.Name == arg);
				if (level < 0 || level >= Engine.Levels.Count)
				{
					output.WriteLine("no level: " + arg);
					return true;
				}
				Application.LoadLevel(level);
				return Frames(1);
			default:
				output.WriteLine("unknown command: " + cmd);
				return true;
		}
	}

	static float Num(string[] args, int i)
	{
		return args.Length > i ? float.Parse(args[i], System.Globalization.CultureInfo.InvariantCulture) : 0;
	}

	GameObject Find(string name, bool activeOnly)
	{
		GameObject found = GameObject.Find(name);
		if (found == null && !activeOnly)
			found = Engine.Objects.Find(o => o.name == name && !o.destroyed);
		if (found == null) output.WriteLine("no object: " + name);
		return found;
	}

	bool Frames(int count)
	{
		for (int i = 0; i < count && !Engine.QuitRequested; i++)
			Engine.Frame();
		if (Engine.QuitRequested) output.WriteLine("quit");
		return !Engine.QuitRequested;
	}

	public static int Main(string[] args)
	{
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		if (args.Length > 0 && args[0] == "serve")
		{
			var server = new GameServer(Console.Out);
			server.Start(args.Length > 1 ? int.Parse(args[1]) : 10104);
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
		}
		var player = new Player(Console.Out);
		player.Start();
		string line;
		while (!player.Quit && (line = Console.ReadLine()) != null)
			if (!player.Do(line)) break;
		return 0;
	}
}
