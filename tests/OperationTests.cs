using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using Xunit;

public class OperationTests
{
	const string One = "进线柜一、母联柜运行，进线柜二停运", Two = "进线柜一、进线柜二运行，母联柜停运";
	static readonly string[] Tools = { "", "高压钥匙", "高压手车推进摇把", "高压接地刀", "低压钥匙", "刀开关手柄", "抽屉推进手柄" };

	// From the start screen through the main menu's mode dialog into level 3 with ModelIndex mode.
	static StepControl Open(Session s, int mode)
	{
		s.Do("click 试用版", "frames 3", "click 供配电设备\\n运行与操作", "click " + (mode <= 2 ? One : Two),
			"click " + (mode % 2 == 1 ? One : Two) + " 2", "click 确定", "frames 3");
		Assert.Equal(mode, StepControl.ModelIndex);
		return GameObject.Find("Entity").GetComponent<StepControl>();
	}

	// Follows the blinking targets as a user would: presses one, and where it is not taken picks the
	// tools in turn and presses again, then waits for the animation. Stops at `until` or where nothing
	// is taken; returns the tool of each press taken and what was printed.
	static (List<string>, string) Drill(Session s, StepControl sc, int until = 999)
	{
		var used = new List<string>();
		var printed = new StringBuilder();
		while (sc.Step < until)
		{
			int step = sc.Step;
			string taken = null;
			foreach (var tool in Tools)
			{
				if (tool != "") printed.Append(s.Do("click " + tool));
				printed.Append(s.Do("press " + sc.NowPos[sc.NowPos.Length - 1].name));
				if (sc.SameIndex != 0 && sc.Step == step) continue;
				for (int n = 0; n < 1000 && sc.Step == step && sc.SameIndex == 0; n++) printed.Append(s.Do("frames 1"));
				taken = tool;
				break;
			}
			if (taken == null) break;
			used.Add(taken);
		}
		return (used, printed.ToString());
	}

	static T Box<T>(StepControl sc, int i) where T : Component { return sc.Go[i].GetComponent<T>(); }

	[Theory]
	[InlineData(1, 128)] [InlineData(2, 130)] [InlineData(3, 130)] [InlineData(4, 132)]
	public void DrillRunsToItsLastStep(int mode, int last)
	{
		var s = new Session();
		var sc = Open(s, mode);
		Assert.Contains("material=Materials0", s.Do("look 1"));
		Assert.Contains("material=Materials1", s.Do("wait 0.25", "look 1"));
		var (used, printed) = Drill(s, sc);
		Assert.Equal(last, sc.Step);
		Assert.DoesNotContain("error:", printed);
		if (mode == 1)
			Assert.Equal(new[] { "高压钥匙", "高压手车推进摇把", "高压钥匙", "高压接地刀", "", "高压手车推进摇把", "", "" }, used.Take(8));
		Assert.Contains("label 操作完成，请返回主界面重新选择供电模式\\n进行练习 [Title]", s.Do("click 操作步骤", "show"));
	}

	[Fact]
	public void DisplayStepsHideTheTargetTheyWereHanded()
	{
		// ModelIndex 1: the earthing step hands D6 to step 28, the key step hands D13 to step 31.
		var s = new Session();
		var sc = Open(s, 1);
		foreach (var (step, target, next) in new[] { (28, "D6", "D7"), (31, "D13", "D15") })
		{
			Drill(s, sc, step);
			Assert.Equal(target, sc.NowPos[0].name);
			var screen = s.Do("press " + target, "look " + target, "look " + next);
			Assert.Contains(target + " active=False", screen);
			Assert.Contains(next + " active=True", screen);
		}
	}

	[Fact]
	public void WrongTargetDropsTheTool()
	{
		var s = new Session();
		var sc = Open(s, 1);
		s.Do("click 高压钥匙");
		Assert.Contains("cursor MouseImage0", s.Show());
		s.Do("press 8");
		Assert.False(sc.isKey);
		Assert.Equal(0, sc.Step);
		Assert.Contains("cursor default", s.Show());
	}

	[Fact]
	public void StageButtonsJumpAndResetTheCabinets()
	{
		var s = new Session();
		var sc = Open(s, 1);
		// During the key's animation its modal window takes all GUI input: the stage button does nothing.
		s.Do("click 高压钥匙", "press 1", "frames 10", "click 第二步：低压送电");
		Assert.Equal(0, sc.SameIndex);
		s.Do("wait 6");
		Assert.Equal(1, sc.Step);
		var stages = new[] { ("第二步：低压送电", 26, "D1"), ("第三步：低压断电", 88, "D108"), ("第四步：高压断电", 120, "56"), ("第一步：高压送电", 0, "1") };
		foreach (var (button, step, target) in stages)
		{
			s.Do("click " + button, "wait 2");
			Assert.Equal(step, sc.Step);
			Assert.Equal(target, sc.NowPos[0].name);
			Assert.Equal(step != 0, Box<Hight_Jinxiangui>(sc, 1).isWork);
			Assert.Equal(step == 88, Box<LowVoltage_jinxian>(sc, 7).isInput);
		}
	}

	[Fact]
	public void StageResetPowersTheCabinetsOfItsStage()
	{
		// ModelIndex 1, step 7: the high-voltage incoming cabinet has power on, its input not yet.
		var s = new Session();
		var sc = Open(s, 1);
		Drill(s, sc, 7);
		var high = Box<Hight_Jinxiangui>(sc, 1);
		Assert.True(high.ispower && !high.isInput);
		s.Do("click 第二步：低压送电", "wait 2");
		Assert.True(high.ispower, "ispower");
		Assert.True(high.isInput, "isInput");

		// ModelIndex 2 past step 61: cabinet B1 is fed; the low-voltage stage starts it unfed.
		s = new Session();
		sc = Open(s, 2);
		Drill(s, sc, 62);
		var b1 = Box<LowVoltage_Jinxiangui>(sc, 18);
		Assert.True(b1.isInput);
		s.Do("click 第二步：低压送电", "wait 2");
		Assert.False(b1.isInput);
		Assert.False(Box<LowVoltage_jinxian>(sc, 7).isInput);
	}

	[Fact]
	public void TipsWindowFollowsTheCabinetAndReturnGoesToTheMenu()
	{
		var s = new Session();
		var sc = Open(s, 3);
		var tips = s.Do("click 操作步骤", "show");
		Assert.Contains("label 当前供电模式 [Title]", tips);
		Assert.Contains("label 高压进线柜一、进线柜二运行，母联柜停运；\\n低压进线柜一、母联柜运行，进线柜二停运。 [Title]", tips);
		Assert.Contains("label 高压计量柜（一）送电操作： [Title]", tips);
		Assert.Contains("label 1.关闭高压开关柜柜门。 [Title]", tips);
		Drill(s, sc, 2);
		tips = s.Show();
		Assert.Contains("label 高压进线柜（一）送电操作： [Title]", tips);
		Assert.Contains("label 2.用接地刀操作手柄打开接地刀，并\\n确认接地刀处于分闸状态。 [Title]", tips);
		s.Do("click CloseBtn", "frames 1");
		Assert.DoesNotContain("window 4", s.Show());
		Assert.Contains("level 2 (Main menu)", s.Do("click ReturnBtn", "frames 1"));
	}

	[Fact]
	public void CameraOrbitsPansAndZooms()
	{
		var s = new Session();
		Open(s, 1);
		Assert.Contains("rotation=(30, 300, 0)", s.Do("drag 10 0", "look Main Camera"));
		Assert.Contains("position=(1, 0, 0)", s.Do("drag 50 0 shift", "look target"));
		var cam = GameObject.Find("Main Camera").transform;
		var target = GameObject.Find("target").transform;
		s.Do("scroll -100");
		Assert.Equal(10f, Vector3.Distance(cam.position, target.position), 3);
		s.Do("scroll 100");
		Assert.Equal(1.5f, Vector3.Distance(cam.position, target.position), 3);
	}
}
