using UnityEngine;

[System.Serializable]
public class startup : MonoBehaviour {
	public virtual void Start() {
		// Writes a new random id on the first start only; later starts keep the stored id.
		if (!PlayerPrefs.HasKey("user_id")) {
			PlayerPrefs.SetString("user_id", System.Guid.NewGuid().ToString());
		}
	}
}
