/*
 * When a collider enters the trigger, plays doorOpenSound once through laserObject's AudioSource
 * and ignores further entries until the clip's length has passed.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class doorSwitch : MonoBehaviour {
	private GameObject doorToOpen;
	public GameObject laserObject;
	public System.Boolean canReEnter = false;
	public System.Boolean soundPlayed = false;
	public static AudioClip doorOpenSound;
	private GameObject ballObj;
	public virtual void Start() {}
	public virtual System.Collections.IEnumerator OnTriggerEnter(Collider collision) {
		if (!soundPlayed) {
			laserObject.GetComponent<AudioSource>().PlayOneShot(doorOpenSound);
			soundPlayed = true;
			// Entries during this wait see soundPlayed as true and play nothing.
			yield return new WaitForSeconds(doorOpenSound.length);
			soundPlayed = false;
		}
		yield break;
	}
}
