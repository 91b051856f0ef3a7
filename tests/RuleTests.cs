/*
 * Checks the step rules of the show builder, the end-of-show sound and the retry flag through
 * Player, then the base-3 index that Dat.loc works out from a path.
 */
using System.Text.RegularExpressions;
using Xunit;

public class RuleTests
{
	[Fact]
	public void StepStaysShutUntilTheStepBeforeHasAPickAndAUsedStepDoesNotReopen()
	{
		Player.Begin(2);
		// With no format picked, none of the later steps opens a box.
		Assert.DoesNotContain("box:", Player.Play("Genre", "Acteurs", "Lieu", "Résultats"));
		Player.Play("Type d'émission", "Tv Réalité");
		// A step that already has a pick does not reopen, and Acteurs stays shut while Genre has
		// no pick.
		Assert.DoesNotContain("box:", Player.Play("Type d'émission", "Acteurs"));
		Assert.Contains("box: Il me faudrait une catégorie", Player.Play("Genre"));
	}

	[Theory]
	[InlineData("Vie en communauté (ex : Secret Story, Loft Story)", "Chimpanzés", "Une école primaire", "Loose")]
	[InlineData("Expérience de vie (ex : Koh-Lanta, Pekin Express)", "Sportifs pro", "Nouvelle Zelande", "Applause1")]
	public void ResultPlaysLooseUnderHalfElseApplauseAndOnlyOnce(string genre, string cast, string location, string sound)
	{
		Player.Begin(2);
		Player.Play("Type d'émission", "Tv Réalité", "Genre", genre, "Acteurs", cast, "Lieu", location);
		// Résultats is clicked twice, with empty frames between, yet exactly one sound may play.
		string shown = Player.Play("Résultats", "", "", "Résultats");
		Assert.Single(Regex.Matches(shown, "sound: "));
		Assert.Contains("sound: " + sound + "\n", shown);
	}

	[Fact]
	public void RetryClearsEveryPickAndOnAirOnceThenIsCleared()
	{
		Player.Begin(2);
		Player.Play("Type d'émission", "Serie Tv", "Genre", "Horreur", "Acteurs", "Vampires", "Lieu", "Sahara");
		// Setting retry in the middle of a show makes the next frame clear every pick and reset
		// the flag itself.
		ChoiceList.retry = true;
		Player.Play("");
		Assert.Equal(new[] { 9, 9, 9, 9 }, new[] { StaticVar.indexRole1, StaticVar.indexRole2, StaticVar.indexRole3, StaticVar.indexRole4 });
		Assert.False(StaticVar.used1 || StaticVar.used2 || StaticVar.used3 || StaticVar.used4 || StaticVar.onAir || ChoiceList.retry);
		Player.Play("Type d'émission", "Serie Tv", "");
		// Serie Tv is the second of the three formats, so it is stored as 1.
		Assert.Equal(1, StaticVar.indexRole1);
	}

	[Fact]
	public void LocReadsThePathAsBase3DigitsFirstPickMostSignificant()
	{
		Assert.Equal(0, Dat.loc(new object[0]));
		// The path is read as four base-3 digits, padded with zeros on the right: 1 × 27 + 2 × 9 =
		// 45.
		Assert.Equal(45, Dat.loc(new int[] { 1, 2 }));
		// 2 × 27 + 0 × 9 + 1 × 3 + 2 = 59.
		Assert.Equal(59, Dat.loc(new int[] { 2, 0, 1, 2 }));
	}
}
