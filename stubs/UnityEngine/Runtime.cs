/*
 * Stand-in for Unity's runtime services: levels, game time, the screen, input as the player types
 * it, the cursor, the log, raycasts onto the pointed object, and Unity's legacy networking as a real
 * TCP connection to the stand-in game server, made once that server accepts the password.
 */
using System;
using System.Net.Sockets;

namespace UnityEngine
{
	public static class Application
	{
		public static int loadedLevel { get { return Engine.LoadedLevel; } }
		public static string dataPath { get { return Engine.DataPath; } }
		public static string streamingAssetsPath { get { return Engine.DataPath + "/StreamingAssets"; } }

		public static void LoadLevel(int index) { Engine.PendingLevel = index; }

		public static void LoadLevel(string name)
		{
			int i = Engine.Levels.FindIndex(l => l.Name == name);
			if (i < 0) Engine.Print("error: level '" + name + "' is not in the level table");
			else Engine.PendingLevel = i;
		}

		public static void OpenURL(string url)
		{
			try
			{
				Engine.Started.Add(System.Diagnostics.Process.Start(url));
			}
			catch (Exception e)
			{
				Engine.Print("error: OpenURL " + url + ": " + e.Message);
			}
		}

		public static void Quit() { Engine.QuitRequested = true; }
	}

	public static class Time
	{
		public static float time { get { return Engine.Time; } }
		public static float deltaTime { get { return Engine.FrameTime; } }
	}

	public struct Resolution
	{
		internal int w, h;
		public int width { get { return w; } }
		public int height { get { return h; } }
	}

	public static class Screen
	{
		public static int width { get { return Engine.ScreenW; } }
		public static int height { get { return Engine.ScreenH; } }
		/// <summary>
		/// Always 1920x1080 here, unlike Unity, which reports the display's own resolution.
		/// </summary>
		public static Resolution currentResolution { get { return new Resolution { w = 1920, h = 1080 }; } }

		/// <summary>
		/// The fullscreen flag is ignored, unlike Unity, which also switches the window mode.
		/// </summary>
		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Engine.ScreenW = width;
			Engine.ScreenH = height;
		}
	}

	public enum KeyCode { LeftShift = 304 }

	public static class Input
	{
		public static Vector3 mousePosition
		{
			get { var m = Engine.Mouse; return new Vector3(m.x, Engine.ScreenH - m.y, 0); }
		}

		public static bool GetKey(KeyCode key) { return key == KeyCode.LeftShift && Engine.Shift; }
		public static bool GetMouseButton(int button) { return button == 2 && Engine.MiddleHeld; }
		public static bool GetMouseButtonDown(int button) { return button >= 0 && button < 3 && Engine.ButtonDown[button]; }

		public static float GetAxis(string axisName)
		{
			switch (axisName)
			{
				case "Mouse X": return Engine.AxisX;
				case "Mouse Y": return Engine.AxisY;
				case "Mouse ScrollWheel": return Engine.Scroll;
				default: return 0;
			}
		}
	}

	public enum CursorMode { Auto = 0 }

	public static class Cursor
	{
		public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)
		{
			Engine.CursorName = texture == null ? "default" : texture.name;
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Print("log: " + message); }
	}

	public static class Physics
	{
		/// <summary>
		/// Ignores the ray and hits whatever object the player points at, unlike Unity, which
		/// traces the ray against colliders in the scene.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			var go = Engine.Pointed;
			bool hit = go != null && go.active && !go.destroyed;
			hitInfo = new RaycastHit { hit = hit ? go.transform : null };
			return hit;
		}
	}

	public enum NetworkPeerType { Disconnected = 0, Client = 2, Connecting = 3 }

	public enum NetworkConnectionError { NoError = 0, ConnectionFailed = 15 }

	public static class Network
	{
		// The game server's answer to a password it accepts.
		internal const string Accepted = "accepted";
		static TcpClient client;
		static System.Threading.Tasks.Task connecting;
		static string target, key;
		static NetworkPeerType state;

		public static NetworkPeerType peerType { get { return state; } }

		public static NetworkConnectionError Connect(string IP, int remotePort, string password)
		{
			Disconnect();
			target = IP + ":" + remotePort;
			key = password;
			client = new TcpClient();
			try { connecting = client.ConnectAsync(IP, remotePort); }
			catch (Exception e) { connecting = System.Threading.Tasks.Task.FromException(e); }
			state = NetworkPeerType.Connecting;
			return NetworkConnectionError.NoError;
		}

		public static void Disconnect()
		{
			client?.Close();
			client = null;
			connecting = null;
			state = NetworkPeerType.Disconnected;
		}

		// Sends the password and reads the server's one-line answer, waiting two seconds at most.
		static bool Accept()
		{
			var stream = client.GetStream();
			stream.ReadTimeout = 2000;
			var bytes = System.Text.Encoding.UTF8.GetBytes(key + "\n");
			stream.Write(bytes, 0, bytes.Length);
			var answer = new System.Text.StringBuilder();
			for (int b; answer.Length < 64 && (b = stream.ReadByte()) >= 0 && b != '\n';) answer.Append((char)b);
			return answer.ToString() == Accepted;
		}

		// Called by the engine at the start of every frame: finishes a pending connection and notices
		// a connection that the server has closed.
		internal static void Poll()
		{
			if (state == NetworkPeerType.Connecting)
			{
				bool ok;
				try { ok = connecting.Wait(5000) && client.Connected && Accept(); }
				catch (Exception) { ok = false; }
				if (ok)
				{
					state = NetworkPeerType.Client;
					Engine.Broadcast("OnConnectedToServer");
				}
				else
				{
					// A failed attempt is only logged, unlike Unity, which also sends
					// OnFailedToConnect to the game.
					Debug.Log("Failed to connect to " + target + ": " + NetworkConnectionError.ConnectionFailed);
					Disconnect();
				}
			}
			else if (state == NetworkPeerType.Client)
			{
				var s = client.Client;
				bool closed;
				try { closed = s.Poll(0, SelectMode.SelectRead) && s.Available == 0; }
				catch (Exception) { closed = true; }
				if (closed)
				{
					// A lost connection is only logged, unlike Unity, which also sends
					// OnDisconnectedFromServer.
					Debug.Log("The connection to " + target + " was lost");
					Disconnect();
				}
			}
		}
	}
}
