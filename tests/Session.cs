// Drives the player in this process the way a user does: typed commands in, printed output back.
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Session
{
	readonly StringWriter output = new StringWriter();
	readonly Player player;

	public Session()
	{
		player = new Player(output);
		player.Start();
	}

	/// <summary>Runs the commands and returns what they printed.</summary>
	public string Do(params string[] commands)
	{
		int start = output.GetStringBuilder().Length;
		foreach (var c in commands) player.Do(c);
		return output.ToString().Substring(start);
	}

	public string Show() { return Do("show"); }

	/// <summary>Everything printed so far, also by game code called directly.</summary>
	public string Output { get { return output.ToString(); } }
}
