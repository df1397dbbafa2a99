/*
 * These tests check the start screen and its three mode buttons, and the trial button's route
 * through the loader to the main menu. They also check that the standalone button stays on the
 * start screen with a red message, and that the menu's return button goes back to the start.
 */
using Xunit;

public class StartTests
{
	[Fact]
	public void StartScreenShowsTitleAndModes()
	{
		var screen = new Session().Show();
		Assert.StartsWith("level 0 (Start) screen 800x400", screen);
		Assert.Contains("label 供配电仿真实训软件 [Title]", screen);
		foreach (var mode in new[] { "试用版", "单机版", "网络版" })
			Assert.Contains("button " + mode + " [OrangeBtn]", screen);
	}

	[Fact]
	public void TrialGoesThroughLoaderToMainMenu()
	{
		var s = new Session();
		var log = s.Do("click 试用版", "frames 3");
		Assert.Contains("level 1 (Loading)\n", log);
		// The loader must print before the main menu, not only appear somewhere in the log.
		Assert.True(log.IndexOf("level 1 (Loading)") < log.IndexOf("level 2 (Main menu)"));
		var screen = s.Show();
		Assert.Contains("label 供配电仿真实训软件 [Title]", screen);
		foreach (var b in new[] { "高低压配电网\\n的接线方式", "一次主接线", "二次回路接线", "器件展示", "供配电设备\\n运行与操作", "配电房日常巡视", "操作方法" })
			Assert.Contains("button " + b + " [BBlueBtn]", screen);
	}

	[Fact]
	public void StandaloneWithoutKeyStaysOnStart()
	{
		var s = new Session();
		var log = s.Do("click 单机版", "frames 3");
		// Without level 1 in the log, the loader was never entered.
		Assert.DoesNotContain("level 1", log);
		var screen = s.Show();
		Assert.StartsWith("level 0 (Start)", screen);
		Assert.Contains("label 没有发现加密狗 [Title] (red)", screen);
	}

	[Fact]
	public void MainMenuReturnGoesBackToStart()
	{
		var s = new Session();
		s.Do("click 试用版", "frames 3");
		Assert.Contains("level 0 (Start)", s.Do("click ReturnBtn", "frames 1"));
		Assert.StartsWith("level 0 (Start)", s.Show());
	}
}
