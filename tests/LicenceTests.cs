/*
 * Tests the trial countdown kept in my.xml, the network mode with a GameServer on port 10104, with
 * no server and with a foreign listener, the window placement of a separately started player, and
 * the key classes VERSION and ET99_DOG. Session.Do returns the lines its steps print, such as log
 * lines, level changes and quit, while Output keeps all of them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using MYFUNCTION;
using UnityEngine;
using Xunit;

public class LicenceTests
{
	static readonly string MyXml = Path.Combine(AppContext.BaseDirectory, "Data", "StreamingAssets", "my.xml");

	/// <summary>
	/// Minutes and unpadded seconds of a 600 s trial: 600 s left gives "10:0", 500 s gives "8:20".
	/// </summary>
	static string Countdown(string time) { return "试用版软件将在 " + time + " 后退出，请购买正版！"; }

	static string XmlText()
	{
		var doc = new XmlDocument();
		doc.Load(MyXml);
		return doc.SelectSingleNode("TimeRemained/MyTimes[@Time='剩余时间']/myString[@id='0']").InnerText;
	}

	[Fact]
	public void TrialCountsDownAndExpires()
	{
		// A stale file is written first; the asserts show that starting a session deletes it and
		// that clicking 试用版 writes the current countdown into it.
		File.WriteAllText(MyXml, "<TimeRemained><MyTimes Time=\"剩余时间\"><myString id=\"0\">old</myString></MyTimes></TimeRemained>");
		var s = new Session();
		Assert.False(File.Exists(MyXml));
		s.Do("click 试用版", "frames 3");
		Assert.Contains("box " + Countdown("10:0") + " [Title] (red)", s.Show());
		Assert.Equal(Countdown("10:0"), XmlText());
		s.Do("wait 100");
		Assert.Contains("box " + Countdown("8:20") + " [Title] (red)", s.Show());
		Assert.Equal(Countdown("8:20"), XmlText());
		// Going back to the start does not restart the trial: the time counts from the player's start.
		s.Do("click ReturnBtn", "wait 490");
		Assert.False(File.Exists(MyXml));
		// 600 − 100 − 490 leaves 10 s, shown as 0:10; ten more seconds end the trial and return to
		// the start level.
		s.Do("click 试用版", "frames 3");
		Assert.Contains("box " + Countdown("0:10") + " [Title] (red)", s.Show());
		Assert.Contains("level 0 (Start)", s.Do("wait 10"));
		Assert.StartsWith("level 0 (Start)", s.Show());
		// Once the trial has expired, 试用版 still loads the main menu, but the game drops straight
		// back to the start level.
		var log = s.Do("click 试用版", "frames 3");
		Assert.Contains("level 2 (Main menu)\nlevel 0 (Start)", log);
	}

	// Waits up to two seconds for what another thread does.
	static void Until(Func<bool> done)
	{
		for (int i = 0; i < 200 && !done(); i++) Thread.Sleep(10);
	}

	[Fact]
	public void NetworkModeRunsWhileServerIsUp()
	{
		var serverLog = new StringWriter();
		var server = new GameServer(serverLog);
		server.Start(10104);
		try
		{
			var s = new Session();
			var screen = s.Do("click 网络版", "show");
			Assert.Contains("window 0 请确定服务器已打开 [errorWindow]", screen);
			Assert.Contains("label 服务器IP地址： [Title]", screen);
			// One frame suffices: Network.Poll completes the connection and the password exchange
			// at that frame's start, then the game logs 已连接上 and loads level 1.
			var log = s.Do("type 127.0.0.1", "click 连接服务器", "frames 1");
			Assert.Equal(NetworkPeerType.Client, Network.peerType);
			Assert.Equal(ET99_DOG.VersionControl.网络版, ET99_DOG.versionControl);
			Assert.Contains("log: 已连接上\nlevel 1 (Loading)", log);
			Assert.Equal(LOAD_GUI.SceneName.编辑场景, LOAD_GUI.sceneName);
			Assert.Contains("level 2 (Main menu)", s.Do("frames 2"));
			Assert.Contains("box  [Title] (red)", s.Show());
			// The main menu's return button disconnects.
			Assert.Contains("level 0 (Start)", s.Do("click ReturnBtn"));
			Assert.Equal(NetworkPeerType.Disconnected, Network.peerType);
			// The server logs the leave on its own thread, so the test polls for up to 2 s.
			Until(() => { lock (serverLog) return serverLog.ToString().Contains(" left"); });
			lock (serverLog) Assert.Contains(" left", serverLog.ToString());
			s.Do("click 网络版", "type 127.0.0.1", "click 连接服务器", "frames 3");
			Assert.StartsWith("level 2 (Main menu)", s.Show());
			server.Stop();
			// Once the server stops, Poll finds the socket readable with no data, logs that the
			// connection was lost and disconnects, and the game returns to the start level.
			Until(() => s.Do("frames 1").Contains("level 0 (Start)"));
			Assert.Contains("was lost", s.Output);
			Assert.StartsWith("level 0 (Start)", s.Show());
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void NetworkWithoutServerStaysOnStart()
	{
		var s = new Session();
		s.Do("click 网络版", "click 退出服务器", "frames 1");
		Assert.DoesNotContain("请确定服务器已打开", s.Show());
		var log = s.Do("click 网络版", "type 127.0.0.1", "click 连接服务器", "frames 2");
		Assert.Contains("log: Failed to connect to 127.0.0.1:10104", log);
		Assert.DoesNotContain("level 1", log);
		Assert.Equal(NetworkPeerType.Disconnected, Network.peerType);
		var screen = s.Show();
		Assert.StartsWith("level 0 (Start)", screen);
		Assert.Contains("button 连接服务器 [OrangeBtn]", screen);
		// An emptied IP field fails the same way; so does a listener that is not the game server.
		log = s.Do("type ", "click 连接服务器", "frames 2");
		// An empty host makes the connect fail; Poll catches that and logs the usual failure, so
		// no error: line appears.
		Assert.Contains("log: Failed to connect to :10104", log);
		Assert.DoesNotContain("error:", log);
		var other = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 10104);
		other.Start();
		try
		{
			// This listener accepts but never answers, so the read in Accept times out after 2 s
			// and the attempt fails.
			log = s.Do("type 127.0.0.1", "click 连接服务器", "frames 2");
			Assert.Contains("log: Failed to connect to 127.0.0.1:10104", log);
			Assert.DoesNotContain("level 1", log);
			Assert.Equal(NetworkPeerType.Disconnected, Network.peerType);
		}
		finally
		{
			other.Stop();
		}
	}

	[Fact]
	public async Task WindowIsPlacedAtStart()
	{
		// Runs the built player as its own process, sends quit on standard input, and kills it if
		// it has not exited after 30 s.
		var start = new ProcessStartInfo("dotnet", "Player.dll")
		{
			WorkingDirectory = AppContext.BaseDirectory,
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
		};
		using var player = Process.Start(start);
		player.StandardInput.WriteLine("quit");
		player.StandardInput.Close();
		var output = player.StandardOutput.ReadToEndAsync();
		using var limit = new CancellationTokenSource(30000);
		try { await player.WaitForExitAsync(limit.Token); }
		catch (OperationCanceledException) { player.Kill(); }
		Assert.Contains("window 1 moved to 0,0 size 1920x1080", await output);
	}

	[Fact]
	public void OlderKeyModuleKeepsItsChecks()
	{
		var s = new Session();
		s.Do("click 试用版", "frames 3");
		VERSION.EncryptionHint = string.Empty;
		Assert.False(VERSION.EncryptionVersion());
		Assert.Equal("没有发现加密狗", VERSION.EncryptionHint);
		VERSION.DogThread = true;
		new Thread(VERSION.EncryptionVersionThread) { IsBackground = true }.Start();
		// The thread clears DogThread when it is done; its last output is log: 1.
		Until(() => !VERSION.DogThread);
		Assert.False(VERSION.DogThread);
		Assert.EndsWith("log: 1\n", s.Output);
		VERSION.VersionControl = true;
		try
		{
			// TrialVersion counts from 5:0, that is 300 s, only while VersionControl is on; after
			// 299 s it reads 0:1 with no quit yet, and half a second later 0:0, after which the
			// next frame prints quit.
			Assert.Equal(Countdown("5:0"), VERSION.TrialVersion());
			VERSION.VersionControl = false;
			Assert.Null(VERSION.TrialVersion());
			Assert.Contains("level 0 (Start)", s.Do("frames 1"));
			s.Do("wait 299", "click 试用版", "frames 3");
			VERSION.VersionControl = true;
			Assert.Equal(Countdown("0:1"), VERSION.TrialVersion());
			Assert.DoesNotContain("quit", s.Do("frames 1"));
			s.Do("wait 0.5");
			Assert.Equal(Countdown("0:0"), VERSION.TrialVersion());
			s.Do("frames 1");
			Assert.EndsWith("log: 1\nquit\n", s.Output);
		}
		finally
		{
			// VersionControl is static, so it is switched off here even if an assert fails.
			VERSION.VersionControl = false;
		}
	}

	[Fact]
	public void KeyReadAndCloseNeedAnOpenKey()
	{
		var s = new Session();
		s.Do("click 单机版", "frames 1");
		int mark = s.Output.Length;
		// No key was opened, so ReadDog gives 0, and the two calls together add exactly one log
		// line.
		Assert.Equal(0, ET99_DOG.ReadDog());
		ET99_DOG.Close();
		Assert.Equal("log: 请先打开设备！\n", s.Output.Substring(mark));
	}
}
