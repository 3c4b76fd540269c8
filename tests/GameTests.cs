/*
 * Drives the game scripts through the stub engine: each test builds a scene with Program.Load,
 * sets static inputs, advances time with GameObject.Frame and checks Application.level,
 * Application.quit or component state. The constructor resets the statics that Load leaves alone,
 * since they outlive each test instance.
 */
using CompleteProject;
using StartApp;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests {
	public GameTests () {
		Application.quit = false;
		Input.touchCount = 0;
		Input.keyDown = KeyCode.None;
		StartAppWrapper.noFill = false;
	}

	[Fact]
	public void SplashLoadsStartAfterThreeSeconds () {
		Program.Load (0);
		GameObject.Frame (3);
		Assert.Null (Application.level);
		GameObject.Frame (0.1f);
		Assert.Equal ("Start", Application.level);
	}

	[Theory]
	[InlineData (1, 2)]
	[InlineData (3, null)]
	public void TouchesLoadTheGame (int touches, object level) {
		Program.Load ("Start");
		Input.touchCount = touches;
		GameObject.Frame (1);
		Assert.Equal (level, Application.level);
	}

	[Fact]
	public void EscapeShowsAnAdThenQuitsAfterSixSeconds () {
		Program.Load ("Start");
		Input.keyDown = KeyCode.Escape;
		GameObject.Frame (1);
		Assert.True (GameObject.scene[0].GetComponent<StartappScript> ().showListener.adShown);
		Input.keyDown = KeyCode.None;
		// The wait starts in the Escape frame's Update, after that frame's resume step, so these
		// five seconds are the first to count.
		GameObject.Frame (5);
		Assert.False (Application.quit);
		GameObject.Frame (1);
		Assert.True (Application.quit);
	}

	[Fact]
	public void AdsShowOnlyOnceALoadIsReported () {
		StartAppWrapper.noFill = true;
		Program.Load ("Start");
		StartappScript ads = GameObject.scene[0].GetComponent<StartappScript> ();
		ads.getAd ();
		Assert.False (ads.showListener.adShown);
		StartAppWrapper.noFill = false;
		ads.getAd ();
		ads.getAd ();
		Assert.True (ads.showListener.adShown);
		// getAdold gives false on its first call and true on its second.
		ads.getAdold ();
		Assert.False (ads.showListener.adShown);
		ads.getAdold ();
		Assert.True (ads.showListener.adShown);
	}

	[Fact]
	public void ScoreResetsOnLoadAndShowsOnTheLabel () {
		ScoreManager.score = 7;
		Program.Load (2);
		Assert.Equal (0, ScoreManager.score);
		ScoreManager.score += 5;
		GameObject.Frame (1);
		Assert.Equal ("Score: 5", GameObject.scene[0].GetComponent<Text> ().text);
	}
}
