/// <summary>
/// Horizontal drag direction, with NONE as the initial value of mainMenu's dragDirection.
/// </summary>
[System.Serializable]
public enum DRAG {
	LEFT = 0,
	RIGHT = 1,
	NONE = 2
}
