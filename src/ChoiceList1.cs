/*
 * Runs the same five StaticVar-driven choice steps as the anchored choice screen, with these
 * differences: it draws no prompt boxes, it shows the result in fixed pixel boxes with the default
 * style, and its replay button reloads scene 1. Each step draws three stacked buttons under the
 * screen point of post1. A click records the index, marks the step used and plays a random button
 * sound. The chosen indexes go to Dat, which supplies the labels and the result texts.
 */
using UnityEngine;

[System.Serializable]
public class ChoiceList1 : MonoBehaviour {
	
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
	
	public Texture textRep1;
	public Texture textRep2;
	public Texture textRep3;
	
	public GUIContent rep1Content;
	public GUIContent rep2Content;
	public GUIContent rep3Content;
	
	public GUIStyle style2;
	public GUIStyle style3;
	public GUIStyle style4;
	public GUIStyle style5;
	public Texture texReplay;

	[System.NonSerialized]
	public static bool  onResult;
	[System.NonSerialized]
	public static bool  retry;
	// Use this for initialization
	public virtual void Start () {
		// The positions are computed once, so the buttons do not follow later camera moves or
		// resizes. Only poste1Pos is used in OnGUI, so its y is turned to count from the top as
		// GUI rects do; screen points count from the bottom.
		poste1Pos = camera.WorldToScreenPoint(post1.position);
		poste1Pos.y = Screen.height - poste1Pos.y;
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
		
		GUI.skin.box.wordWrap = true;
		// This changes the shared skin, so every later box and button drawn with it wraps its text
		// too.
		GUI.skin.button.wordWrap = true;
		if (StaticVar.role1) {
			// The first step passes Dat an empty array. Each later step passes the int indexes
			// picked so far, in step order.
			choiceA = new object[0];
		
			rep1Content.text = Dat.getChoice1(choiceA);
			rep2Content.text = Dat.getChoice2(choiceA);
			rep3Content.text = Dat.getChoice3(choiceA);
			
			
			// The buttons are Screen.width/2.5 wide and Screen.height/10 tall, stacked from the
			// anchor. With an 800 by 600 screen they are 320 by 60, at anchor y, y+60 and y+120.
			if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y, (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice1(choiceA), style3) ) {
				StaticVar.role1 = false;
				StaticVar.used1 = true;
				StaticVar.indexRole1 = 0;
				Aud.PlayRandomButton();
			}  else if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y + (Screen.height/10), (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice2(choiceA), style4) ) {
				StaticVar.role1 = false;
				StaticVar.used1 = true;
				StaticVar.indexRole1 = 1;
				Aud.PlayRandomButton();
			}  else if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y + (Screen.height/5), (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice3(choiceA), style5) ) {
				StaticVar.role1 = false;
				StaticVar.used1 = true;
				StaticVar.indexRole1 = 2;
				Aud.PlayRandomButton();
			}

		}
		
		// Each later step also waits for the previous step's index to differ from 9. This script
		// never sets the next role flag itself.
		if (StaticVar.role2 && StaticVar.indexRole1 != 9) {
			choiceA = new int[] {StaticVar.indexRole1};
			
			if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y, (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice1(choiceA), style3) ) {
				StaticVar.role2 = false;
				StaticVar.used2 = true;
				StaticVar.indexRole2 = 0;
				Aud.PlayRandomButton();
			}  else if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y + (Screen.height/10), (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice2(choiceA), style4) ) {
				StaticVar.role2 = false;
				StaticVar.used2 = true;
				StaticVar.indexRole2 = 1;
				Aud.PlayRandomButton();
			}  else if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y + (Screen.height/5), (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice3(choiceA), style5) ) {
				StaticVar.role2 = false;
				StaticVar.used2 = true;
				StaticVar.indexRole2 = 2;
				Aud.PlayRandomButton();
			}
		}
		
		if (StaticVar.role3 && StaticVar.indexRole2 != 9) {
			choiceA = new int[] {StaticVar.indexRole1, StaticVar.indexRole2};
			
			if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y, (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice1(choiceA), style3) ) {
				StaticVar.role3 = false;
				StaticVar.used3 = true;
				StaticVar.indexRole3 = 0;
				Aud.PlayRandomButton();
			}  else if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y + (Screen.height/10), (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice2(choiceA), style4) ) {
				StaticVar.role3 = false;
				StaticVar.used3 = true;
				StaticVar.indexRole3 = 1;
				Aud.PlayRandomButton();
			}  else if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y + (Screen.height/5), (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice3(choiceA), style5) ) {
				StaticVar.role3 = false;
				StaticVar.used3 = true;
				StaticVar.indexRole3 = 2;
				Aud.PlayRandomButton();
			}
		}
		
		if (StaticVar.role4 && StaticVar.indexRole3 != 9) {
			choiceA = new int[] {StaticVar.indexRole1, StaticVar.indexRole2, StaticVar.indexRole3};
			
			if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y, (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice1(choiceA), style3) ) {
				StaticVar.role4 = false;
				StaticVar.used4 = true;
				StaticVar.indexRole4 = 0;
				// Choosing at the fourth step also sets onAir.
				StaticVar.onAir = true;
				Aud.PlayRandomButton();
			}  else if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y + (Screen.height/10), (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice2(choiceA), style4) ) {
				StaticVar.role4 = false;
				StaticVar.used4 = true;
				StaticVar.indexRole4 = 1;
				StaticVar.onAir = true;
				Aud.PlayRandomButton();
			}  else if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y + (Screen.height/5), (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice3(choiceA), style5) ) {
				StaticVar.role4 = false;
				StaticVar.used4 = true;
				StaticVar.indexRole4 = 2;
				StaticVar.onAir = true;
				Aud.PlayRandomButton();
			}
		}
		
		if (StaticVar.role5 && StaticVar.indexRole4 != 9) {
			choiceA = new int[] {StaticVar.indexRole1, StaticVar.indexRole2, StaticVar.indexRole3,StaticVar.indexRole4};
			
			// These boxes use fixed pixel rects: 200 wide, at y 100, 180 and 220. They do not
			// scale with the screen.
			GUI.Box(new Rect(200,100,200,80),Dat.getResult(choiceA));
			GUI.Box(new Rect(200,180,200,40), Dat.getScore(choiceA));
			GUI.Box(new Rect(200,220,200,40), Dat.getSuccess(choiceA));
			onResult = true;
			
			// used5 makes the sound play once rather than on every OnGUI pass. It is set only
			// after this check.
			if(!StaticVar.used5){
				string tmpScore = Dat.getScore(choiceA);
				// The text minus its final character must parse as an int. A value under 50 plays
				// Loose, and 50 or more plays Applause1.
				tmpScore = tmpScore.Substring(0, (tmpScore.Length-1));
				int tmpScoreInt = int.Parse(tmpScore);
				if (tmpScoreInt<50){
					Aud.Loose.Play();
				} else {
					Aud.Applause1.Play();
				}
				
			}
			StaticVar.used5=true;
		}
		
		// The replay button shows while onResult is true. Clicking it clears onResult but leaves
		// role5 and retry as they are.
		if (onResult && GUI.Button(new Rect(Screen.width/1.2f,(Screen.height/2+Screen.height/10),(Screen.width/2.5f), (Screen.height/2.5f)),texReplay,style2) ) {
			retry = true;
			onResult = false;
			// Loads the scene at build index 1.
			Application.LoadLevel(1);
		}
		
				
	}
}
