/*
 * Runs the five StaticVar choice steps with plain default buttons, without sounds, prompts or a
 * result display. Every step draws its three buttons in the same fixed 80 by 20 slots at x 200, y
 * 400, 420 and 440. Every step after the first is gated on indexRole1 alone, not on the previous
 * step's index. Unlike the other choice screens, the fifth step is itself a choice and records
 * indexRole5.
 */
using UnityEngine;

[System.Serializable]
public class ChoiceList2 : MonoBehaviour {
	
	public Transform post1;
	public Transform post2;
	public Transform post3;
	public Transform post4;
	public Transform post5;
	public Vector3 poste1Pos;
	public Vector3 poste2Pos;
	public Vector3 poste3Pos;
	public Vector3 poste4Pos;
	public Vector3 poste5Pos;
	
	public bool used5;

	// Use this for initialization
	public virtual void Start () {
		// The screen points keep Unity's bottom-origin y, because no flip to GUI coordinates is
		// applied here.
		poste1Pos = camera.WorldToScreenPoint(post1.position);
		poste2Pos = camera.WorldToScreenPoint(post2.position);
		poste3Pos = camera.WorldToScreenPoint(post3.position);
		poste4Pos = camera.WorldToScreenPoint(post4.position);
		poste5Pos = camera.WorldToScreenPoint(post5.position);
	}
	
	// Update is called once per frame
	public virtual void  Update () {
		
	}
	
	public virtual void  OnGUI() {
		object choiceA = null;
		
		if (StaticVar.role1) {
			// Dat receives an empty array at the first step and the int indexes chosen so far at
			// each later one.
			choiceA = new object[0];
			
			// Rects are fixed pixels, so the buttons stay at the same place and size on any
			// screen.
			if (GUI.Button(new Rect(200, 400, 80, 20), Dat.getChoice1(choiceA)) ) {
				StaticVar.role1 = false;
				StaticVar.used1 = true;
				StaticVar.indexRole1 = 0;
				
			}  else if (GUI.Button(new Rect(200,420,80,20), Dat.getChoice2(choiceA)) ) {
				StaticVar.role1 = false;
				StaticVar.used1 = true;
				StaticVar.indexRole1 = 1;
				
			}  else if (GUI.Button(new Rect(200,440,80,20), Dat.getChoice3(choiceA)) ) {
				StaticVar.role1 = false;
				StaticVar.used1 = true;
				StaticVar.indexRole1 = 2;
				
			}
		}
		
		if (StaticVar.role2 && StaticVar.indexRole1 != 9) {
			choiceA = new int[] {StaticVar.indexRole1};
			
			if (GUI.Button(new Rect(200,400,80,20), Dat.getChoice1(choiceA)) ) {
				StaticVar.role2 = false;
				StaticVar.used2 = true;
				StaticVar.indexRole2 = 0;
			}  else if (GUI.Button(new Rect(200,420,80,20), Dat.getChoice2(choiceA)) ) {
				StaticVar.role2 = false;
				StaticVar.used2 = true;
				StaticVar.indexRole2 = 1;
			}  else if (GUI.Button(new Rect(200,440,80,20), Dat.getChoice3(choiceA)) ) {
				StaticVar.role2 = false;
				StaticVar.used2 = true;
				StaticVar.indexRole2 = 2;
			}
		}
		
		// This checks indexRole1 rather than indexRole2, so the step can draw once the first
		// choice is made, using whatever indexRole2 currently holds.
		if (StaticVar.role3 && StaticVar.indexRole1 != 9) {
			choiceA = new int[] {StaticVar.indexRole1,StaticVar.indexRole2};
			
			if (GUI.Button(new Rect(200,400,80,20), Dat.getChoice1(choiceA)) ) {
				StaticVar.role3 = false;
				StaticVar.used3 = true;
				StaticVar.indexRole3 = 0;
			}  else if (GUI.Button(new Rect(200,420,80,20), Dat.getChoice2(choiceA)) ) {
				StaticVar.role3 = false;
				StaticVar.used3 = true;
				StaticVar.indexRole3 = 1;
			}  else if (GUI.Button(new Rect(200,440,80,20), Dat.getChoice3(choiceA)) ) {
				StaticVar.role3 = false;
				StaticVar.used3 = true;
				StaticVar.indexRole3 = 2;
			}
		}
		
		if (StaticVar.role4 && StaticVar.indexRole1 != 9) {
			choiceA = new int[] {StaticVar.indexRole1, StaticVar.indexRole2, StaticVar.indexRole3};
			
			if (GUI.Button(new Rect(200,400,80,20), Dat.getChoice1(choiceA)) ) {
				StaticVar.role4 = false;
				StaticVar.used4 = true;
				StaticVar.indexRole4 = 0;
			}  else if (GUI.Button(new Rect(200,420,80,20), Dat.getChoice2(choiceA)) ) {
				StaticVar.role4 = false;
				StaticVar.used4 = true;
				StaticVar.indexRole4 = 1;
			}  else if (GUI.Button(new Rect(200,440,80,20), Dat.getChoice3(choiceA)) ) {
				StaticVar.role4 = false;
				StaticVar.used4 = true;
				StaticVar.indexRole4 = 2;
			}
		}
		
		// With role5 set, this step passes all four earlier indexes and draws yet another three
		// buttons in the same slots.
		if (StaticVar.role5 && StaticVar.indexRole1 != 9) {
			choiceA = new int[] {StaticVar.indexRole1, StaticVar.indexRole2, StaticVar.indexRole3,StaticVar.indexRole4};
			
			if (GUI.Button(new Rect(200,400,80,20), Dat.getChoice1(choiceA)) ) {
				StaticVar.role5 = false;
				// This sets StaticVar.used5, not this component's own used5 field.
				StaticVar.used5 = true;
				StaticVar.indexRole5 = 0;
			}  else if (GUI.Button(new Rect(200,420,80,20), Dat.getChoice2(choiceA)) ) {
				StaticVar.role5 = false;
				StaticVar.used5 = true;
				StaticVar.indexRole5 = 1;
			}  else if (GUI.Button(new Rect(200,440,80,20), Dat.getChoice3(choiceA)) ) {
				StaticVar.role5 = false;
				StaticVar.used5 = true;
				StaticVar.indexRole5 = 2;
			}
		}
		
		
	}
}
