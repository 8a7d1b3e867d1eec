/*
 * Declares a serializable MonoBehaviour component that has no members of its own.
 */
using UnityEngine;

[System.Serializable]
public class PlayerPrefsX : MonoBehaviour {}
