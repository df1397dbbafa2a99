/*
 * Stand-in for the game's server: listens on 127.0.0.1, answers each client's password (a line) and
 * keeps every client it accepts until it leaves, printing each client that comes and goes. Started by
 * `serve [port]` (default 10104).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public class GameServer
{
	// The password the game connects with.
	const string Password = "UnityNetwork";
	readonly TextWriter output;
	readonly List<TcpClient> clients = new List<TcpClient>();
	TcpListener listener;

	public GameServer(TextWriter output)
	{
		this.output = output;
	}

	public void Start(int port)
	{
		listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Say("serving on 127.0.0.1:" + port);
		new Thread(Accept) { IsBackground = true }.Start();
	}

	public void Stop()
	{
		listener.Stop();
		lock (clients)
		{
			foreach (var c in clients) c.Close();
			clients.Clear();
		}
	}

	void Say(string line)
	{
		lock (output) { output.WriteLine(line); output.Flush(); }
	}

	void Accept()
	{
		try
		{
			while (true)
			{
				var client = listener.AcceptTcpClient();
				string who = client.Client.RemoteEndPoint.ToString();
				lock (clients) clients.Add(client);
				new Thread(() => Serve(client, who)) { IsBackground = true }.Start();
			}
		}
		catch (Exception)
		{
			// The listener was stopped.
		}
	}

	void Serve(TcpClient client, string who)
	{
		var buffer = new byte[256];
		try
		{
			var stream = client.GetStream();
			var password = new StreamReader(stream).ReadLine();
			bool accepted = password == Password;
			var answer = System.Text.Encoding.UTF8.GetBytes((accepted ? UnityEngine.Network.Accepted : "refused") + "\n");
			stream.Write(answer, 0, answer.Length);
			Say("client " + who + (accepted ? " connected" : " refused"));
			while (accepted && stream.Read(buffer, 0, buffer.Length) > 0) { }
		}
		catch (Exception)
		{
			// The connection was closed.
		}
		lock (clients) clients.Remove(client);
		client.Close();
		Say("client " + who + " left");
	}
}
