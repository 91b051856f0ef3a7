using UnityEngine;

[System.Serializable]
public class NewBehaviourScript : MonoBehaviour {
	
	public MovieTexture movie = null;
	
	// Use this for initialization
	public virtual void Start () {
		// Needs a Renderer on this object and a movie set in the Inspector, or Start throws.
		renderer.material.mainTexture = movie;
		movie.Play();
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}
}
