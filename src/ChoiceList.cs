/*
 * Runs a five-step choice sequence in immediate-mode GUI, anchored at the screen point of post1.
 * Progress is kept in StaticVar. Each step draws while its role flag is set, and every step after
 * the first also needs the previous step's index to differ from 9. A click clears that flag,
 * records the used flag and the index, and plays a random button sound. The indexes chosen so far
 * go to Dat, which supplies each step's three labels and, at the end, the result, score and
 * success texts. A replay button then reloads scene 2.
 */
using UnityEngine;

[System.Serializable]
public class ChoiceList : MonoBehaviour {
	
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
	public GUIStyle style13;
	public Texture texReplay;

	[System.NonSerialized]
	public static bool  onResult;
	[System.NonSerialized]
	public static bool  retry;
	// Use this for initialization
	public virtual void Start () {
		// Screen positions are taken once in Start, so moving the camera or resizing the window
		// later does not move the GUI. Only poste1Pos anchors the layout below, so its y is turned
		// to count from the top as GUI rects do; screen points count from the bottom.
		poste1Pos = camera.WorldToScreenPoint(post1.position);
		poste1Pos.y = Screen.height - poste1Pos.y;
		poste2Pos = camera.WorldToScreenPoint(post2.position);
		poste3Pos = camera.WorldToScreenPoint(post3.position);
		poste4Pos = camera.WorldToScreenPoint(post4.position);
		poste5Pos = camera.WorldToScreenPoint(post5.position);
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}
	
	public virtual void  OnGUI () {
		object choiceA = null;
		
		// GUI.skin is shared, so word wrap turned on here applies to every box and button drawn
		// with this skin afterwards.
		GUI.skin.box.wordWrap = true;
		GUI.skin.button.wordWrap = true;
		if (StaticVar.role1) {
			// The first step has no earlier choices, so Dat gets an empty array. Later steps pass
			// an int array of the indexes chosen so far, in step order.
			choiceA = new object[0];

		
			rep1Content.text = Dat.getChoice1(choiceA);
			rep2Content.text = Dat.getChoice2(choiceA);
			rep3Content.text = Dat.getChoice3(choiceA);
			
			GUI.skin.box.wordWrap = true;
			// The prompt box sits just above the anchor and is Screen.height/5 tall. With
			// Screen.height 600 and poste1Pos.y 300 it spans y 180 to 300, and the buttons below
			// start at 300, 360 and 420, each 60 tall. Screen.height is an int, so /5 and /10
			// round down.
			GUI.Box(new Rect(poste1Pos.x, poste1Pos.y - (Screen.height/5), (Screen.width/2.5f), (Screen.height/5)),"Bonjour, bienvenue à QUAVABEX, quel genre \nd'émission voulez vous produire pour \naujourd'hui ?",style13);
			
			// GUI.Button returns true only for the clicked button. Because of the else-if chain, a
			// click also skips drawing the remaining buttons in that pass.
			if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y, (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice1(choiceA), style3) ) {
				// Clearing role1 hides this step from the next pass. This script never sets role2,
				// so step two shows only if that flag is already true.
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
		
		// If several role flags are true at once, their steps draw over each other at the same
		// anchor in one pass.
		if (StaticVar.role2 && StaticVar.indexRole1 != 9) {
			choiceA = new int[] {StaticVar.indexRole1};
			
			GUI.Box(new Rect(poste1Pos.x, poste1Pos.y - (Screen.height/5), (Screen.width/2.5f), (Screen.height/5)), "Il me faudrait une catégorie pour l'émission",style13);
			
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
			
			GUI.Box(new Rect(poste1Pos.x, poste1Pos.y - (Screen.height/5), (Screen.width/2.5f), (Screen.height/5)), "Je vous ai sélectionné des comédiens, \nje vous laisse choisir.", style13);
			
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
			
			GUI.Box(new Rect(poste1Pos.x, poste1Pos.y - (Screen.height/5), (Screen.width/2.5f), (Screen.height/5)), "La prod' nous propose trois lieu possible ...",style13);
			
			if (GUI.Button(new Rect(poste1Pos.x, poste1Pos.y, (Screen.width/2.5f), (Screen.height/10)), Dat.getChoice1(choiceA), style3) ) {
				StaticVar.role4 = false;
				StaticVar.used4 = true;
				StaticVar.indexRole4 = 0;
				// Only this fourth step also sets onAir, whichever of its buttons is picked.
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
			choiceA = new int[] {StaticVar.indexRole1,StaticVar.indexRole2, StaticVar.indexRole3, StaticVar.indexRole4};
			
	
			// The result boxes are placed at x 200 and stacked from a fifth of the screen height
			// down, independent of the anchor.
			GUI.Box(new Rect(200,(Screen.height/5),(Screen.width/2.5f),(Screen.height/5)),Dat.getResult(choiceA),style13);
			GUI.Box(new Rect(200,(2*Screen.height/5),(Screen.width/2.5f),(Screen.height/10)), Dat.getScore(choiceA),style13);
			GUI.Box(new Rect(200,(2.5f*Screen.height/5),(Screen.width/2.5f),(Screen.height/10)), Dat.getSuccess(choiceA),style13);
			// Once set, onResult keeps the replay button drawn on every pass until it is clicked.
			onResult = true;
			
			// OnGUI can run several times per frame, so used5 limits the sound to one play. It is
			// set after the check, even on passes where the sound is skipped.
			if(!StaticVar.used5){
				string tmpScore = Dat.getScore(choiceA);
				// Drops the score text's last character and parses the rest, which throws unless
				// it is a plain integer. For example, 72 followed by one character gives 72 and
				// plays Applause1, while 49 plays Loose.
				tmpScore = tmpScore.Substring(0, (tmpScore.Length-1));
				int tmpScoreInt = int.Parse(tmpScore);
				if (tmpScoreInt < 50){
					Aud.Loose.Play();
				} else {
					Aud.Applause1.Play();
				}
				
			}
			StaticVar.used5=true;
		}
		
		// onResult and retry are static and outlive the scene load. Clearing onResult, and role5 so
		// that the result is not drawn again before the load, keeps the replay button from showing
		// at once afterwards. retry stays true.
		if (onResult && GUI.Button(new Rect(Screen.width/1.2f,(Screen.height/2+Screen.height/10),(Screen.width/2.5f), (Screen.height/2.5f)),texReplay,style2) ) {
			retry = true;
			onResult = false;
			StaticVar.role5 = false;
			// Loads the scene at build index 2.
			Application.LoadLevel(2);
		}
		
				
	}
}
