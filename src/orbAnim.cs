/*
 * Animates a 6x3 sprite sheet at 15 frames per second by shifting the texture offset, with each
 * orb starting 0 to 9 frames ahead at random.
 */
using UnityEngine;

[System.Serializable]
public class orbAnim : MonoBehaviour {
	private System.Single randomVal = 0f;
	private System.Int32 uvAnimationTileX = 6;
	private System.Int32 uvAnimationTileY = 3;
	private System.Single framesPerSecond = 15f;
	private System.Int32 index = 0;
	private System.Int32 uIndex = 0;
	private System.Int32 vIndex = 0;
	public virtual void Start() {
		randomVal = UnityEngine.Random.Range(0, 10);
	}
	public virtual void Update() {
		// For example, Time.time 2 and randomVal 4 give 34, which wraps to frame 16 at column 4,
		// row 2. The y offset is 1 - 1/3 - 2/3 = 0, because row 0 sits at the top of the texture.
		index = (System.Int32)(Time.time * framesPerSecond + randomVal);
		index = index % (uvAnimationTileX * uvAnimationTileY);
		uIndex = index % uvAnimationTileX;
		vIndex = index / uvAnimationTileX;
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		Vector2 offset = new Vector2(uIndex * size.x, 1.0f - size.y - vIndex * size.y);
		GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
		GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
	}
}
