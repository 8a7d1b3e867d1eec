/// <summary>
/// Names the menu screens; mainMenu tracks the screen being shown in curScreen, which starts at
/// MAIN_MENU.
/// </summary>
[System.Serializable]
public enum CUR_SCREEN {
	MAIN_MENU = 0,
	LOADING = 1,
	LEVEL_SELECET = 2,
	SETTINGS = 3,
	ABOUT = 4,
	STATS = 5
}
