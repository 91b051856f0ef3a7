/*
 * Runs a four-step branching choice dialogue in Unity's immediate-mode GUI, then shows its outcome
 * and a replay button. Each step is gated by a roleN flag in StaticVar. Clicking one of that
 * step's three buttons clears the flag, sets usedN and stores the button's position (0 to 2) in
 * indexRoleN. The indices chosen so far form the path handed to Dat, which supplies the next
 * step's button labels and, once role5 is set, the result, score and success texts. Start must run
 * before OnGUI so the buttons have a screen anchor.
 */
using System;
using UnityEngine;

[Serializable]
public class ChoiceList3 : MonoBehaviour
{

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
	/// <summary>
	/// style13 draws the prompt boxes; style3, style4 and style5 draw the first, second and third
	/// buttons; style2 draws the replay button.
	/// </summary>
	public GUIStyle style2;
	public GUIStyle style3;
	public GUIStyle style4;
	public GUIStyle style5;
	public GUIStyle style13;
	public Texture texReplay;	
	/// <summary>
	/// Static, so it is shared by every instance and keeps its value across scene loads.
	/// </summary>
	[NonSerialized]
	public static bool onResult = false;
	[NonSerialized]
	public static bool retry;
	
	public virtual void Start()
	{
		// Screen positions are computed once at start, so the buttons do not follow the posts if
		// the camera or the posts move afterwards. GUI rects count y from the top, screen points
		// from the bottom, so poste1Pos, which anchors the buttons, is turned over.
		this.poste1Pos = camera.WorldToScreenPoint(this.post1.position);
		this.poste1Pos.y = Screen.height - this.poste1Pos.y;
		// poste2Pos to poste5Pos are not turned over, so their y still counts from the bottom of
		// the screen.
		this.poste2Pos = camera.WorldToScreenPoint(this.post2.position);
		this.poste3Pos = camera.WorldToScreenPoint(this.post3.position);
		this.poste4Pos = camera.WorldToScreenPoint(this.post4.position);
		this.poste5Pos = camera.WorldToScreenPoint(this.post5.position);

	}
	
	public virtual void Update()
	{		
	}
	
	public virtual void OnGUI()
	{
		// Typed as object so it can hold step one's empty array and the later int arrays; the path
		// length equals the number of choices already made.
		object choicePath = null;
		// GUI.skin is shared, so this wrapping also applies to any other OnGUI that uses the same
		// skin.
		GUI.skin.box.wordWrap = true;	
		GUI.skin.button.wordWrap = true;
		if(StaticVar.role1)
		{
			choicePath = new object[0];
			// These texts are refreshed every frame, but the buttons below ask Dat again rather
			// than reading them.
			rep1Content.text = Dat.getChoice1(choicePath);
			rep2Content.text = Dat.getChoice2(choicePath);
			rep3Content.text = Dat.getChoice3(choicePath);
			GUI.skin.box.wordWrap = true;			
			// The box ends at the anchor, and the buttons sit at the anchor, +h/10 and +h/5, each
			// h/10 tall. The division is integer: at 1024x768 the box spans y-153 to y, the
			// buttons start at y, y+76 and y+153, and each is 409.6 wide.
			GUI.Box(new Rect(this.poste1Pos.x, this.poste1Pos.y - (Screen.height / 5), Screen.width / 2.5f, Screen.height / 5), "Bonjour, bienvenue à BDS, quel genre \nd'émission voulez vous produire pour \naujourd'hui ?", style13);
			// Because of the else chain, when an upper button reports a click, the lower buttons
			// are not drawn for that event.
			if(GUI.Button(new Rect(this.poste1Pos.x, this.poste1Pos.y, Screen.width / 2.5f, Screen.height / 10), Dat.getChoice1(choicePath), style3))
			{
			   StaticVar.role1 = false;
			   StaticVar.used1 = true;
			   StaticVar.indexRole1 = 0;
			}
			else
			{
				if(GUI.Button(new Rect(this.poste1Pos.x, this.poste1Pos.y + (Screen.height / 10), Screen.width / 2.5f, Screen.height / 10), Dat.getChoice2(choicePath), style4))
				{
				   StaticVar.role1 = false;
				   StaticVar.used1 = true;
				   StaticVar.indexRole1 = 1;
				}
				else
				{
				    if(GUI.Button(new Rect(this.poste1Pos.x, this.poste1Pos.y + (Screen.height / 5), Screen.width / 2.5f, Screen.height / 10), Dat.getChoice3(choicePath),style5))
					{
					   StaticVar.role1 = false;
					   StaticVar.used1 = true;
					   StaticVar.indexRole1 = 2;
					}		
				}	
			}
		}
		// This class only ever writes 0, 1 or 2 into the indices, so any value of 9 that skips
		// this step is set elsewhere.
		if(StaticVar.role2 && StaticVar.indexRole1 != 9)
		{
			// For example, choosing the second button at step one gives the path {1}.
			choicePath = new int[] { StaticVar.indexRole1 };
			GUI.Box(new Rect(this.poste1Pos.x, this.poste1Pos.y - (Screen.height / 5), Screen.width / 2.5f, Screen.height / 5), "Il me faudrait une catégorie pour l'émission", style13);
			if(GUI.Button(new Rect(this.poste1Pos.x, this.poste1Pos.y, Screen.width / 2.5f, Screen.height / 10), Dat.getChoice1(choicePath), style3))
			{
			   StaticVar.role2 = false;
			   StaticVar.used2 = true;
			   StaticVar.indexRole2 = 0;
			}
			else
			{
				if(GUI.Button(new Rect(this.poste1Pos.x, this.poste1Pos.y + (Screen.height / 10), Screen.width / 2.5f, Screen.height / 10), Dat.getChoice2(choicePath), style4))
				{
				   StaticVar.role2 = false;
				   StaticVar.used2 = true;
				   StaticVar.indexRole2 = 1;
				}
				else
				{
				    if(GUI.Button(new Rect(this.poste1Pos.x, this.poste1Pos.y + (Screen.height / 5), Screen.width / 2.5f, Screen.height / 10), Dat.getChoice3(choicePath), style5))
					{
					   StaticVar.role2 = false;
					   StaticVar.used2 = true;
					   StaticVar.indexRole2 = 2;
					}		
				}	
			}
		}
		if(StaticVar.role3 && StaticVar.indexRole2 != 9)
		{
			// For example, choosing the third button and then the first gives {2, 0}.
			choicePath = new int[] { StaticVar.indexRole1, StaticVar.indexRole2 };
			GUI.Box(new Rect(this.poste1Pos.x, this.poste1Pos.y - (Screen.height / 5), Screen.width / 2.5f, Screen.height / 5), "Je vous ai sélectionné des comédiens, \nje vous laisse choisir.", style13);
			if(GUI.Button(new Rect(this.poste1Pos.x, this.poste1Pos.y, Screen.width / 2.5f, Screen.height / 10), Dat.getChoice1(choicePath), style3))
			{
			   StaticVar.role3 = false;
			   StaticVar.used3 = true;
			   StaticVar.indexRole3 = 0;
			}
			else
			{
				if(GUI.Button(new Rect(this.poste1Pos.x, this.poste1Pos.y + (Screen.height / 10), Screen.width / 2.5f, Screen.height / 10), Dat.getChoice2(choicePath), style4))
				{
				   StaticVar.role3 = false;
				   StaticVar.used3 = true;
				   StaticVar.indexRole3 = 1;
				}
				else
				{
				    if(GUI.Button(new Rect(this.poste1Pos.x, this.poste1Pos.y + (Screen.height / 5), Screen.width / 2.5f, Screen.height / 10), Dat.getChoice3(choicePath), style5))
					{
					   StaticVar.role3 = false;
					   StaticVar.used3 = true;
					   StaticVar.indexRole3 = 2;
					}		
				}	
			}
		}
		if(StaticVar.role4 && StaticVar.indexRole3 != 9)
		{
			choicePath = new int[] { StaticVar.indexRole1, StaticVar.indexRole2, StaticVar.indexRole3 };
			GUI.Box(new Rect(this.poste1Pos.x, this.poste1Pos.y - (Screen.height / 5), Screen.width / 2.5f, Screen.height / 5), "La prod' nous propose trois lieu possible ...", style13);
			if(GUI.Button(new Rect(this.poste1Pos.x, this.poste1Pos.y, Screen.width / 2.5f, Screen.height / 10), Dat.getChoice1(choicePath), style3))
			{
			   StaticVar.role4 = false;
			   StaticVar.used4 = true;
			   StaticVar.indexRole4 = 0;
			   // Only step four sets onAir, whichever of its buttons is clicked.
			   StaticVar.onAir = true;
			}
			else
			{
				if(GUI.Button(new Rect(this.poste1Pos.x, this.poste1Pos.y + (Screen.height / 10), Screen.width / 2.5f, Screen.height / 10), Dat.getChoice2(choicePath), style4))
				{
				   StaticVar.role4 = false;
				   StaticVar.used4 = true;
				   StaticVar.indexRole4 = 1;
				   StaticVar.onAir = true;
				}
				else
				{
				    if(GUI.Button(new Rect(this.poste1Pos.x, this.poste1Pos.y + (Screen.height / 5), Screen.width / 2.5f, Screen.height / 10), Dat.getChoice3(choicePath), style5))
					{
					   StaticVar.role4 = false;
					   StaticVar.used4 = true;
					   StaticVar.indexRole4 = 2;
					   StaticVar.onAir = true;
					}		
				}	
			}			
		}
		if(StaticVar.role5 && StaticVar.indexRole4 != 9)
		{
			choicePath = new int[] { StaticVar.indexRole1, StaticVar.indexRole2, StaticVar.indexRole3, StaticVar.indexRole4 };
		    // The results ignore the anchor and stand at x = 200. At a height of 768, the three
		    // boxes start at y 153, 307 and 384, each just below the one before.
		    GUI.Box(new Rect(200, Screen.height / 5, Screen.width / 2.5f , Screen.height / 5), Dat.getResult(choicePath),style13);
	     	GUI.Box(new Rect(200, 2 * Screen.height / 5, Screen.width / 2.5f , Screen.height / 10), Dat.getScore(choicePath),style13);
			GUI.Box(new Rect(200, (2.5f) * Screen.height / 5, Screen.width / 2.5f , Screen.height / 10), Dat.getSuccess(choicePath),style13);			
			// Set on every frame that step five is drawn, so the replay button appears in the same
			// pass.
			onResult = true;
		}			
        if(onResult && GUI.Button(new Rect(Screen.width / 1.2f, (Screen.height / 2) + (Screen.height / 10), Screen.width / 2.5f, Screen.height / 2.5f),  this.texReplay, this.style2))
		{
			retry = true;
			onResult = false;
			// Loads build index 1; retry stays true and onResult stays false after the load
			// because both are static.
			Application.LoadLevel(1);
				
		}	
	}
}
