/*
 * Keeps the menu state, along with static layout sizes, fonts, textures, styles, per-level arrays
 * and player settings that other scripts read. changeBallSelection turns a slot number into a
 * highlight target position, sets ballScript.ballType and a display name, and sets BUTTON_X to the
 * screen width. keyboardOrientationLock fixes the screen to landscape-left.
 */
using UnityEngine;

[System.Serializable]
public class mainMenu : MonoBehaviour {
	/// <summary>
	/// Both start at 0, so a BUTTON_X copied from SCREEN_WIDTH stays 0 until the width is assigned.
	/// </summary>
	public static System.Int32 SCREEN_WIDTH = 0;
	public static System.Int32 SCREEN_HEIGHT = 0;
	public static System.Boolean retinaDisplay = false;
	public static System.String resourcePrefix = "";
	public static System.Int32 mul = 0;
	/// <summary>
	/// There are eighteen levels in total; the following count starts with three unlocked.
	/// </summary>
	public static System.Int32 TOTAL_LEVELS = 18;
	public static System.Int32 unlockedLevelCount = 3;
	/// <summary>
	/// The menu opens on MAIN_MENU with no drag in progress.
	/// </summary>
	private CUR_SCREEN curScreen = CUR_SCREEN.MAIN_MENU;
	private DRAG dragDirection = DRAG.NONE;
	/// <summary>
	/// Static ints without an initializer, such as BUTTON_W, BUTTON_X and BUTTON_Y_START, start at
	/// 0.
	/// </summary>
	public static System.Int32 BUTTON_W;
	public static System.Int32 BUTTON_H = 150;
	public static System.Int32 BUTTON_X;
	public static System.Int32 BUTTON_Y_START;
	public static System.Int32 BUTTON_Y_DISP;
	private Texture2D gameNameTex;
	private System.Single gameNameOutPos = 0f;
	private System.Single gameNameInPos = 0f;
	private System.Single gameNamePos = 0f;
	private System.Single nextGameNamePos = 0f;
	public static Font font2;
	public static Font font3;
	public static Font font4;
	public static Texture2D bgTex;
	public static Texture2D blackFill;
	public static Texture2D whiteFill;
	private Texture2D bottomDot_n;
	private Texture2D bottomDot_a;
	private System.Int32 BOTTOM_DOTS_Y = 0;
	public static Texture2D[] starTexArray;
	public static GUIStyle normalTextStyle1;
	public static GUIStyle normalTextStyle2;
	public static GUIStyle btnStyle;
	public static GUIStyle backBtnStyle;
	public static Rect backBtnRect;
	private GUIStyle bottomDotsTextStyle;
	private GUIStyle levelBtnStyle;
	private GUIStyle rightArrowBtn;
	private GUIStyle leftArrowBtn;
	private GUIStyle aboutBtnStyle;
	private GUIStyle statsBtnStyle;
	private System.Int32 levelsInOneScreen = 0;
	private System.Int32 levelSelScreenCount = 0;
	private System.Int32 curLevelSelectScreen = 0;
	private System.Single levelSelectBgPos = 0f;
	/// <summary>
	/// These arrays have no initializer and are null until assigned, so indexing them before that
	/// throws.
	/// </summary>
	public static System.Single[] goldTimeArray;
	public static System.Single[] playerTimeArray;
	public static System.Int32[] playerStarArray;
	private System.Int32 curY = 0;
	private System.Int32 prevY = 0;
	private System.Int32 curX = 0;
	private System.Int32 prevX = 0;
	public static System.Int32 holeFallVal = 0;
	public static System.Int32 totalTimePlayed = 0;
	public static System.Int32 orbsCollected = 0;
	public static AudioClip buttonClickSound;
	public static System.Boolean ratingMessageDisplayed = false;
	private System.Int32 thumbStartX = 0;
	private System.Int32 thumbStartY = 0;
	private System.Int32 thumbWidth = 0;
	private System.Int32 thumbHeight = 0;
	private System.Int32 thumbDispX = 0;
	private System.Int32 thumbDispY = 0;
	private Texture2D ballSelectBalls;
	private Texture2D ballSelection;
	/// <summary>
	/// ballSelectionX and ballSelectionY hold the current highlight position; the _next fields hold
	/// the target that changeBallSelection writes.
	/// </summary>
	private System.Single ballSelectionX = 0f;
	private System.Single ballSelectionX_next = 0f;
	private System.Single ballSelectionY = 0f;
	private System.Single ballSelectionY_next = 0f;
	private System.String selectedBallName = "";
	private Font ballSelectFont;
	public static GUIStyle ballSelectTextStyle;
	public static Texture2D calibrateBack;
	public static Texture2D calibrateCross;
	public static GUIStyle calibrateSetBtnStyle;
	public static GUIStyle calibrateResetBtnStyle;
	/// <summary>
	/// Sensitivity starts at 0, while soundFxEnabled starts true.
	/// </summary>
	public static System.Single sensitivity = 0f;
	public static Texture2D sensitivitySliderBack;
	public static Texture2D sensitivitySliderThumb;
	private Font sensitivityFont;
	public static GUIStyle sensitivityTextStyle;
	public static System.Boolean soundFxEnabled = true;
	public static Texture2D soundFxOnTex;
	public static Texture2D soundFxOffTex;
	private System.String aboutTextString = "";
	public virtual void Start() {}
	public virtual void OnGUI() {}
	public virtual void mainMenuGui() {}
	public virtual void levelSelectGui() {}
	public virtual void settingsGui() {}
	/// <summary>
	/// Slots form two rows of four. Slots 0 to 3 take y 0 and slots 4 to 7 take y 256, with x set
	/// to 48, 255, 466 or 675 by column, so slot 5 gives (255, 256). Slots 3 to 7 all select GLASS1
	/// with the name "Glass". Any other slot changes only BUTTON_X and keeps the previous target,
	/// type and name.
	/// </summary>
	public virtual void changeBallSelection(System.Int32 slot) {
		// This assignment runs on every call, whatever the slot.
		mainMenu.BUTTON_X = mainMenu.SCREEN_WIDTH;
		// The checks are separate ifs, but a slot value can match at most one of them.
		if (slot == 0) {
			ballSelectionX_next = 48;
			ballSelectionY_next = 0;
			ballScript.ballType = BALL_TYPE.FOOTBALL;
			selectedBallName = "Basic";
		}
		if (slot == 1) {
			ballSelectionX_next = 255;
			ballSelectionY_next = 0;
			ballScript.ballType = BALL_TYPE.METAL;
			selectedBallName = "Metal Shell";
		}
		if (slot == 2) {
			ballSelectionX_next = 466;
			ballSelectionY_next = 0;
			ballScript.ballType = BALL_TYPE.CHROME;
			selectedBallName = "Chrome";
		}
		if (slot == 3) {
			ballSelectionX_next = 675;
			ballSelectionY_next = 0;
			ballScript.ballType = BALL_TYPE.GLASS1;
			selectedBallName = "Glass";
		}
		if (slot == 4) {
			ballSelectionX_next = 48;
			ballSelectionY_next = 256;
			ballScript.ballType = BALL_TYPE.GLASS1;
			selectedBallName = "Glass";
		}
		if (slot == 5) {
			ballSelectionX_next = 255;
			ballSelectionY_next = 256;
			ballScript.ballType = BALL_TYPE.GLASS1;
			selectedBallName = "Glass";
		}
		if (slot == 6) {
			ballSelectionX_next = 466;
			ballSelectionY_next = 256;
			ballScript.ballType = BALL_TYPE.GLASS1;
			selectedBallName = "Glass";
		}
		if (slot == 7) {
			ballSelectionX_next = 675;
			ballSelectionY_next = 256;
			ballScript.ballType = BALL_TYPE.GLASS1;
			selectedBallName = "Glass";
		}
	}
	public virtual void statsGui() {}
	public virtual void aboutGui() {}
	public virtual void handleTouchEvents() {}
	public virtual void playButtonClickSound() {}
	/// <summary>
	/// Static, so it can be called without a menu instance; a fixed orientation value keeps the
	/// screen in landscape-left instead of auto-rotating.
	/// </summary>
	public static void keyboardOrientationLock() {
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
}
