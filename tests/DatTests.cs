/*
 * Checks Dat's answers along a path of picks: the formats for an empty path, the genres under
 * format 1, the locations under one path, and the verdict, score and result text for a full
 * four-pick path.
 */
using Xunit;

public class DatTests
{
	[Fact]
	public void ShowTableAnswersThePathsThatChoiceListPasses()
	{
		Assert.Equal(new[] { "Tv Réalité", "Serie Tv", "Documentaire" }, Dat.getChoices(new object[0]));
		int[] format = { 1 };
		Assert.Equal(new[] { "Horreur", "Policier", "Sitcom" }, new[] { Dat.getChoice1(format), Dat.getChoice2(format), Dat.getChoice3(format) });
		Assert.Equal(new[] { "Système de ventilation de la CIA", "Ireland", "Fêtes foraine" }, Dat.getChoices(new int[] { 2, 0, 1 }));
		int[] show = { 2, 0, 1, 2 };
		Assert.Equal("Succès mitigé", Dat.getSuccess(show));
		Assert.Equal("48%", Dat.getScore(show));
		Assert.Equal("Iguanes forains ? Reportage bizarre mais qui en a interessé plus d'un.", Dat.getResult(show));
		Assert.Equal("48%", Dat1.getScore(show));
		Assert.Equal("48%", DatBK.getScore(show));
		Assert.Equal(new[] { "Horreur", "Policier", "Sitcom" }, DatBK.getChoices(format));
		// None of these calls may alter the path array.
		Assert.Equal(new[] { 2, 0, 1, 2 }, show);
	}
}
