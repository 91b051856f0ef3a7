/*
 * Holds a fixed 81-row table of TV-show building blocks and maps a list of up to four picks, each
 * 0, 1 or 2, onto it. loc reads the picks as base-3 digits to find a row. getChoices and the
 * getChoice methods read the three options for the next pick from that row and from the rows one
 * and two steps further in the current digit. getSuccess, getScore and getResult read the outcome
 * columns of the row loc finds. Every lookup rebuilds the table through datas, and all access to
 * the pick list is late-bound, so any object with a Length and an integer indexer is accepted.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// All lookups are static and keep no state between calls, so an instance of this component is not
/// needed to use them.
/// </summary>
[global::System.Serializable]
public class Dat1 : MonoBehaviour
{
	public Dat1()
	{
	}

	/// <summary>
	/// Returns the three options for the next pick: column n of rows loc, loc + 3^(3-n) and loc +
	/// 2*3^(3-n), where n is how many picks are already made. Example: picks [1] give loc 27 and
	/// step 9, so rows 27, 36 and 45 in column 1 yield "Horreur", "Policier" and "Sitcom". With no
	/// picks the step is 27, and column 0 gives the three categories from rows 0, 27 and 54.
	/// </summary>
	public static string[] getChoices(object ints)
	{
		// The first option is on the row loc already points at, because the digits not yet picked
		// count as 0.
		string str = Dat1.datas()[Dat1.loc(ints)][RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length"))];
		// 3 - Length is worked out by the late-bound operator, raised as a power of 3 in double,
		// then truncated to int. For Length 3 the step is 3^0 = 1, the next row in the same block
		// of three.
		string str1 = Dat1.datas()[Dat1.loc(ints) + (int)Math.Pow(3, RuntimeServices.UnboxDouble(RuntimeServices.InvokeBinaryOperator("op_Subtraction", 3, UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length"))))][RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length"))];
		// Twice the step reaches the option whose next digit would be 2. The row stays at or below
		// 80 only while every pick is 0, 1 or 2: for picks [2, 2, 2], loc is 78 and this row is
		// 80.
		string str2 = Dat1.datas()[Dat1.loc(ints) + (int)Math.Pow(3, RuntimeServices.UnboxDouble(RuntimeServices.InvokeBinaryOperator("op_Subtraction", 3, UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length")))) * 2][RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length"))];
		// The array position of each option equals the digit value that selects it in loc.
		// Appending that position to the picks therefore moves loc onto the row of the chosen
		// option.
		return new string[] { str, str1, str2 };
	}

	/// <summary>
	/// Same value as element 0 of getChoices; the multiplier 0 leaves the row at loc itself.
	/// </summary>
	public static string getChoice1(object ints)
	{
		return Dat1.datas()[Dat1.loc(ints) + (int)Math.Pow(3, RuntimeServices.UnboxDouble(RuntimeServices.InvokeBinaryOperator("op_Subtraction", 3, UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length")))) * 0][RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length"))];
	}

	/// <summary>
	/// Element 1 of getChoices, one step past loc. For picks [0] this is row 9, column 1, the
	/// "Expérience de vie" genre.
	/// </summary>
	public static string getChoice2(object ints)
	{
		return Dat1.datas()[Dat1.loc(ints) + (int)Math.Pow(3, RuntimeServices.UnboxDouble(RuntimeServices.InvokeBinaryOperator("op_Subtraction", 3, UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length")))) * 1][RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length"))];
	}

	/// <summary>
	/// Element 2 of getChoices, two steps past loc. For picks [0] this is row 18, column 1, the
	/// "Vie en communauté" genre.
	/// </summary>
	public static string getChoice3(object ints)
	{
		return Dat1.datas()[Dat1.loc(ints) + (int)Math.Pow(3, RuntimeServices.UnboxDouble(RuntimeServices.InvokeBinaryOperator("op_Subtraction", 3, UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length")))) * 2][RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length"))];
	}

	/// <summary>
	/// Verdict column of the row picked by loc. With all four picks, loc lands on the show's own
	/// row.
	/// </summary>
	public static string getSuccess(object ints)
	{
		// Columns 4 to 6 are filled on all 81 rows, so a shorter pick list still yields text,
		// taken from the row where the missing digits are 0. Example: picks [0, 0, 0, 1] give row
		// 1 and "Succès mitigé".
		return Dat1.datas()[Dat1.loc(ints)][4];
	}

	/// <summary>
	/// Column 5 holds the score as text ending in a percent sign, not as a number. Picks [2, 2, 2,
	/// 2] reach row 80 and return "9%"; a caller wanting a number would have to strip the sign and
	/// parse it.
	/// </summary>
	public static string getScore(object ints)
	{
		return Dat1.datas()[Dat1.loc(ints)][5];
	}

	public static string getResult(object ints)
	{
		// Column 6 is the closing sentence for the show. Like the other outcome columns it is set
		// on every row, so it never comes back as an empty string.
		return Dat1.datas()[Dat1.loc(ints)][6];
	}

	/// <summary>
	/// Turns up to four picks into a row index by weighting them as base-3 digits: 27, 9, 3 and 1.
	/// Example: [2, 1, 0] gives 2*27 + 1*9 + 0*3 = 63, the "D'enquête" genre block. An empty list
	/// gives 0. With fewer than four picks, getChoices adds the offset of each option to the block.
	/// </summary>
	public static int loc(object ints)
	{
		// Each test below only adds to this sum. Picks beyond the fourth are never read, so a
		// longer list lands on the same row as its first four.
		int num = 0;
		// Length is read late-bound and compared with the runtime operator, so ints can be any
		// object exposing Length, not only an int array.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length"), 1)))
		{
			// GetSlice with an empty member name indexes ints itself, here element 0. Multiplying
			// by Math.Pow makes the product a double, and UnboxInt32 reads the sum back as an int.
			// Weight 27 selects one of the three 27-row category blocks.
			num = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", num, RuntimeServices.InvokeBinaryOperator("op_Multiply", RuntimeServices.GetSlice(ints, string.Empty, new object[] { 0 }), Math.Pow(3, 3))));
		}
		// The second pick is only counted when at least two picks exist.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length"), 2)))
		{
			// Weight 9 selects one of three 9-row genre blocks inside the category block chosen by
			// the first pick.
			num = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", num, RuntimeServices.InvokeBinaryOperator("op_Multiply", RuntimeServices.GetSlice(ints, string.Empty, new object[] { 1 }), Math.Pow(3, 2))));
		}
		// The third pick is only counted when at least three picks exist.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length"), 3)))
		{
			// Weight 3 selects one of three 3-row blocks inside the genre block chosen so far.
			num = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", num, RuntimeServices.InvokeBinaryOperator("op_Multiply", RuntimeServices.GetSlice(ints, string.Empty, new object[] { 2 }), Math.Pow(3, 1))));
		}
		// The fourth pick is only counted when all four exist; it is the only way to reach a row
		// that is not a multiple of 3.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length"), 4)))
		{
			// Weight 1 selects the single row. A pick outside 0 to 2, here or earlier, can give an
			// index the table does not have; the largest valid one is 2*27 + 2*9 + 2*3 + 2 = 80.
			num = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", num, RuntimeServices.InvokeBinaryOperator("op_Multiply", RuntimeServices.GetSlice(ints, string.Empty, new object[] { 3 }), Math.Pow(3, 0))));
		}
		// The result is the row index used by every getter in the class.
		return num;
	}

	/// <summary>
	/// Builds a new 81-row table, 3 to the power 4, on every call, with one row for each full set
	/// of picks. Each row has seven columns: 0 to 3 hold the options for picks one to four, 4 the
	/// verdict, 5 the score and 6 the result text. Column k is filled only on rows that are
	/// multiples of 27, 9, 3 or 1 for k = 0, 1, 2 or 3, which are exactly the rows getChoices
	/// reads. Because the arrays are new each time, a caller can change what it gets without
	/// touching later lookups, but every lookup pays for building all rows.
	/// </summary>
	public static string[][] datas()
	{
		// Row 0 carries the first category, its first genre, first participants and first place,
		// plus the outcome when all four picks are 0.
		string[] strArray = new string[] { "Tv Réalité", "Télé-crochet (ex : Star Academy, Nouvelle Star)", "Perroquets", "Marseille", "Enorme Flop", "10%", "Les perroquets ivres de pastis ont insulté un groupe de bouliste, ils servent à present de cochonnet." };
		// Rows 1 and 2 differ from row 0 only in the fourth digit, so only the place and outcome
		// columns are set.
		string[] strArray1 = new string[] { string.Empty, string.Empty, string.Empty, "Jungle", "Succès mitigé", "58%", "Les spectateurs ont au moins appris quelque chose : Les perroquets vivent dans la jungle ! Bravo !" };
		string[] strArray2 = new string[] { string.Empty, string.Empty, string.Empty, "Hopital", "Gros Succès", "83%", "Le public a adoré la vie hospitalière et le single \"Chantons sous la perf\" a fait des millions de vues sur le net." };
		// Row 3 = 1*3 starts the second participants option under the first genre, so column 2 is
		// set here.
		string[] strArray3 = new string[] { string.Empty, string.Empty, "Syndicalistes", "Vatican", "Gros Succès", "91%", "Moment fort principale : La manif\' pour tous dans la chapelle Sixtine ." };
		string[] strArray4 = new string[] { string.Empty, string.Empty, string.Empty, "Usine désaffectée", "Enorme Flop", "5%", "Emission annulé pour cause de grève. Le lieu a dut les inspirés." };
		string[] strArray5 = new string[] { string.Empty, string.Empty, string.Empty, "A la cité des congrès à Nantes", "Succès mitigé", "48%", "Les amateurs de sciences fictions ont été surpris mais un peu déçu." };
		string[] strArray6 = new string[] { string.Empty, string.Empty, "Intermitants du spectacles", "Salle des fêtes de la Mulotière", "Succès mitigé", "39%", "Au moins les vieux et la mairie étaient contents." };
		string[] strArray7 = new string[] { string.Empty, string.Empty, string.Empty, "New York", "Gros Succès", "99%", "La comédie musical cartonne toujours à Broadway." };
		string[] strArray8 = new string[] { string.Empty, string.Empty, string.Empty, "Château des Ducs de Bretagnes", "Enorme Flop", "14%", "La comédie musical sur Anne de Bretagne nous a fait de l\'ombre." };
		// Row 9 = 1*9 starts the second genre block of the first category, so column 1 is set as
		// well.
		string[] strArray9 = new string[] { string.Empty, "Expérience de vie (ex : Koh-Lanta, Pekin Express)", "Sportifs pro", "Jurassic Park", "Enorme Flop", "0%", "On a été devancé par Disney qui a racheté les droits du film pour en faire un western." };
		string[] strArray10 = new string[] { string.Empty, string.Empty, string.Empty, "Lune", "Gros Succès", "100%", "Des extra-terrestres ont capté l\'émission et ont acheté les droits d\'exportation extra-planetaire. " };
		string[] strArray11 = new string[] { string.Empty, string.Empty, string.Empty, "Nouvelle Zelande", "Succès mitigé", "50%", "Tu conserves le totem d\'imunité... Pour cette fois!" };
		string[] strArray12 = new string[] { string.Empty, string.Empty, "Avocats", "Bois de Boulogne", "Succès mitigé", "53%", "Sexe, drogue et procès verbal, DSK serait fier de toi." };
		string[] strArray13 = new string[] { string.Empty, string.Empty, string.Empty, "Groenland", "Enorme Flop", "3%", "Les avocats nous attaquent en justicel, la prochaine fois on n\'inclus pas un juge dans l\'équipe." };
		string[] strArray14 = new string[] { string.Empty, string.Empty, string.Empty, "Sicile", "Gros Succès", "89%", "Coup de pouce de la Mafia pour l\'aide qu\'ont apporté les avocats sur deux, trois affaires." };
		string[] strArray15 = new string[] { string.Empty, string.Empty, "Personnes à mobilité réduite", "Magasin IKEA", "Succès mitigé", "54%", "On cherche toujours la dernière grosse vis X-250mm du fauteuil KARLSTAD." };
		string[] strArray16 = new string[] { string.Empty, string.Empty, string.Empty, "Plate-forme pétrolière", "Gros Succès", "88%", "Total respect !" };
		string[] strArray17 = new string[] { string.Empty, string.Empty, string.Empty, "Préfecture de Paris", "Enorme Flop", "13%", "Le lieu n\'était pas adapté aux personnes à mobilité réduite, on a du faire l\'emission en Corée du Nord." };
		// Row 18 = 2*9 starts the third genre block of the first category.
		string[] strArray18 = new string[] { string.Empty, "Vie en communauté (ex : Secret Story, Loft Story)", "Chimpanzés", "Station Spatial International", "Gros Succès", "94%", "Les chimpanzés ont créé une machine pour hypnotiser les spectateurs afin qu\'ils leurs envoi du café et des clopes par la poste." };
		string[] strArray19 = new string[] { string.Empty, string.Empty, string.Empty, "Une école primaire", "Succès mitigé", "49%", "Dessiner des bananes c\'est pas très impressionnant même Andy Warhol le faisait." };
		string[] strArray20 = new string[] { string.Empty, string.Empty, string.Empty, "Garage Automobile", "Enorme Flop", "5%", "Les spectateurs apprennent la mécaniques. Art 01 : NE JAMAIS INSTRUIRE LES SPECTATEURS !" };
		string[] strArray21 = new string[] { string.Empty, string.Empty, "Bretons", "Shangaï", "Succès mitigé", "53%", "Opium, nem et kouign aman, une recette qui semble plaire à certains." };
		string[] strArray22 = new string[] { string.Empty, string.Empty, string.Empty, "Tatooine", "Gros Succès", "94%", "Tatooine devient bretonne, des courses de speeders s\'organisent dans tout l\'ouest de la France." };
		string[] strArray23 = new string[] { string.Empty, string.Empty, string.Empty, "Corse", "Enorme Flop", "11%", "Arrivé sur place les participants ont tous  adhéré à la cause des indépendantistes corses et ont fait fuir l\'équipe de tournage." };
		string[] strArray24 = new string[] { string.Empty, string.Empty, "Prisonniers", "Maison de retraite", "Succès mitigé", "63%", "On a voler 40% du public de Michel Drucker, bon travail." };
		string[] strArray25 = new string[] { string.Empty, string.Empty, string.Empty, "Bunker", "Gros Succès", "88%", "On remerci encore Norbert pour l\'idée d\'enfermer un alien dans le bunker avec eux." };
		string[] strArray26 = new string[] { string.Empty, string.Empty, string.Empty, "Skate park", "Enorme Flop", "9%", "Le skate park était en plein air, ils se sont tous barrés." };
		// Row 27 = 1*27 starts the second category block, the only row besides 0 and 54 with
		// column 0 set.
		string[] strArray27 = new string[] { "Serie Tv", "Horreur", "Vampires", "Sahara", "Enorme Flop", "10%", "Arret au bout du troisième épisode, les spectateurs n\'ont pas apprécié que tout les protagonistes meurent au levé du jour." };
		string[] strArray28 = new string[] { string.Empty, string.Empty, string.Empty, "A la montagne", "Succès mitigé", "58%", "Une deuxième saison est signé avec la prod\', par contre maintenant les vampires sont chinois." };
		string[] strArray29 = new string[] { string.Empty, string.Empty, string.Empty, "Hotel 5 étoiles", "Gros Succès", "83%", "Le public ont adoré les vampires qui bossent comme groom pour entrer dans la vie active." };
		string[] strArray30 = new string[] { string.Empty, string.Empty, "Politiciens", "Hawaï", "Gros Succès", "91%", "Les jeux politiques sous le soleil font oublié aux spectateurs leurs misérable vie." };
		string[] strArray31 = new string[] { string.Empty, string.Empty, string.Empty, "En Auvergne", "Enorme Flop", "5%", "Même dans les series, en Auvergne il y a rien a faire, le scénariste est parti en dépression." };
		string[] strArray32 = new string[] { string.Empty, string.Empty, string.Empty, "Bruxelle", "Succès mitigé", "48%", "La fiction qui ratrape la réalité c\'est du déjà vu." };
		string[] strArray33 = new string[] { string.Empty, string.Empty, "Chameaux bioniques", "Bretagne", "Succès mitigé", "39%", "La serie est un succès mais a coûté trop cher à force de remplacé les chameaux rouillés par la pluie." };
		string[] strArray34 = new string[] { string.Empty, string.Empty, string.Empty, "Dans des rêves", "Gros Succès", "99%", "Lobotomisation totale, la serie hante les nuits des spectateurs." };
		string[] strArray35 = new string[] { string.Empty, string.Empty, string.Empty, "Chantier", "Enorme Flop", "14%", "Des chameaux bioniques dans un chantier ? Faut arrêter de prendre les gens pour des cons." };
		string[] strArray36 = new string[] { string.Empty, "Policier", "Personnes attend d\'alzheimer", "Mexico city", "Enorme Flop", "0%", "La serie est tombée dans l\'oublie. On parle de quoi déjà ?" };
		string[] strArray37 = new string[] { string.Empty, string.Empty, string.Empty, "Animalerie", "Succès mitigé", "50%", "Le concept des chiens comme aide à la mémoire est bon, à approfondir." };
		string[] strArray38 = new string[] { string.Empty, string.Empty, string.Empty, "Bateau de croisière", "Gros Succès", "100%", "C\'est génial, tout le monde se demande s\'ils vont retrouver leur destination d\'origine." };
		string[] strArray39 = new string[] { string.Empty, string.Empty, "Poulets (les animaux)", "Lycée professionnel", "Succès mitigé", "53%", "La scène où le poulet cuisine les apprentits bouchers pour les faire parler a sauvé la série." };
		string[] strArray40 = new string[] { string.Empty, string.Empty, string.Empty, "Au Maroc", "Enorme Flop", "3%", "Notre comédien poulet a disparut au marché, du coup on a qu\'un demi-trailer." };
		string[] strArray41 = new string[] { string.Empty, string.Empty, string.Empty, "Pyramide de khéops", "Gros Succès", "89%", "Trois saisons plus tard l\'inspecteur Couin-Couin continue de déceler les secrets des pyramides." };
		string[] strArray42 = new string[] { string.Empty, string.Empty, "Détectives privés", "Stade du Barça", "Succès mitigé", "54%", "Le serie cible un public un peu trop précis mais le résultat est intéressant." };
		string[] strArray43 = new string[] { string.Empty, string.Empty, string.Empty, "Lac Tikicaca", "Gros Succès", "88%", "Des meurtres dignent d\'Agatha Christie en pleine Cordillère des Andes." };
		string[] strArray44 = new string[] { string.Empty, string.Empty, string.Empty, "Kilimandjaro", "Enorme Flop", "13%", "Saviez vous que le Kilimandjaro est une montagne située dans le Nord-Est de la Tanzanie composée de trois volcans éteints." };
		string[] strArray45 = new string[] { string.Empty, "Sitcom", "Schizophrènes", "Concessionnaire automobile", "Gros Succès", "94%", "On a seulement besoin d\'un seul acteur et les spectateurs ne s\'en rendent même pas compte." };
		string[] strArray46 = new string[] { string.Empty, string.Empty, string.Empty, "Chambre de bonne", "Succès mitigé", "49%", "Les spectateurs ont du mal a suivre l\'histoire, mais pas de problème c\'est normal." };
		string[] strArray47 = new string[] { string.Empty, string.Empty, string.Empty, "Ferme", "Enorme Flop", "5%", "Pourquoi encore une ferme en Auvergne ? C\'est nul !" };
		string[] strArray48 = new string[] { string.Empty, string.Empty, "DJ\'s", "Boite", "Succès mitigé", "53%", "Les adolecents regardent la serie tout en étant sur leur smartphone, ils ne regardent qu\'à moitier." };
		string[] strArray49 = new string[] { string.Empty, string.Empty, string.Empty, "Alaska", "Gros Succès", "94%", "Maintenant tout le monde pense que les pinguins et les ours polaires dance sur de la dubstep." };
		string[] strArray50 = new string[] { string.Empty, string.Empty, string.Empty, "Magasin Apple", "Enorme Flop", "11%", "Mixé avec les musiques de base de Mac c\'est vite redondant." };
		string[] strArray51 = new string[] { string.Empty, string.Empty, "Pizzaiolo", "Usine Coca Cola", "Succès mitigé", "63%", "Le placement de produit est plutôt bien passé, la firme est contente." };
		string[] strArray52 = new string[] { string.Empty, string.Empty, string.Empty, "Amazonie", "Gros Succès", "88%", "Dès que ça parle de nourriture et de voyages les français adhèrent toujours." };
		string[] strArray53 = new string[] { string.Empty, string.Empty, string.Empty, "Provence", "Enorme Flop", "9%", "La pizza à la bouillabaisse c\'est vraiment pas digeste." };
		// Row 54 = 2*27 starts the third category block.
		string[] strArray54 = new string[] { "Documentaire", "Animalier", "Coléoptère", "Maison Blanche", "Enorme Flop", "10%", "Le reportère est parti en dépression, il a le cafard." };
		string[] strArray55 = new string[] { string.Empty, string.Empty, string.Empty, "Quebec", "Succès mitigé", "58%", "A date ça fait la job par contre les auditeurs ont pantoute integré." };
		string[] strArray56 = new string[] { string.Empty, string.Empty, string.Empty, "Salle de yoga", "Gros Succès", "83%", "La vision de coléoptères faisant du yogo a détruit le cerveau de la plus part des spectateurs. Bravo !" };
		string[] strArray57 = new string[] { string.Empty, string.Empty, "Iguanes", "Système de ventilation de la CIA", "Gros Succès", "91%", "L\'histoire de Roger, l\'iguane infiltré parmis les infiltrés a séduit les téléspectateurs." };
		string[] strArray58 = new string[] { string.Empty, string.Empty, string.Empty, "Ireland", "Enorme Flop", "5%", "Trop de vert en Ireland, impossible de voir les iguanes. Par contre parfait pour régler sa télé." };
		string[] strArray59 = new string[] { string.Empty, string.Empty, string.Empty, "Fêtes foraine", "Succès mitigé", "48%", "Iguanes forains ? Reportage bizarre mais qui en a interessé plus d\'un." };
		string[] strArray60 = new string[] { string.Empty, string.Empty, "Pommes", "Tunnel sous la manche", "Succès mitigé", "39%", "An apple a day keeps the doctor away." };
		string[] strArray61 = new string[] { string.Empty, string.Empty, string.Empty, "Kremlin", "Gros Succès", "99%", "Entretient exclusif avec Boris la pomme qui en savait trop." };
		string[] strArray62 = new string[] { string.Empty, string.Empty, string.Empty, "Mars", "Enorme Flop", "14%", "Les gens ont vu que c\'était du faux. A essayer avec une vrai pomme." };
		string[] strArray63 = new string[] { string.Empty, "D\'enquête", "Les gens du voyages", "Saint Tropez", "Enorme Flop", "0%", "Les caméras n\'étaient pas acceptées sur leur plage privé." };
		string[] strArray64 = new string[] { string.Empty, string.Empty, string.Empty, "Pizzeria", "Gros Succès", "100%", "Il y a un truc de bizarre dans leur pizzas mais les reportaires et les téléspectateurs en redemande." };
		string[] strArray65 = new string[] { string.Empty, string.Empty, string.Empty, "Conservatoire de Rennes", "Succès mitigé", "50%", "Beaucoup de morceau de guitare durant le tournage, mais souvent les mêmes paroles. (Enfin je crois.) " };
		string[] strArray66 = new string[] { string.Empty, string.Empty, "Footballeur", "24h du Mans", "Succès mitigé", "53%", "Des sportifs qui font du sport ... En voilà une idée original." };
		string[] strArray67 = new string[] { string.Empty, string.Empty, string.Empty, "Au urgence", "Enorme Flop", "3%", "Quatres points de sutures, trois fractures et cinq hématomes pour avoir glisser un cailloux. No fake !" };
		string[] strArray68 = new string[] { string.Empty, string.Empty, string.Empty, "Dans un lavomatique", "Gros Succès", "89%", "Tout de suites des sportifs qui lavent leurs vétements ça ramène du public féminin." };
		string[] strArray69 = new string[] { string.Empty, string.Empty, "Pompier", "Jamaïque", "Succès mitigé", "54%", "Il y a pas le feu man, reste tranquille." };
		string[] strArray70 = new string[] { string.Empty, string.Empty, string.Empty, "Sahara", "Gros Succès", "88%", "Les pompiers de l\'extreme sont de retour et cette fois ils ont une bouteille d\'eau." };
		string[] strArray71 = new string[] { string.Empty, string.Empty, string.Empty, "Japon", "Enorme Flop", "13%", "Trop de circulation pour se déplacer rapidement en ville." };
		// Row 72 = 2*27 + 2*9 starts the last genre block, whose rows run up to the final index
		// 80.
		string[] strArray72 = new string[] { string.Empty, "Musical", "Concepteurs de Tam-Tam", "Suede", "Gros Succès", "94%", "Njut Njtu ! Njut Njut Njtu Njut ! Njut Njtu Njut ! Njut Njtu ! Njut Njut Njtu Njut ! Njut Njtu Njut ! " };
		string[] strArray73 = new string[] { string.Empty, string.Empty, string.Empty, "Jerusalem", "Succès mitigé", "49%", "Aller boom !" };
		string[] strArray74 = new string[] { string.Empty, string.Empty, string.Empty, "La maison de Dracula", "Enorme Flop", "5%", "Le Nosferatam-tam, édition spécial don du sang." };
		string[] strArray75 = new string[] { string.Empty, string.Empty, "Coiffeurs-chanteurs", "Forêt de broceliande", "Succès mitigé", "53%", "La coupe feu follet fait un malheur chez les Elfes chanteurs." };
		string[] strArray76 = new string[] { string.Empty, string.Empty, string.Empty, "Prison", "Gros Succès", "94%", "Entretient exclusif avec l\'ancien coiffeur du groupe Tokio Hotel." };
		string[] strArray77 = new string[] { string.Empty, string.Empty, string.Empty, "Europa park", "Enorme Flop", "11%", "C\'est nul ! J\'ai mangé mon chat !" };
		string[] strArray78 = new string[] { string.Empty, string.Empty, "Ecureuil savant", "Banque", "Succès mitigé", "63%", "De très bon marchands ces rongeurs, par contre la production leur doit un bon gros paquet de noix." };
		string[] strArray79 = new string[] { string.Empty, string.Empty, string.Empty, "Le triangle des bermudes", "Gros Succès", "88%", "Le triangle des bermudes est en réalité une noisette, la Noisette des bermudes." };
		// Row 80 is where loc lands for picks [2, 2, 2, 2], and it holds the last place option
		// getChoices shows for picks [2, 2, 2].
		string[] strArray80 = new string[] { string.Empty, string.Empty, string.Empty, "Central park", "Enorme Flop", "9%", "Juste des écureuils lambda, ceux là ne sont pas très bavards." };
		// The position of each array in this list is its row index. Moving or dropping a row
		// shifts every base-3 position after it and breaks the mapping loc relies on.
		return new string[][] { strArray, strArray1, strArray2, strArray3, strArray4, strArray5, strArray6, strArray7, strArray8, strArray9, strArray10, strArray11, strArray12, strArray13, strArray14, strArray15, strArray16, strArray17, strArray18, strArray19, strArray20, strArray21, strArray22, strArray23, strArray24, strArray25, strArray26, strArray27, strArray28, strArray29, strArray30, strArray31, strArray32, strArray33, strArray34, strArray35, strArray36, strArray37, strArray38, strArray39, strArray40, strArray41, strArray42, strArray43, strArray44, strArray45, strArray46, strArray47, strArray48, strArray49, strArray50, strArray51, strArray52, strArray53, strArray54, strArray55, strArray56, strArray57, strArray58, strArray59, strArray60, strArray61, strArray62, strArray63, strArray64, strArray65, strArray66, strArray67, strArray68, strArray69, strArray70, strArray71, strArray72, strArray73, strArray74, strArray75, strArray76, strArray77, strArray78, strArray79, strArray80 };
	}

	/// <summary>
	/// Empty, so instances carry no setup and the class works only through its static members.
	/// </summary>
	public virtual void Main()
	{
	}
}
