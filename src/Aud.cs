/*
 * Holds the scene's named audio sources and plays them on request. Each static field is looked up
 * under the "Audio" object when the class is first used, so those objects must already exist in
 * the loaded scene.
 */
using UnityEngine;

[System.Serializable]
public class Aud : MonoBehaviour {
	[System.NonSerialized]
	public static AudioSource Applause1 = GetAudio("Applause1");
	[System.NonSerialized]
	public static AudioSource Bouton1 = GetAudio("Bouton1");
	[System.NonSerialized]
	public static AudioSource Bouton2 = GetAudio("Bouton2");
	[System.NonSerialized]
	public static AudioSource Bouton3 = GetAudio("Bouton3");
	[System.NonSerialized]
	public static AudioSource Bouton4 = GetAudio("Bouton4");
	[System.NonSerialized]
	public static AudioSource Bouton5 = GetAudio("Bouton5");
	[System.NonSerialized]
	public static AudioSource Bouton6 = GetAudio("Bouton6");
	[System.NonSerialized]
	public static AudioSource Loose = GetAudio("Loose");
	
	public static AudioSource GetAudio (object str) {
		// Resolves the path to a child of "Audio" and returns that object's AudioSource.
		return (AudioSource)GameObject.Find(("Audio/" + str)).GetComponent(typeof(AudioSource));
	}
	
	public static void  PlayRandomButton () {
		// With int bounds, Random.Range leaves out the maximum, so sound is 1 to 6, one per button
		// source.
		int sound = Random.Range(1, 7);
		if (sound == 1) {
			Aud.Bouton1.Play();
		}  else if (sound == 2) {
			Aud.Bouton2.Play();
		}  else if (sound == 3) {
			Aud.Bouton3.Play();
		}  else if (sound == 4) {
			Aud.Bouton4.Play();
		}  else if (sound == 5) {
			Aud.Bouton5.Play();
		}  else if (sound == 6) {
			Aud.Bouton6.Play();
		}
	}
}
