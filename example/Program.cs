// Does the engine's part for the scripts: builds the scene in code, attaches the scripts, sends their
// messages, moves game time on the stand-in's clock, and prints what each script did.
using System;
using System.Reflection;
using UnityEngine;

// GetField returns null for a name that matches no non-public instance field, so Field then throws
// NullReferenceException.
static FieldInfo Private(object target, string name) =>
	target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
static object Field(object target, string name) => Private(target, name).GetValue(target);

// The scene.
GameObject cameraObj = new GameObject("Main Camera");
Camera.main = cameraObj.AddComponent<Camera>();
AudioListener listener = cameraObj.AddComponent<AudioListener>();
mainMenu menu = new GameObject("menu").AddComponent<mainMenu>();
startup start = new GameObject("startup").AddComponent<startup>();
// This material is shared by both orbs; Renderer.material copies it on first read, so each orb
// prints its own offset.
Material orbMaterial = new Material();
orbAnim[] orbs = new orbAnim[2];
for (int i = 0; i < orbs.Length; i++) {
	GameObject orbObj = new GameObject("orb" + i);
	orbObj.AddComponent<Renderer>().sharedMaterial = orbMaterial;
	orbs[i] = orbObj.AddComponent<orbAnim>();
}
GameObject ballObj = new GameObject("ball");
AudioSource ballAudio = ballObj.AddComponent<AudioSource>();
ballScript ball = ballObj.AddComponent<ballScript>();
GameObject laser = new GameObject("laser");
AudioSource laserAudio = laser.AddComponent<AudioSource>();
doorSwitch door = new GameObject("doorSwitch").AddComponent<doorSwitch>();
door.laserObject = laser;
// Missing art: a blank one-second clip.
doorSwitch.doorOpenSound = AudioClip.Create("doorOpen", 44100, 1, 44100, false);
new GameObject("prefs").AddComponent<PlayerPrefsX>();

// Start on each script.
menu.Start();
// Start runs twice so that the printed pair shows whether the first user_id survives a second
// start; prefs live in memory, so each program run starts without one.
start.Start();
string firstId = PlayerPrefs.GetString("user_id");
start.Start();
Console.WriteLine($"user id: {firstId}, after the next start: {PlayerPrefs.GetString("user_id")}");
foreach (orbAnim orb in orbs) {
	orb.Start();
}
ball.Start();
door.Start();

mainMenu.keyboardOrientationLock();
Console.WriteLine($"orientation: {Screen.orientation}");
// This is set first because the tests expect changeBallSelection to copy SCREEN_WIDTH into
// BUTTON_X.
mainMenu.SCREEN_WIDTH = 1024;
foreach (int slot in new[] { 0, 1, 2, 3, 4, 7, 9 }) {
	menu.changeBallSelection(slot);
	Console.WriteLine($"ball slot {slot}: {ballScript.ballType} \"{Field(menu, "selectedBallName")}\" highlight ({Field(menu, "ballSelectionX_next")}, {Field(menu, "ballSelectionY_next")}), BUTTON_X {mainMenu.BUTTON_X}");
}

foreach (float until in new[] { 0.5f, 1.3f, 2f }) {
	// The clock starts at 0, so the steps are 0.5, 0.8 and 0.7 s, and Update sees time 0.5, 1.3
	// and 2.0.
	Time.Advance(until - Time.time);
	for (int i = 0; i < orbs.Length; i++) {
		orbs[i].Update();
		Material material = orbs[i].GetComponent<Renderer>().material;
		Console.WriteLine($"time {Time.time:0.0} orb{i} phase {Field(orbs[i], "randomVal")}: offset {material.GetTextureOffset("_MainTex")} scale {material.GetTextureScale("_MainTex")}");
	}
}

// StartCoroutine runs the routine up to its first yield at once, so the sound and disableCol can
// be read straight away; force is left at the ball's own value here.
ball.StartCoroutine(ball.OnCollisionEnter(new Collision()));
Console.WriteLine($"ball hit: played {ballAudio.played.Count} at volume {ballAudio.played[0].volume}, disableCol {Field(ball, "disableCol")}");
// Time is 2.0 here, and Due resumes a wait that ends at or before the step's end, so a wait of up
// to 0.2 s finishes within this call.
Time.Advance(0.2f);
Console.WriteLine($"0.2 s later: disableCol {Field(ball, "disableCol")}");

ball.OnApplicationPause(true);
Console.WriteLine($"paused: gamePaused {Field(ball, "gamePaused")}, listener {(listener.enabled ? "on" : "off")}");
ball.OnApplicationPause(false);
Console.WriteLine($"resumed: gamePaused {Field(ball, "gamePaused")}, listener {(listener.enabled ? "on" : "off")}");

// The overlays are up, as the game's GUI shows them.
Private(ball, "showPauseButton").SetValue(ball, true);
Private(ball, "showFacebookLoading").SetValue(ball, true);
ball.StartCoroutine(ball.hidePauseButton());
ball.StartCoroutine(ball.hideFacebookLoading());
Console.WriteLine($"overlays: showPauseButton {Field(ball, "showPauseButton")}, showFacebookLoading {Field(ball, "showFacebookLoading")}");
// The tests expect hiding after 1 s and 2 s; a wait ending exactly at a step's end resumes within
// that step.
Time.Advance(1f);
Console.WriteLine($"1 s later: showPauseButton {Field(ball, "showPauseButton")}, showFacebookLoading {Field(ball, "showFacebookLoading")}");
Time.Advance(1f);
Console.WriteLine($"2 s later: showPauseButton {Field(ball, "showPauseButton")}, showFacebookLoading {Field(ball, "showFacebookLoading")}");

// Entries fall at 4.2, 4.7 and 5.3 s against a clip of 44100 / 44100 = 1 s: the tests expect no
// play from the second entry and a new play from the third.
foreach (float wait in new[] { 0.5f, 0.6f, 0f }) {
	Console.Write($"door entry at {Time.time:0.0} with soundPlayed {door.soundPlayed}: ");
	door.StartCoroutine(door.OnTriggerEnter(null));
	Console.WriteLine($"laser has played {laserAudio.played.Count} x {doorSwitch.doorOpenSound.name} ({doorSwitch.doorOpenSound.length} s), soundPlayed {door.soundPlayed}");
	Time.Advance(wait);
}
