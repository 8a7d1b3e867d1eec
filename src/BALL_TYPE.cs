/// <summary>
/// Lists the ball kinds; mainMenu.changeBallSelection stores the chosen one in ballScript.ballType.
/// </summary>
[System.Serializable]
public enum BALL_TYPE {
	FOOTBALL = 0,
	METAL = 1,
	CHROME = 2,
	GLASS1 = 3
}
