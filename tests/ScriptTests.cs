using System.Reflection;
using UnityEngine;
using Xunit;

// The stand-in's clock and prefs are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests {
	/// <summary>
	/// xUnit makes a fresh instance for each test, so this runs before every one; without it a wait
	/// left by an earlier test could resume inside a later Advance.
	/// </summary>
	public ScriptTests() {
		Time.Restart();
	}

	private static object Field(object target, string name) =>
		target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);

	private static void SetField(object target, string name, object value) =>
		target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);

	/// <summary>
	/// Each row holds four slots: slots 4 to 7 repeat the x of slots 0 to 3 one row down at y 256,
	/// and all of them give Glass.
	/// </summary>
	[Theory]
	[InlineData(0, BALL_TYPE.FOOTBALL, "Basic", 48, 0)]
	[InlineData(1, BALL_TYPE.METAL, "Metal Shell", 255, 0)]
	[InlineData(2, BALL_TYPE.CHROME, "Chrome", 466, 0)]
	[InlineData(3, BALL_TYPE.GLASS1, "Glass", 675, 0)]
	[InlineData(4, BALL_TYPE.GLASS1, "Glass", 48, 256)]
	[InlineData(5, BALL_TYPE.GLASS1, "Glass", 255, 256)]
	[InlineData(6, BALL_TYPE.GLASS1, "Glass", 466, 256)]
	[InlineData(7, BALL_TYPE.GLASS1, "Glass", 675, 256)]
	public void BallSelectionSetsTypeNameAndHighlight(int slot, BALL_TYPE type, string name, float x, float y) {
		mainMenu menu = new GameObject("menu").AddComponent<mainMenu>();
		mainMenu.SCREEN_WIDTH = 1024;
		// Zeroed so that the last assertion proves the call itself wrote BUTTON_X.
		mainMenu.BUTTON_X = 0;
		menu.changeBallSelection(slot);
		Assert.Equal(type, ballScript.ballType);
		Assert.Equal(name, Field(menu, "selectedBallName"));
		Assert.Equal(x, Field(menu, "ballSelectionX_next"));
		Assert.Equal(y, Field(menu, "ballSelectionY_next"));
		Assert.Equal(1024, mainMenu.BUTTON_X);
	}

	[Fact]
	public void BallSelectionOutsideTheGridChangesNothingButButtonX() {
		mainMenu menu = new GameObject("menu").AddComponent<mainMenu>();
		// Chrome is chosen first so that slot 8 has a selection to leave in place; SCREEN_WIDTH
		// changes in between to show BUTTON_X still follows it.
		menu.changeBallSelection(2);
		mainMenu.SCREEN_WIDTH = 800;
		menu.changeBallSelection(8);
		Assert.Equal(BALL_TYPE.CHROME, ballScript.ballType);
		Assert.Equal("Chrome", Field(menu, "selectedBallName"));
		Assert.Equal(466f, Field(menu, "ballSelectionX_next"));
		Assert.Equal(0f, Field(menu, "ballSelectionY_next"));
		Assert.Equal(800, mainMenu.BUTTON_X);
	}

	[Fact]
	public void OrientationLocksToLandscapeLeft() {
		Screen.orientation = ScreenOrientation.AutoRotation;
		mainMenu.keyboardOrientationLock();
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
	}

	[Fact]
	public void OrbPhaseIsAWholeNumberFrom0To9() {
		orbAnim orb = new GameObject("orb").AddComponent<orbAnim>();
		// The phase is random, so many starts are sampled, and each must be a whole number from 0
		// to 9.
		for (int i = 0; i < 200; i++) {
			orb.Start();
			float phase = (float)Field(orb, "randomVal");
			Assert.InRange(phase, 0f, 9f);
			Assert.Equal(System.MathF.Floor(phase), phase);
		}
	}

	[Fact]
	public void OrbFramesWrapAndEachOrbKeepsItsOwnMaterial() {
		Material shared = new Material();
		orbAnim[] orbs = new orbAnim[2];
		for (int i = 0; i < 2; i++) {
			GameObject obj = new GameObject("orb" + i);
			obj.AddComponent<Renderer>().sharedMaterial = shared;
			orbs[i] = obj.AddComponent<orbAnim>();
		}
		// Start is skipped and the phases are fixed, so the frames are predictable.
		SetField(orbs[0], "randomVal", 3f);
		SetField(orbs[1], "randomVal", 0f);
		Time.Advance(2f);
		orbs[0].Update();
		orbs[1].Update();
		// Phase 3 at time 2.0 is frame 33 % 18 = 15: column 3, row 2; phase 0 is frame 12: column 0, row 2.
		Material first = orbs[0].GetComponent<Renderer>().material;
		Material second = orbs[1].GetComponent<Renderer>().material;
		// Column 3 of a 6-column sheet starts at 3 × 1/6 = 0.5, and the scale is one frame, 1/6 by
		// 1/3.
		Assert.Equal(0.5f, first.GetTextureOffset("_MainTex").x, 5);
		Assert.Equal(0f, first.GetTextureOffset("_MainTex").y, 5);
		Assert.Equal(0f, second.GetTextureOffset("_MainTex").x, 5);
		Assert.Equal(1f / 6f, first.GetTextureScale("_MainTex").x, 5);
		Assert.Equal(1f / 3f, first.GetTextureScale("_MainTex").y, 5);
		Assert.Equal(new Vector2(1f, 1f), shared.GetTextureScale("_MainTex"));
	}

	[Fact]
	public void FirstStartStoresAUserIdThatLaterStartsKeep() {
		startup start = new GameObject("startup").AddComponent<startup>();
		start.Start();
		string first = PlayerPrefs.GetString("user_id");
		Assert.True(System.Guid.TryParse(first, out _));
		start.Start();
		Assert.Equal(first, PlayerPrefs.GetString("user_id"));
	}

	[Fact]
	public void CollisionPlaysAtForceAndDisablesCollisionFor0_2Seconds() {
		GameObject obj = new GameObject("ball");
		AudioSource audio = obj.AddComponent<AudioSource>();
		ballScript ball = obj.AddComponent<ballScript>();
		// A force of 0.5 must come out as the played volume; Play records no clip, hence the null.
		SetField(ball, "force", 0.5f);
		ball.StartCoroutine(ball.OnCollisionEnter(new Collision()));
		Assert.Equal((null, 0.5f), Assert.Single(audio.played));
		Assert.True((bool)Field(ball, "disableCol"));
		// At 0.15 s the wait is still running; by 0.25 s it has ended.
		Time.Advance(0.15f);
		Assert.True((bool)Field(ball, "disableCol"));
		Time.Advance(0.1f);
		Assert.False((bool)Field(ball, "disableCol"));
	}

	[Fact]
	public void PauseSwitchesTheMainCameraListenerOffAndResumeOn() {
		GameObject cam = new GameObject("Main Camera");
		Camera.main = cam.AddComponent<Camera>();
		AudioListener listener = cam.AddComponent<AudioListener>();
		ballScript ball = new GameObject("ball").AddComponent<ballScript>();
		ball.OnApplicationPause(true);
		Assert.True((bool)Field(ball, "gamePaused"));
		Assert.False(listener.enabled);
		ball.OnApplicationPause(false);
		Assert.False((bool)Field(ball, "gamePaused"));
		Assert.True(listener.enabled);
	}

	[Fact]
	public void OverlaysHideAfterOneAndTwoSeconds() {
		ballScript ball = new GameObject("ball").AddComponent<ballScript>();
		SetField(ball, "showPauseButton", true);
		SetField(ball, "showFacebookLoading", true);
		ball.StartCoroutine(ball.hidePauseButton());
		ball.StartCoroutine(ball.hideFacebookLoading());
		// At 0.9 s the 1 s wait has not ended; at 1.1 s it has, and the 2 s wait ends by 2.1 s.
		Time.Advance(0.9f);
		Assert.True((bool)Field(ball, "showPauseButton"));
		Time.Advance(0.2f);
		Assert.False((bool)Field(ball, "showPauseButton"));
		Assert.True((bool)Field(ball, "showFacebookLoading"));
		Time.Advance(1f);
		Assert.False((bool)Field(ball, "showFacebookLoading"));
	}

	[Fact]
	public void DoorSoundPlaysOnceWhileTheClipLastsThenAgain() {
		GameObject laser = new GameObject("laser");
		AudioSource audio = laser.AddComponent<AudioSource>();
		doorSwitch door = new GameObject("door").AddComponent<doorSwitch>();
		door.laserObject = laser;
		doorSwitch.doorOpenSound = AudioClip.Create("door", 44100, 1, 44100, false);
		door.StartCoroutine(door.OnTriggerEnter(null));
		Assert.True(door.soundPlayed);
		// At 0.5 s the 1 s clip is still running, so the second entry must not play again.
		Time.Advance(0.5f);
		door.StartCoroutine(door.OnTriggerEnter(null));
		Assert.Equal(doorSwitch.doorOpenSound, Assert.Single(audio.played).clip);
		// At 1.1 s the clip has ended and soundPlayed is cleared, so a third entry plays.
		Time.Advance(0.6f);
		Assert.False(door.soundPlayed);
		door.StartCoroutine(door.OnTriggerEnter(null));
		Assert.Equal(2, audio.played.Count);
	}
}
