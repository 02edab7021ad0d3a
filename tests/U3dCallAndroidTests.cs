using System;
using System.IO;
using Xunit;

public class U3dCallAndroidTests {
	string Run (Action calls) {
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(output);
		try {
			calls();
		} finally {
			Console.SetOut(console);
		}
		return output.ToString();
	}

	/// <summary>
	/// A fixed call order keeps the captured lines in the order the expected text lists.
	/// </summary>
	void CallAll () {
		U3dCallAndroid.rateGame();
		U3dCallAndroid.ShareOther();
		U3dCallAndroid.OpenDownload("com.example.other");
		U3dCallAndroid.ShowLeaderboardsRequested(12, 1);
		U3dCallAndroid.ShowAchievementsRequested(7);
	}

	[Fact]
	public void CheckBuildsSrMainAndRefusesThisPackage () {
		// Clearing srMain first proves that check builds it again.
		U3dCallAndroid.srMain = null;
		bool ok = true;
		string log = Run(() => ok = U3dCallAndroid.check());
		Assert.False(ok);
		Assert.Equal("com.unity3d.player.UnityPlayer.currentActivity.getPackageName()" + Environment.NewLine, log);
		Assert.Equal("com.d3.game.SrMain.RateGame()" + Environment.NewLine, Run(U3dCallAndroid.rateGame));
	}

	[Fact]
	public void EachCallReachesSrMainWithItsArguments () {
		U3dCallAndroid.check();
		// The bare 12 is a line written outside SrMain, before the leaderboard call.
		string[] lines = {
			"com.d3.game.SrMain.RateGame()",
			"com.d3.game.SrMain.ShareOther()",
			"com.d3.game.SrMain.OpenDownload(com.example.other)",
			"12",
			"com.d3.game.SrMain.ShowLeaderboardsRequested(12, 1)",
			"com.d3.game.SrMain.ShowAchievementsRequested(7)",
		};
		Assert.Equal(string.Join(Environment.NewLine, lines) + Environment.NewLine, Run(CallAll));
	}

	[Fact]
	public void NoCallReachesSrMainWhileAnAdShows () {
		U3dCallAndroid.check();
		// This static flag blocks every SrMain call; only the bare 12 line still appears.
		ChartboostAds.bShowing = true;
		try {
			Assert.Equal("12" + Environment.NewLine, Run(CallAll));
		} finally {
			// The flag is reset in finally so that it cannot leak into later tests.
			ChartboostAds.bShowing = false;
		}
	}
}
