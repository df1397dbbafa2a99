using System.Linq;
using UnityEngine;
using Xunit;

public class PartsTests
{
	static Session Parts()
	{
		var s = new Session();
		s.Do("click 试用版", "frames 3", "click 器件展示", "frames 3");
		return s;
	}

	// The indexes of the active part objects.
	static int[] Shown()
	{
		var e = GameObject.Find("PartsShow").GetComponent<PartsShow>().Entities;
		return Enumerable.Range(0, e.Length).Where(i => e[i].activeSelf).ToArray();
	}

	static void ShowsPart(string screen, int i)
	{
		Assert.Contains("label " + Introductions.partName[i] + " [Title]", screen);
		Assert.Contains("label " + Introductions.partDescription[i].Replace("\n", "\\n") + " [Title]", screen);
		Assert.Equal(new[] { i }, Shown());
	}

	[Fact]
	public void EntryShowsTitleAndPartZero()
	{
		var screen = Parts().Show();
		Assert.StartsWith("level 4 (Parts)", screen);
		Assert.Contains("label 器件展示 [Title]", screen);
		Assert.Contains("label QSA系列隔离开关熔断器组 [Title]", screen);
		ShowsPart(screen, 0);
	}

	[Fact]
	public void ThumbnailsAndTabsPickTheShownPart()
	{
		var s = Parts();
		s.Do("click PartsImg5", "frames 1");
		ShowsPart(s.Show(), 5);
		s.Do("click 高压", "frames 1");
		var screen = s.Show();
		Assert.Contains("grid 低压 | *高压", screen);
		Assert.Contains("label HY5WZ型高压氧化锌避雷器 [Title]", screen);
		ShowsPart(screen, 12);
		Assert.Contains("button <PartsImg18> [BlueBtn]", screen);
		Assert.DoesNotContain("<PartsImg11>", screen);
		s.Do("click PartsImg16", "click 高压", "frames 1");   // the tab already chosen keeps the part
		ShowsPart(s.Show(), 16);
		s.Do("click 低压", "frames 1");
		screen = s.Show();
		ShowsPart(screen, 0);
		Assert.Contains("button <PartsImg11> [BlueBtn]", screen);
		Assert.DoesNotContain("<PartsImg12>", screen);
	}

	[Fact]
	public void WheelMovesBarOrCameraByWhereTheMouseRests()
	{
		var s = Parts();
		string start = s.Do("look Main Camera");
		// After a thumbnail click the mouse rests on the bar: the row moves, the camera does not.
		s.Do("click PartsImg3", "scroll -2");
		Assert.Contains("scroll 200,0", s.Show());
		Assert.Equal(start, s.Do("look Main Camera"));
		// On the screen's centre the wheel zooms (distance 1.6 to the 1.5 floor) and the row stays.
		s.Do("point", "scroll 1");
		Assert.Contains("scroll 200,0", s.Show());
		Assert.Contains("position=(0.92, 0.75, 0.92) rotation=(30, 225, 0)", s.Do("look Main Camera"));
		// Out to the 10 ceiling, then a middle drag orbits with the pitch held at 80.
		s.Do("scroll -20", "drag 10 -30");
		Assert.Contains("position=(1.5, 9.85, -0.87) rotation=(80, 300, 0)", s.Do("look Main Camera"));
		s.Do("drag 1 1 shift");
		Assert.Contains("Target active=True material=none position=(0.02, -0.02, 0)", s.Do("look Target"));
	}

	[Fact]
	public void ReturnGoesToMainMenu()
	{
		var s = Parts();
		Assert.Contains("level 2 (Main menu)", s.Do("click ReturnBtn", "frames 1"));
		Assert.Contains("button 器件展示 [BBlueBtn]", s.Show());
	}
}
