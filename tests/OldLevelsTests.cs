/*
 * These tests enter trial mode and then open the older levels directly with the player's load
 * command. They check the cursor and labels on hover, the material changes that make objects
 * blink, and which presses switch levels. They also follow the Room2 procedure through the static
 * Steps.step and the terminal number that S_DirectionRay publishes. Processes started by Room
 * buttons are found through a non-public static list in the engine assembly and killed in a
 * finally block.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using UnityEngine;
using Xunit;

public class OldLevelsTests
{
	// Trial mode, then the level opened with the player's load command.
	static Session At(string level)
	{
		var s = new Session();
		s.Do("click 试用版", "frames 3", "load " + level);
		return s;
	}

	/// <summary>
	/// Returns the word after " cursor " up to the end of its line. If show prints no cursor, it
	/// throws IndexOutOfRangeException.
	/// </summary>
	static string Cursor(Session s) { return s.Show().Split(" cursor ")[1].Split('\n')[0]; }

	[Fact]
	public void RoomLightsEntrancesAndItsButtonsOpenDocumentsAndLevels()
	{
		var s = At("Room");
		// A point command without a name moves the pointer off every object.
		var screen = s.Do("point", "show", "look Flash1");
		Assert.Contains("cursor default", screen);
		Assert.DoesNotContain("点击进入", screen);
		Assert.Contains("label 电力系统供配电 [MyLabel]", screen);
		Assert.Contains("label 操作提示 [MyLabel]", screen);
		Assert.Contains("Flash1 active=True material=Mat0", screen);
		// Hovering Flash2 switches it to Mat1 and sets the pic cursor, while Flash1 stays on Mat0.
		screen = s.Do("point Flash2", "show", "look Flash1", "look Flash2");
		Assert.Contains("cursor pic", screen);
		Assert.Contains("label 点击进入 [MyLabel]", screen);
		Assert.Contains("Flash1 active=True material=Mat0", screen);
		Assert.Contains("Flash2 active=True material=Mat1", screen);
		screen = s.Do("point Flash1", "point", "show", "look Flash1");
		Assert.Contains("cursor default", screen);
		Assert.DoesNotContain("点击进入", screen);
		Assert.Contains("Flash1 active=True material=Mat0", screen);
		Assert.Contains("level 8 (Model_x)", s.Do("press Flash2"));

		// Engine.Started records every process the game starts. The count taken here separates the
		// new processes, and only those are killed in finally.
		var started = (List<Process>)typeof(Application).Assembly.GetType("UnityEngine.Engine")
			.GetField("Started", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		int before = started.Count;
		try
		{
			// A fresh session is needed because the press on Flash2 has already left Room.
			s = At("Room");
			Assert.DoesNotContain("error", s.Do("click btnString0", "click btnString1"));
			Assert.Equal(before + 2, started.Count);
			foreach (var p in started.GetRange(before, 2))
			{
				Assert.EndsWith("/Resources/123.exe", p.StartInfo.FileName);
				Assert.False(p.HasExited);
			}
		}
		finally
		{
			foreach (var p in started.GetRange(before, started.Count - before)) { p.Kill(true); p.WaitForExit(); }
		}
		// Each pair reloads Room first, so every button is pressed from the same level.
		foreach (var (button, level) in new[] { ("btnString2", "level 9 (PartDisplay)"), ("btnString3", "level 10 (Room2)"), ("btnString4", "level 11 (Room3)"), ("ReturnBtn", "level 0 (Start)") })
		{
			Assert.Contains(level, s.Do("load Room", "click " + button));
		}
	}

	[Fact]
	public void ModelsShowTheirPartAndReturnToRoom()
	{
		var s = At("Room");
		Assert.Contains("level 7 (Model)", s.Do("press Flash1"));
		var screen = s.Do("frames 1", "show");
		Assert.Contains("label 组件展示 [MyLabel]\nlabel 变浆机构  [myText]\nlabel 变桨机构是", screen);
		Assert.Contains("level 6 (Room)", s.Do("click ReturnBtn"));
		s.Do("press Flash2");
		screen = s.Do("frames 1", "show");
		Assert.Contains("label 组件展示 [MyLabel]\nlabel 风轮叶片  [myText]\nlabel 风轮叶片为", screen);
		Assert.Contains("level 6 (Room)", s.Do("click ReturnBtn"));
	}

	[Fact]
	public void PartDisplayShowsThePressedPartOnly()
	{
		var s = At("PartDisplay");
		var screen = s.Do("frames 1", "show", "look entity0");
		Assert.Contains("label 机械组件展示 [MyLabel]\nlabel 变浆机构  [myText]", screen);
		Assert.Contains("entity0 active=True", screen);
		screen = s.Do("click btnImg3", "frames 1", "show", "look entity0", "look entity3");
		Assert.Contains("label 齿轮箱 [myText]\nlabel 齿轮箱主要功用", screen);
		Assert.Contains("entity0 active=False", screen);
		Assert.Contains("entity3 active=True", screen);
		Assert.Contains("level 2 (Main menu)", s.Do("click ReturnBtn"));
	}

	[Fact]
	public void Room2SwitchingProcedureRunsToTheEnd()
	{
		var s = At("Room2");
		// Pressing the eight screws Luosi1 to Luosi8 moves the step from 0 to 1.
		for (int i = 1; i <= 8; i++) s.Do("press Luosi" + i);
		Assert.Equal(1, Steps.step);
		// The knife turns only while the pointer stays on it.
		s.Do("click 接地刀闸", "press daozha", "frames 40", "point", "frames 60");
		Assert.Equal(1, Steps.step);
		// The 40 frames held before the pointer left do not count. A new press still needs 48
		// frames: after 47 the step is still 1, and one more frame gives 2.
		s.Do("press daozha", "frames 47");
		Assert.Equal(1, Steps.step);
		s.Do("frames 1");
		Assert.Equal(2, Steps.step);
		s.Do("press luo9", "press luo10");
		Assert.Equal(3, Steps.step);
		// A dropped crank does not go in.
		s.Do("click 通电·模拟", "click 手车推进摇把", "rclick", "press hand_hole", "frames 5");
		Assert.Equal("pic0", Cursor(s));
		Assert.Equal(3, Steps.step);
		s.Do("click 手车推进摇把", "press hand_hole", "frames 358");
		Assert.Equal(3, Steps.step);
		s.Do("frames 1");
		Assert.Equal(4, Steps.step);
		s.Do("press whitelight");
		Assert.Equal(5, Steps.step);
		Assert.Contains("label 通电操作完成 [MyLabel]", s.Do("press kaizha", "wait 2", "show"));
		Assert.Equal(6, Steps.step);
		// Pressing bizha moves the step from 6 to 8 in one press.
		s.Do("click 断电·模拟", "press bizha");
		Assert.Equal(8, Steps.step);
		s.Do("press whitelight");
		Assert.Equal(9, Steps.step);
		var screen = s.Do("click 手车推进摇把", "press hand_hole", "frames 359", "show");
		Assert.Equal(10, Steps.step);
		Assert.Contains("label 断电操作完成 [MyLabel]", screen);
		// Steps.step is static, so it reads 0 only after one frame of the reloaded level.
		Assert.Contains("level 10 (Room2)", s.Do("click 再操作一次"));
		s.Do("frames 1");
		Assert.Equal(0, Steps.step);
	}

	[Fact]
	public void Room2TipsWindowBlinkAndReturn()
	{
		var s = At("Room2");
		Assert.Contains("label 放置刀闸 [MyLabel]", s.Do("point daozha", "show"));
		Assert.Contains("label 放置摇柄 [MyLabel]", s.Do("point hand_hole", "show"));
		// Pressing Flash1 toggles window 2: the first press opens it and the second closes it.
		Assert.Contains("window 2 储能状态图", s.Do("press Flash1", "show"));
		Assert.DoesNotContain("储能状态图", s.Do("press Flash1", "show"));
		// A screw done stays plain while the others blink.
		var looks = s.Do("press Luosi3", "wait 1", "look Luosi3", "look Luosi4");
		Assert.Contains("Luosi3 active=True material=mat0", looks);
		Assert.Contains("Luosi4 active=True material=mat1", looks);
		Assert.Contains("level 6 (Room)", s.Do("click ReturnBtn"));
	}

	[Fact]
	public void Room3NumbersTheTerminalsUnderThePointer()
	{
		var s = At("Room3");
		// TerminalNumber is the 1-based position of the pointed object in this list, and it is
		// -100 when the pointer is on nothing.
		var names = "Luosi1 Luosi2 Luosi3 Luosi4 Luosi5 Luosi6 Luosi7 Luosi8 daozha luo9 luo10 hand_hole whitelight kaizha Flash1 bizha".Split(' ');
		for (int i = 0; i < names.Length; i++)
		{
			s.Do("point " + names[i]);
			Assert.Equal(i + 1, S_DirectionRay.TerminalNumber);
			Assert.Equal("pic0", Cursor(s));
		}
		var looks = s.Do("point", "look Luosi2", "wait 0.5", "look Luosi2");
		Assert.Equal(-100, S_DirectionRay.TerminalNumber);
		Assert.Equal("default", Cursor(s));
		// Removing the transform part leaves the two look lines comparable. Within 0.5 seconds
		// Luosi2 switches from mat1 to mat0, which is the blink.
		Assert.Contains("Luosi2 active=True material=mat1\nLuosi2 active=True material=mat0", looks.Replace(" position=(0, 0, 0) rotation=(0, 0, 0)", ""));
		// What S_DirectionRay finds is what Steps and Presentation read.
		Assert.Contains("label 放置摇柄 [MyLabel]", s.Do("point hand_hole", "show"));
		for (int i = 1; i <= 8; i++) s.Do("press Luosi" + i);
		Assert.Equal(1, Steps.step);
	}
}
