/*
 * Drives the three scenes through Player as a player would, one line per frame, and checks the
 * screen reports, the scene number and the shared static state. Player.Begin resets the statics,
 * loads a level and runs its first frame.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
	[Fact]
	public void MenuLoopsItsVideoStartsTheGameShowsTheCreditsAndQuitsOnEscape()
	{
		Player.Begin(1);
		// This is twelve frames on top of the first, more than the menu video's ten units, so
		// isPlaying can only hold if that movie loops.
		Player.Play("", "", "", "", "", "", "", "", "", "", "", "");
		Assert.True(Player.Movie("MenuScreen").isPlaying);
		// The load requested by the button runs at the end of that same frame, so the scene is
		// already 2 when Play returns.
		Player.Play("Start");
		Assert.Equal(2, Engine.scene);
		Player.Begin(1);
		Player.Play("Credits");
		Assert.Equal(3, Engine.scene);
		Player.Begin(1);
		Player.Play("escape");
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void CreditsReturnToTheMenuOnceTheirVideoEndsOrAtOnceOnEscape()
	{
		Player.Begin(3);
		Assert.True(Player.Movie("CreditsScreen").isPlaying);
		// The credits movie lasts three units, so the return should come well before this
		// ten-frame cap.
		for (int frame = 0; frame < 10 && Engine.scene == 3; frame++)
			Player.Play("");
		Assert.Equal(1, Engine.scene);
		Player.Begin(3);
		Player.Play("escape");
		Assert.Equal(1, Engine.scene);
	}

	[Fact]
	public void StepMenuShowsFiveStepsAndOpensTheFirst()
	{
		string screen = Player.Begin(2);
		// The first frame's report is the whole screen, because Engine's remembered screen is
		// empty after a load.
		Assert.Contains("button: Type d'émission\nbutton: Genre\nbutton: Acteurs\nbutton: Lieu\nbutton: Résultats\n", screen);
		Assert.Contains("box: Bonjour, bienvenue", Player.Play("Type d'émission"));
	}

	[Fact]
	public void ShowBuilderOffersDatsChoicesShowsTheResultAndReplays()
	{
		Player.Begin(2);
		Assert.Contains("button: Tv Réalité\nbutton: Serie Tv\nbutton: Documentaire\n", Player.Play("Type d'émission"));
		string picked = Player.Play("Tv Réalité");
		// A pick plays one of the six button sounds, and the choice buttons leave the report.
		Assert.Matches("sound: Bouton[1-6]\n", picked);
		Assert.DoesNotContain("Tv Réalité", picked);
		Assert.Contains("button: Expérience de vie (ex : Koh-Lanta, Pekin Express)\n", Player.Play("Genre"));
		Player.Play("Expérience de vie (ex : Koh-Lanta, Pekin Express)", "Acteurs", "Avocats", "Lieu", "Sicile");
		Assert.True(StaticVar.onAir);
		string result = Player.Play("Résultats");
		// The result, score and verdict boxes come in this order; sounds are appended after the
		// screen lines, so the applause ends the report.
		Assert.Contains("box: Coup de pouce de la Mafia pour l'aide qu'ont apporté les avocats sur deux, trois affaires.\nbox: 89%\nbox: Gros Succès\n", result);
		Assert.EndsWith("sound: Applause1\n", result);
		string replayed = Player.Play("Replay");
		Assert.Equal(2, Engine.scene);
		Assert.DoesNotContain("Replay", replayed);
		// Replay reloads scene 2 and puts the first pick back to 9, the value a retry gives it.
		Assert.Equal(9, StaticVar.indexRole1);
	}

	[Fact]
	public void DialogueStandsAtItsPostAboveTheCentre()
	{
		Player.Begin(2);
		ChoiceList dialogue = (ChoiceList)GameObject.Find("Main Camera").GetComponent(typeof(ChoiceList));
		// The camera maps world y 2 to 300 + 2 × 60 = 420; the expected 180 is 600 − 420.
		dialogue.post1.position = new Vector3(-2, 2, 0);
		// Start runs again so the moved post is read before the first step opens.
		dialogue.Start();
		Player.Play("Type d'émission");
		Assert.Equal(180, GUI.drawn.Find(control => control.text == "Tv Réalité").position.y);
		// These components are added after the load, so Engine never calls them; the test calls
		// Start by hand and reads only the position they work out.
		ChoiceList1 older = dialogue.gameObject.AddComponent<ChoiceList1>();
		older.post1 = older.post2 = older.post3 = older.post4 = older.post5 = dialogue.post1;
		older.Start();
		ChoiceList3 oldest = dialogue.gameObject.AddComponent<ChoiceList3>();
		oldest.post1 = oldest.post2 = oldest.post3 = oldest.post4 = oldest.post5 = dialogue.post1;
		oldest.Start();
		Assert.Equal(new[] { 180f, 180f }, new[] { older.poste1Pos.y, oldest.poste1Pos.y });
	}

	[Fact]
	public void EscapeClearsThePicksAndReturnsToTheMenu()
	{
		Player.Begin(2);
		// Escape in the middle of a show returns to the menu and clears the picks in that same
		// frame.
		Player.Play("Type d'émission", "Serie Tv", "Genre", "escape");
		Assert.Equal(1, Engine.scene);
		Assert.Equal(9, StaticVar.indexRole1);
		Assert.False(StaticVar.used1);
		Assert.False(StaticVar.role2);
	}

	[Fact]
	public void TvShowsTheOnAirSpriteOnceALocationIsPicked()
	{
		Assert.Contains("sprite: TvText\n", Player.Begin(2));
		Player.Play("Type d'émission", "Documentaire", "Genre", "D'enquête", "Acteurs", "Pompier", "Lieu", "Japon");
		// An empty frame reports only when the screen changes, so the sprite must switch on the
		// frame after the location pick.
		Assert.Contains("sprite: TvTextOnAir\n", Player.Play(""));
	}

	[Fact]
	public void StudioScreenPlaysItsMovieOnce()
	{
		Assert.Contains("video: StudioVideo on WallScreen\n", Player.Begin(2));
		Player.Play("", "", "", "", "", "", "", "", "", "");
		// Ten frames pass the studio video's five units, so it must have stopped.
		Assert.False(Player.Movie("WallScreen").isPlaying);
	}
}
