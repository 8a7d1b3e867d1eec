using UnityEngine;

[System.Serializable]
public class startup : MonoBehaviour {
	public virtual void Start() {
		// Writes a new random id on every start, replacing any id stored before.
		PlayerPrefs.SetString("user_id", System.Guid.NewGuid().ToString());
	}
}
