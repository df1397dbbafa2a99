/*
 * Drives the inspection level through a Session with clicks, key presses, drags and waits, then
 * checks Show's screen text and fields of the Travel_GUI on GUIShow. Every test first calls
 * Inspection, which goes through the trial to the inspection level.
 */
using System;
using UnityEngine;
using Xunit;

public class InspectionTests
{
	static readonly string[] Tasks = { "高低压电缆电\\n路和桥架巡视", "变压器巡视", "低压配电柜巡视", "电容柜巡视", "配电房环境巡视" };

	/// <summary>
	/// Each click needs the frames after it for its level to load; the assert stops the test at
	/// once if the inspection level is not reached.
	/// </summary>
	static Session Inspection()
	{
		var s = new Session();
		Assert.Contains("level 5 (Inspection)", s.Do("click 试用版", "frames 3", "click 配电房日常巡视", "frames 3"));
		return s;
	}

	static Travel_GUI Gui() { return GameObject.Find("GUIShow").GetComponent<Travel_GUI>(); }

	/// <summary>
	/// Counts non-overlapping matches by splitting: three labels split the text into four parts,
	/// giving 3.
	/// </summary>
	static int Count(string text, string part) { return text.Split(part).Length - 1; }

	[Fact]
	public void TaskListOpensTogglesAndClosesTaskWindows()
	{
		var s = Inspection();
		var screen = s.Show();
		Assert.Contains("label 配电房日常巡视 [Title]", screen);
		Assert.Contains("label 巡视内容： [Title]", screen);
		foreach (var t in Tasks) Assert.Contains("button " + t + " [BBlueBtn]", screen);
		// No task window is open until a task button is clicked; that click turns the button from
		// BBlueBtn to OrangeBtn and hides the 巡视内容： heading.
		Assert.DoesNotContain("window 1", screen);

		s.Do("click 电容柜巡视", "frames 1");
		screen = s.Show();
		Assert.Contains("window 1 [RedWindow]", screen);
		Assert.Contains("label 电容柜巡视 [Title]", screen);
		Assert.Contains("label 3、检查电容柜三相电流表 [Title]", screen);
		Assert.Equal(3, Count(screen, "label 未完成 [Title]"));
		Assert.Contains("button 电容柜巡视 [OrangeBtn]", screen);
		Assert.DoesNotContain("巡视内容：", screen);

		// Clicking the same task button again closes its window, and a third click reopens it.
		s.Do("click 电容柜巡视", "frames 1");
		Assert.DoesNotContain("window 1", s.Show());
		s.Do("click 电容柜巡视", "frames 1");
		Assert.Contains("window 1", s.Show());
		s.Do("click CloseBtn", "frames 1");
		Assert.DoesNotContain("window 1", s.Show());

		s.Do("click 变压器巡视", "frames 1");
		s.Do("click 巡视内容", "frames 1");
		screen = s.Show();
		Assert.Contains("label 巡视内容： [Title]", screen);
		Assert.DoesNotContain("window 1", screen);
		Assert.Equal(0, Gui().index_Exam);
	}

	[Fact]
	public void TaskObjectShowsItsPictureAndMarksItsItemOnlyInItsTask()
	{
		var s = Inspection();
		s.Do("click 电容柜巡视", "frames 1", "press D3");
		var screen = s.Show();
		Assert.Contains("window 9 [RedWindow]", screen);
		Assert.Contains("texture Pictures8 ", screen);
		Assert.Contains("label 串联电抗器完好无损。 [Title]", screen);
		// The item is marked at once, yet the window still shows three 未完成 labels; only after D4
		// does 已完成 appear in red.
		Assert.True(Gui().isChecked[12]);
		Assert.Equal(3, Count(screen, "label 未完成 [Title]"));
		s.Do("press D4");
		Assert.Contains("label 已完成 [Title] (red)", s.Show());

		// Objects of other tasks change nothing here: MyIndex stays 9 and their items 0 and 3 stay
		// unmarked.
		s.Do("press GaoyaGuandao", "press Wendubiao");
		Assert.Equal(9, Gui().MyIndex);
		Assert.False(Gui().isChecked[0] || Gui().isChecked[3]);
	}

	[Fact]
	public void AllEightKnobsTurnedToIndexTwoInTask3MarkItem5()
	{
		var s = Inspection();
		var knobs = new[] { "SwitchOne", "SwitchTwo", "SwitchThree", "SwitchFour", "SwitchFive", "SwitchSix", "SwitchnSeven", "StwichEight" };
		var first = GameObject.Find("Cabinet7").GetComponent<LowVoltage_jinxian>();
		// Powering the room turns every switch round to 3, past 2, outside task 3: nothing is checked.
		s.Do("wait 3", "press SwitchOne", "wait 1");
		Assert.Equal(3, first.index);
		Assert.False(GameObject.Find("SwitchOne").GetComponent<SwitchOne>().isChecked);

		s.Do("click 低压配电柜巡视", "frames 1");
		// The eighth knob is skipped in the last round, so it is pressed twice while the rest are
		// pressed three times, which takes the LowVoltage_jinxian on Cabinet7 from index 3 to 2.
		for (int round = 0; round < 3; round++)
		{
			foreach (var k in knobs)
				if (round < 2 || k != "StwichEight") s.Do("press " + k);
			s.Do("wait 1");
		}
		Assert.Equal(2, first.index);
		// The pressed knob is the switch its cabinet turns: 0, 90 and then past 180 degrees about z.
		var looks = s.Do("look SwitchOne", "look StwichEight");
		Assert.Contains("SwitchOne active=True material=none position=(0, 0, 0) rotation=(0, 0, 182.2)", looks);
		Assert.Contains("StwichEight active=True material=none position=(0, 0, 0) rotation=(0, 0, 90)", looks);
		Assert.False(Gui().isChecked[5]);
		s.Do("press StwichEight", "wait 1");
		Assert.True(Gui().isChecked[5]);
		Assert.Contains("label 已完成 [Title] (red)", s.Show());
	}

	[Fact]
	public void PictureClosesReturnGoesToMenuAndMiddleDragTurnsView()
	{
		var s = Inspection();
		s.Do("click 高低压电缆电\\n路和桥架巡视", "frames 1", "press JinGou");
		Assert.Contains("window 9", s.Show());
		// CloseBtn 2 closes only the picture window; task window 1 stays open.
		s.Do("click CloseBtn 2", "frames 1");
		var screen = s.Show();
		Assert.DoesNotContain("window 9", screen);
		Assert.Contains("window 1", screen);

		// Middle drags turn the main camera about x; with y fixed at 30, each look line shows the
		// x angle after that drag.
		Assert.Contains("rotation=(345, 30, 0)", s.Do("drag 2 1", "look Main Camera"));
		Assert.Contains("rotation=(300, 30, 0)", s.Do("drag 0 10", "look Main Camera"));
		Assert.Contains("rotation=(60, 30, 0)", s.Do("drag 0 -20", "look Main Camera"));

		Assert.Contains("level 2 (Main menu)", s.Do("click ReturnBtn", "frames 1"));
	}
}
