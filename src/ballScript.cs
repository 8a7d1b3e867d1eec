/*
 * Holds a ball's physics, GUI and level state, plus static clips, textures and the selected
 * ballType that the menu shares. Two timer coroutines clear the pause-button flag and the
 * loading-indicator flag after a fixed delay, and they run only when started with StartCoroutine.
 * A collision plays the attached AudioSource at a volume taken from force and sets disableCol for
 * 0.2 seconds. Pausing or resuming the application is copied into gamePaused and switches the main
 * camera's AudioListener off or on.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class ballScript : MonoBehaviour {
	private System.Int32 mul = 0;
	public LayerMask layerMask = -1;
	private System.Single force = 0f;
	private System.Single timePlayed = 0f;
	private GameObject innerMesh;
	private GameObject ballPlaneObj;
	private GameObject ballShadowObj;
	private GameObject ballTrailObj;
	private Transform thisTransform;
	private Rigidbody thisRigidbody;
	private System.Single skinWidth = 0f;
	private System.Single minimumExtent = 0f;
	private System.Single partialExtent = 0f;
	private System.Single sqrMinimumExtent = 0f;
	private System.Single movementMagnitude = 0f;
	private RaycastHit hitInfo;
	private bool disableCol = false;
	/// <summary>
	/// Static, so mainMenu.changeBallSelection can set it without any ballScript instance; it
	/// defaults to FOOTBALL.
	/// </summary>
	public static BALL_TYPE ballType = BALL_TYPE.FOOTBALL;
	public static Texture ballTexture1;
	public static Texture ballTexture2;
	private bool showPauseButton = false;
	private bool gamePaused = false;
	private bool showSettings = false;
	private bool pauseMenuGoing = false;
	private bool levelComplete = false;
	private bool loadingLevel = false;
	private Texture2D fb_twitter_icon;
	private bool postedToFacebook = false;
	private bool showFacebookLoading = false;
	private System.Int32 facebookLoadingAngle = 0;
	public static Texture2D facebookLoadingTex;
	private GUIStyle nextLevelBtn;
	private GUIStyle prevLevelBtn;
	private GUIStyle pauseBtnStyle;
	private string pauseTitle;
	public static System.Int32 curLevel = 0;
	public static System.Int32[] levelArray;
	public static AudioClip levelCompleteSound;
	public static AudioClip ballWallColSound;
	public static AudioClip steelBallColSound;
	public static AudioClip orbPickUpSound;
	public static AudioClip[] holeSound;
	private System.Int32 curLevelStar = 0;
	public virtual void Awake() {}
	public virtual void Start() {}
	public virtual void FixedUpdate() {}
	public virtual void OnGUI() {}
	public virtual void pauseGui() {}
	public virtual void levelCompleteGui() {}
	public virtual void settingsGui() {}
	public virtual System.Collections.IEnumerator hidePauseButton() {
		yield return new WaitForSeconds(1);
		showPauseButton = false;
		yield break;
	}
	public virtual System.Collections.IEnumerator hideFacebookLoading() {
		yield return new WaitForSeconds(2);
		showFacebookLoading = false;
		yield break;
	}
	public virtual void pauseGameNow() {}
	public virtual void loadPrevLevel() {}
	public virtual void loadNextLevel() {}
	public virtual void saveHoleFall() {}
	public virtual void saveTotalTime() {}
	public virtual void playButtonClickSound() {}
	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator. The volume equals force, so a
	/// force of 0.5 plays at half volume; Unity clamps volume to the range 0 to 1.
	/// </summary>
	public virtual System.Collections.IEnumerator OnCollisionEnter(Collision collision) {
		this.GetComponent<AudioSource>().volume = force;
		GetComponent<AudioSource>().Play();
		disableCol = true;
		// Each collision starts its own wait, so when hits overlap, the earliest wait to finish
		// sets disableCol back to false.
		yield return new WaitForSeconds(0.2F);
		disableCol = false;
		yield break;
	}
	/// <summary>
	/// Unity passes true on pause and false on resume. Both branches need Camera.main, which must
	/// exist and have an AudioListener.
	/// </summary>
	public virtual void OnApplicationPause(System.Boolean paused) {
		if (paused) {
			gamePaused = true;
			Camera.main.GetComponent<AudioListener>().enabled = false;
		}
		if (!paused) {
			gamePaused = false;
			Camera.main.GetComponent<AudioListener>().enabled = true;
		}
	}
}
