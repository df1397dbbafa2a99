/*
 * These tests drive a Session from the start screen into the main menu and check three things: the
 * document buttons, the sliding operation panel and the supply-mode dialog. Documents run as real
 * processes held in the static MainWindow.myProcess slots. These slots outlive each Session, so
 * each test records every process id it sees and kills them in a finally block. That cleanup still
 * runs when an assertion fails. StepControl.ModelIndex and LOAD_GUI.sceneName are also static, so
 * the dialog test sets them before each run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using Xunit;

public class MainMenuTests
{
	/// <summary>
	/// Clicking the trial button and letting three frames pass goes through the loader to the main
	/// menu, as StartTests checks.
	/// </summary>
	static Session MainMenu()
	{
		var s = new Session();
		s.Do("click 试用版", "frames 3");
		return s;
	}

	// Kills every document the test started (superseded ones by their id) and empties the static slots.
	static void EndDocuments(List<int> pids)
	{
		// The slots must end empty because a later test asserts that slot 0 is null. Each id is
		// recorded before Dispose so that the process can still be found and killed by id.
		for (int i = 0; i < MainWindow.myProcess.Length; i++)
		{
			if (MainWindow.myProcess[i] == null) continue;
			pids.Add(MainWindow.myProcess[i].Id);
			MainWindow.myProcess[i].Dispose();
			MainWindow.myProcess[i] = null;
		}
		foreach (int pid in pids)
		{
			try
			{
				// GetProcessById throws ArgumentException for a process that is no longer running,
				// so documents that already ended are skipped. Kill(true) also ends the process's
				// child processes.
				using var p = Process.GetProcessById(pid);
				p.Kill(true);
				p.WaitForExit();
			}
			catch (ArgumentException) { }
		}
	}

	[Fact]
	public void DocumentButtonsStartTheirDocumentsAndRestartOnSecondPress()
	{
		var pids = new List<int>();
		try
		{
			var s = MainMenu();
			// Button n fills slot n and starts Introductions.MyPath[n]. The third label holds a
			// literal backslash-n because the screen prints line breaks escaped.
			string[] buttons = { "一次主接线", "二次回路接线", "高低压配电网\\n的接线方式" };
			for (int n = 0; n < 3; n++)
			{
				s.Do("click " + buttons[n]);
				var p = MainWindow.myProcess[n];
				pids.Add(p.Id);
				Assert.False(p.HasExited);
				Assert.Equal(Application.streamingAssetsPath + Introductions.MyPath[n], p.StartInfo.FileName);
			}
			// A second press on a running document replaces slot 0 with a new process. Both ids go
			// into pids so that the first one is killed as well.
			int first = MainWindow.myProcess[0].Id;
			Assert.DoesNotContain("error", s.Do("click 一次主接线"));
			pids.Add(MainWindow.myProcess[0].Id);
			Assert.NotEqual(first, MainWindow.myProcess[0].Id);
			Assert.False(MainWindow.myProcess[0].HasExited);
			// The trial's end releases every slot.
			Assert.Contains("level 0 (Start)", s.Do("wait 601"));
			Assert.All(MainWindow.myProcess, Assert.Null);
		}
		finally { EndDocuments(pids); }
	}

	[Fact]
	public void ClosedDocumentIsSkippedByOtherButtonsAndReopens()
	{
		var pids = new List<int>();
		try
		{
			var s = MainMenu();
			s.Do("click 二次回路接线");
			var p = MainWindow.myProcess[1];
			int first = p.Id;
			// Killing the process from outside stands in for a user closing the document.
			p.Kill(true);
			p.WaitForExit();
			var log = s.Do("click 操作方法", "click 二次回路接线");
			Assert.DoesNotContain("error", log);
			pids.Add(p.Id);
			// The same Process object is started again rather than replaced, so its Id changes
			// while the reference stays equal.
			Assert.Same(p, MainWindow.myProcess[1]);
			Assert.NotEqual(first, p.Id);
			Assert.False(p.HasExited);
			// Slot 0 is still empty, so the other button started no document.
			Assert.Null(MainWindow.myProcess[0]);
		}
		finally { EndDocuments(pids); }
	}

	[Fact]
	public void OperationPanelSlidesInAndOut()
	{
		var s = MainMenu();
		// The expected positions match easing by a tenth of the remaining gap each frame. The gap
		// from 1920 to 1670 is 250, so the panel moves 25 to 1895, then 22.5 to 1872.5.
		Assert.Contains("window 1 [RedWindow] 1920,0 253x990", s.Show());
		s.Do("click 操作方法");
		Assert.Contains("window 1 [RedWindow] 1895,0 253x990", s.Show());
		s.Do("frames 1");
		Assert.Contains("window 1 [RedWindow] 1872.5,0 253x990", s.Show());
		s.Do("frames 60");
		var screen = s.Show();
		Assert.Contains("window 1 [RedWindow] 1670,0 253x990\n  texture OperationPic 1675,30 300x225\n  button  [CloseBtn]", screen);
		s.Do("click CloseBtn", "frames 1");
		Assert.Contains("window 1 [RedWindow] 1695,0 253x990", s.Show());
		s.Do("frames 40");
		Assert.Contains("window 1 [RedWindow] 1920,0 253x990", s.Show());
	}

	/// <summary>
	/// Both grids list these two rows in this order.
	/// </summary>
	static readonly string[] Rows = { "进线柜一、进线柜二运行，母联柜停运", "进线柜一、母联柜运行，进线柜二停运" };

	[Fact]
	public void SupplyDialogPicksInEachGridAndCancels()
	{
		var s = MainMenu();
		// The trailing 2 picks the second grid that has this label. The screen then shows the
		// second grid marking Rows[1], while the first grid keeps Rows[0].
		s.Do("click 供配电设备\\n运行与操作", "click " + Rows[1] + " 2", "frames 1");
		var screen = s.Show();
		Assert.Contains("label 请选择供电模式： [Title]", screen);
		Assert.Contains("label      高压柜： [Title]\n  grid *" + Rows[0] + " | " + Rows[1]
			+ "\n  label      低压柜： [Title]\n  grid " + Rows[0] + " | *" + Rows[1], screen);
		var log = s.Do("click 取消", "frames 1");
		Assert.DoesNotContain("level", log);
		Assert.DoesNotContain("window 2", s.Show());
	}

	[Fact]
	public void SupplyDialogConfirmSetsModelAndAsksLoaderForOperation()
	{
		// Indexed by the high-voltage row, then the low-voltage row; for example, high 0 with low
		// 1 gives ModelIndex 3.
		int[,] model = { { 4, 3 }, { 2, 1 } };
		for (int high = 0; high < 2; high++)
			for (int low = 0; low < 2; low++)
			{
				var s = MainMenu();
				// Both fields are zeroed first so that a value left over from an earlier run
				// cannot pass the assertions.
				StepControl.ModelIndex = 0;
				LOAD_GUI.sceneName = 0;
				var log = s.Do("click 供配电设备\\n运行与操作", "click " + Rows[high] + " 1", "click " + Rows[low] + " 2", "click 确定");
				Assert.Equal(model[high, low], StepControl.ModelIndex);
				Assert.Equal(3, LOAD_GUI.sceneName);
				// No frames run after the confirm, so the log ends in the loader and scene 3 has
				// not loaded yet.
				Assert.EndsWith("level 1 (Loading)\n", log);
			}
		StepControl.ModelIndex = 1;
	}
}
