/*
 * Serves the text for a chain of four picks, type, genre, cast and location, with three options at
 * each step, all from one fixed table of 81 rows. A caller passes the picks made so far as an
 * array-like object. loc turns those picks into a row index. The getChoice methods use that index
 * to read the three options for the next step. getSuccess, getScore and getResult read the outcome
 * columns of the row the picks reach. The class keeps no state, and datas rebuilds the table on
 * every call.
 */
using System;
using UnityEngine;

[Serializable]
public class DatBK : MonoBehaviour
{

	/// <summary>
	/// Returns the three options for the next step; their column index equals the number of picks
	/// already made. The options sit 3^(3 - length) rows apart, which is the size of one sub-block
	/// at that step. Example: with picks {1, 2}, length is 2 and loc is 1*27 + 2*9 = 45. The stride
	/// is 3^1 = 3, so rows 45, 48 and 51 are read from column 2.
	/// </summary>
	public static String[] getChoices(System.Object ints)
	{
		// The count of picks picks both the column and the stride; a length of 0 to 3 reads one of
		// the pick columns 0 to 3.
		int length = getLength(ints);
		// The first option is the first row of the current block, which is the row where that
		// step's heading string is filled in.
		String phrase1 = datas()[loc(ints)][length];
		// Math.Pow returns a double, so the sum is cast back to int before indexing. With no
		// picks, loc is 0 and the stride is 3^3 = 27, so this reads row 27.
		String phrase2 = datas()[(int)(loc(ints) + System.Math.Pow(3, 3 - length))][length];
		// Two strides reach the third sub-block. With no picks that is row 54, the start of the
		// last of the three 27-row blocks.
		String phrase3 = datas()[(int)(loc(ints) + System.Math.Pow(3, 3 - length) * 2)][length];
		
		// The order here matches getChoice1, getChoice2 and getChoice3, so index 0 to 2 of the
		// result lines up with those methods.
		return new String[] { phrase1, phrase2, phrase3 };
	}

	/// <summary>
	/// Returns the same string as the first entry of getChoices, without building the other two.
	/// </summary>
	public static String getChoice1(System.Object ints)
	{
		int length = getLength(ints);
		// The multiplier 0 makes this row equal to loc(ints), the first row of the current block.
		return datas()[(int)(loc(ints) + System.Math.Pow(3, 3 - length) * 0)][length];
	}

	/// <summary>
	/// Returns the second option, one stride past loc. For picks {0}, loc is 0 and the stride is 9,
	/// so column 1 of row 9 is read.
	/// </summary>
	public static String getChoice2(System.Object ints)
	{
		int length = getLength(ints);
		return datas()[(int)(loc(ints) + System.Math.Pow(3, 3 - length) * 1)][length];
	}

	/// <summary>
	/// Returns the third option, two strides past loc. For picks {2, 0, 1}, loc is 54 + 0 + 3 = 57
	/// and the stride is 1, so column 3 of row 59 is read.
	/// </summary>
	public static String getChoice3(System.Object ints)
	{
		int length = getLength(ints);
		return datas()[(int)(loc(ints) + System.Math.Pow(3, 3 - length) * 2)][length];
	}

	/// <summary>
	/// Reads column 4 of the row that loc gives. Only when all four picks are given is that row the
	/// exact one chosen; with fewer picks it is the first row of the current block. For example,
	/// picks {0, 0, 0, 1} give row 1.
	/// </summary>
	public static String getSuccess(System.Object ints)
	{
		return datas()[loc(ints)][4];
	}

	/// <summary>
	/// Reads column 5 of the same row as getSuccess, so the two always describe one outcome for the
	/// same picks.
	/// </summary>
	public static String getScore(System.Object ints)
	{
		return datas()[loc(ints)][5];
	}

	/// <summary>
	/// Reads column 6, the longer result text, from the row loc gives. Some of these strings carry
	/// their own line breaks.
	/// </summary>
	public static String getResult(System.Object ints)
	{
		return datas()[loc(ints)][6];
	}

	/// <summary>
	/// Turns the picks into the index of the first row of their block. Each pick is weighted by the
	/// number of rows beneath it: 27 per type, 9 per genre, 3 per cast and 1 per location. For
	/// example, a second pick of 2 and a third pick of 1 add 2*9 + 1*3 = 21.
	/// </summary>
	public static int loc(System.Object ints)
	{
		// With no picks the index stays 0, the first row. Only the first four elements are read,
		// so a longer input gives the same row as its first four picks. A pick outside 0 to 2
		// moves the index into another block, and an index past 80 falls outside the table.
		int localisation = 0;
		
		// getLength is called again for each check, so the Length property is looked up as many as
		// four times per call.
		if (getLength(ints) >= 1)
		{
			// getElement returns a double, so each partial sum is computed in double and then
			// truncated to int. Whole-number picks therefore add exactly.
			localisation = (int)(localisation + getElement(ints, 0) * System.Math.Pow(3, 3));
		}
		
		// The second pick has weight 3^2 = 9, the number of rows in one genre block.
		if (getLength(ints) >= 2)
		{
			localisation = (int)(localisation + getElement(ints, 1) * System.Math.Pow(3, 2));
		}
		
		if (getLength(ints) >= 3)
		{
			localisation = (int)(localisation + getElement(ints, 2) * System.Math.Pow(3, 1));
		}
		
		// The last pick has weight 3^0 = 1, which selects a single row inside its three-row cast
		// block.
		if (getLength(ints) >= 4)
		{
			localisation = (int)(localisation + getElement(ints, 3) * System.Math.Pow(3, 0));
		}
		// The result is the row index used by every getter in this class.
		return localisation;
	}

	/// <summary>
	/// Looks up a property named Length by name at run time, so ints can be any object that has
	/// one, such as an array. The value is then unboxed to int.
	/// </summary>
	private static int getLength(System.Object ints)
	{
		return Boo.Lang.Runtime.RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(ints, "Length"));
	}

	/// <summary>
	/// Reads ints[index] through the runtime's indexer lookup. The value is converted to double so
	/// it can be multiplied directly by Math.Pow results in loc.
	/// </summary>
	private static double getElement(System.Object ints, int index)
	{
		return Convert.ToDouble(Boo.Lang.Runtime.RuntimeServices.GetSlice(ints, "", new object[] { index }));
	}

	/// <summary>
	/// Every call allocates a new table, so getChoices builds it three times per call. Changing a
	/// returned array does not affect later calls.
	/// </summary>
	public static String[][] datas()
	{
		// Rows 0 to 26, 27 to 53 and 54 to 80 are the three types. Each splits into three 9-row
		// genres, and each genre splits into three 3-row casts. Columns 0 to 3 hold type, genre,
		// cast and location, and columns 4 to 6 are the ones read by getSuccess, getScore and
		// getResult. A heading column is filled only on the first row of its block; the other rows
		// hold empty strings there.
		return new String[][] {
			new String[] { "Tv Réalité", "Télé-crochet (ex : Star Academy, Nouvelle Star)", "Perroquets", "Marseille", "Enorme Flop", "10%", "Les perroquets ivres de pastis \nont insulté un groupe de bouliste, \nils servent à present de \ncochonnet." },
			new String[] { "", "", "", "Jungle", "Succès mitigé", "58%", "Les spectateurs ont au \nmoins appris quelque chose : \nLes perroquets vivent dans \nla jungle ! \nBravo !" },
			new String[] { "", "", "", "Hopital", "Gros Succès", "83%", "Le public a adoré la\n vie hospitalière et le single\n \"Chantons sous la perf\" \na fait des millions de \nvues sur le net." },
			new String[] { "", "", "Syndicalistes", "Vatican", "Gros Succès", "91%", "Moment fort principale :\n La manif' pour tous dans \nla chapelle Sixtine ." },
			new String[] { "", "", "", "Usine désaffectée", "Enorme Flop", "5%", "Emission annulé pour\n cause de grève. \nLe lieu a dut les \ninspirés." },
			new String[] { "", "", "", "A la cité des congrès à Nantes", "Succès mitigé", "48%", "Les amateurs de sciences \nfictions ont été surpris \nmais un peu déçu." },
			new String[] { "", "", "Intermitants du spectacles", "Salle des fêtes de la Mulotière", "Succès mitigé", "39%", "Au moins \nles vieux et la mairie \nétaient contents." },
			new String[] { "", "", "", "New York", "Gros Succès", "99%", "La comédie musical \ncartonne toujours \nà Broadway." },
			new String[] { "", "", "", "Château des Ducs de Bretagnes", "Enorme Flop", "14%", "La comédie musical \nsur Anne de Bretagne \nnous a fait de l'ombre." },
			new String[] { "", "Expérience de vie (ex : Koh-Lanta, Pekin Express)", "Sportifs pro", "Jurassic Park", "Enorme Flop", "0%", "On a été devancé \npar Disney qui a racheté \nles droits du film pour en \nfaire un western." },
			new String[] { "", "", "", "Lune", "Gros Succès", "100%", "Des extra-terrestres \nont capté l'émission et \nont acheté les droits \nd'exportation \nextra-planetaire. " },
			new String[] { "", "", "", "Nouvelle Zelande", "Succès mitigé", "50%", "Tu conserves \nle totem d'imunité... \nPour cette fois!" },
			new String[] { "", "", "Avocats", "Bois de Boulogne", "Succès mitigé", "53%", "Sexe, drogue et procès \nverbal, DSK serait fier \nde toi." },
			new String[] { "", "", "", "Groenland", "Enorme Flop", "3%", "Les avocats nous \nattaquent en justicel, \nla prochaine fois on \nn'inclus pas un juge dans \nl'équipe." },
			new String[] { "", "", "", "Sicile", "Gros Succès", "89%", "Coup de pouce de la Mafia\n pour l'aide qu'ont apporté\n les avocats sur deux, \ntrois affaires." },
			new String[] { "", "", "Personnes à mobilité réduite", "Magasin IKEA", "Succès mitigé", "54%", "On cherche toujours \nla dernière grosse vis \nX-250mm du fauteuil \nKARLSTAD." },
			new String[] { "", "", "", "Plate-forme pétrolière", "Gros Succès", "88%", "Total respect !" },
			new String[] { "", "", "", "Préfecture de Paris", "Enorme Flop", "13%", "Le lieu n'était pas adapté\n aux personnes à mobilité\n réduite, on a du faire\n l'emission en Corée\n du Nord." },
			new String[] { "", "Vie en communauté (ex : Secret Story, Loft Story)", "Chimpanzés", "Station Spatial International", "Gros Succès", "94%", "Les chimpanzés ont créé \nune machine pour hypnotiser \nles spectateurs afin qu'ils\n leurs envoi du café et\n des clopes par la poste." },
			new String[] { "", "", "", "Une école primaire", "Succès mitigé", "49%", "Dessiner des bananes c'est pas très impressionnant même Andy Warhol le faisait." },
			new String[] { "", "", "", "Garage Automobile", "Enorme Flop", "5%", "Les spectateurs apprennent la mécaniques. Art 01 : NE JAMAIS INSTRUIRE LES SPECTATEURS !" },
			new String[] { "", "", "Bretons", "Shangaï", "Succès mitigé", "53%", "Opium, nem et kouign aman, une recette qui semble plaire à certains." },
			new String[] { "", "", "", "Tatooine", "Gros Succès", "94%", "Tatooine devient bretonne, des courses de speeders s'organisent dans tout l'ouest de la France." },
			new String[] { "", "", "", "Corse", "Enorme Flop", "11%", "Arrivé sur place les participants ont tous  adhéré à la cause des indépendantistes corses et ont fait fuir l'équipe de tournage." },
			new String[] { "", "", "Prisonniers", "Maison de retraite", "Succès mitigé", "63%", "On a voler 40% du public de Michel Drucker, bon travail." },
			new String[] { "", "", "", "Bunker", "Gros Succès", "88%", "On remerci encore Gaston pour l'idée d'enfermer un alien dans le bunker avec eux." },
			new String[] { "", "", "", "Skate park", "Enorme Flop", "9%", "Le skate park était en plein air, ils se sont tous barrés." },
			new String[] { "Serie Tv", "Horreur", "Vampires", "Sahara", "Enorme Flop", "10%", "Arret au bout du troisième épisode, les spectateurs n'ont pas apprécié que tout les protagonistes meurent au levé du jour." },
			new String[] { "", "", "", "A la montagne", "Succès mitigé", "58%", "Une deuxième saison est signé avec la prod', par contre maintenant les vampires sont chinois." },
			new String[] { "", "", "", "Hotel 5 étoiles", "Gros Succès", "83%", "Le public ont adoré les vampires qui bossent comme groom pour entrer dans la vie active." },
			new String[] { "", "", "Politiciens", "Hawaï", "Gros Succès", "91%", "Les jeux politiques sous le soleil font oublié aux spectateurs leurs misérable vie." },
			new String[] { "", "", "", "En Auvergne", "Enorme Flop", "5%", "Même dans les series, en Auvergne il y a rien a faire, le scénariste est parti en dépression." },
			new String[] { "", "", "", "Bruxelle", "Succès mitigé", "48%", "La fiction qui ratrape la réalité c'est du déjà vu." },
			new String[] { "", "", "Chameaux bioniques", "Bretagne", "Succès mitigé", "39%", "La serie est un succès mais a coûté trop cher à force de remplacé les chameaux rouillés par la pluie." },
			new String[] { "", "", "", "Dans des rêves", "Gros Succès", "99%", "Lobotomisation totale, la serie hante les nuits des spectateurs." },
			new String[] { "", "", "", "Chantier", "Enorme Flop", "14%", "Des chameaux bioniques dans un chantier ? Faut arrêter de prendre les gens pour des cons." },
			new String[] { "", "Policier", "Personnes attend d'alzheimer", "Mexico city", "Enorme Flop", "0%", "La serie est tombée dans l'oublie. On parle de quoi déjà ?" },
			new String[] { "", "", "", "Animalerie", "Succès mitigé", "50%", "Le concept des chiens comme aide à la mémoire est bon, à approfondir." },
			new String[] { "", "", "", "Bateau de croisière", "Gros Succès", "100%", "C'est génial, tout le monde se demande s'ils vont retrouver leur destination d'origine." },
			new String[] { "", "", "Poulets (les animaux)", "Lycée professionnel", "Succès mitigé", "53%", "La scène où le poulet cuisine les apprentits bouchers pour les faire parler a sauvé la série." },
			new String[] { "", "", "", "Au Maroc", "Enorme Flop", "3%", "Notre comédien poulet a disparut au marché, du coup on a qu'un demi-trailer." },
			new String[] { "", "", "", "Pyramide de khéops", "Gros Succès", "89%", "Trois saisons plus tard l'inspecteur Couin-Couin continue de déceler les secrets des pyramides." },
			new String[] { "", "", "Détectives privés", "Stade du Barça", "Succès mitigé", "54%", "Le serie cible un public un peu trop précis mais le résultat est intéressant." },
			new String[] { "", "", "", "Lac Tikicaca", "Gros Succès", "88%", "Des meurtres dignent d'Agatha Christie en pleine Cordillère des Andes." },
			new String[] { "", "", "", "Kilimandjaro", "Enorme Flop", "13%", "Saviez vous que le Kilimandjaro est une montagne située dans le Nord-Est de la Tanzanie composée de trois volcans éteints." },
			new String[] { "", "Sitcom", "Schizophrènes", "Concessionnaire automobile", "Gros Succès", "94%", "On a seulement besoin d'un seul acteur et les spectateurs ne s'en rendent même pas compte." },
			new String[] { "", "", "", "Chambre de bonne", "Succès mitigé", "49%", "Les spectateurs ont du mal a suivre l'histoire, mais pas de problème c'est normal." },
			new String[] { "", "", "", "Ferme", "Enorme Flop", "5%", "Pourquoi encore une ferme en Auvergne ? C'est nul !" },
			new String[] { "", "", "DJ's", "Boite", "Succès mitigé", "53%", "Les adolecents regardent la serie tout en étant sur leur smartphone, ils ne regardent qu'à moitier." },
			new String[] { "", "", "", "Alaska", "Gros Succès", "94%", "Maintenant tout le monde pense que les pinguins et les ours polaires dance sur de la dubstep." },
			new String[] { "", "", "", "Magasin Apple", "Enorme Flop", "11%", "Mixé avec les musiques de base de Mac c'est vite redondant." },
			new String[] { "", "", "Pizzaiolo", "Usine Coca Cola", "Succès mitigé", "63%", "Le placement de produit est plutôt bien passé, la firme est contente." },
			new String[] { "", "", "", "Amazonie", "Gros Succès", "88%", "Dès que ça parle de nourriture et de voyages les français adhèrent toujours." },
			new String[] { "", "", "", "Provence", "Enorme Flop", "9%", "La pizza à la bouillabaisse c'est vraiment pas digeste." },
			new String[] { "Documentaire", "Animalier", "Coléoptère", "Maison Blanche", "Enorme Flop", "10%", "Le reportère est parti en dépression, il a le cafard." },
			new String[] { "", "", "", "Quebec", "Succès mitigé", "58%", "A date ça fait la job par contre les auditeurs ont pantoute integré." },
			new String[] { "", "", "", "Salle de yoga", "Gros Succès", "83%", "La vision de coléoptères faisant du yogo a détruit le cerveau de la plus part des spectateurs. Bravo !" },
			new String[] { "", "", "Iguanes", "Système de ventilation de la CIA", "Gros Succès", "91%", "L'histoire de Roger, l'iguane infiltré parmis les infiltrés a séduit les téléspectateurs." },
			new String[] { "", "", "", "Ireland", "Enorme Flop", "5%", "Trop de vert en Ireland, impossible de voir les iguanes. Par contre parfait pour régler sa télé." },
			new String[] { "", "", "", "Fêtes foraine", "Succès mitigé", "48%", "Iguanes forains ? Reportage bizarre mais qui en a interessé plus d'un." },
			new String[] { "", "", "Pommes", "Tunnel sous la manche", "Succès mitigé", "39%", "An apple a day keeps the doctor away." },
			new String[] { "", "", "", "Kremlin", "Gros Succès", "99%", "Entretient exclusif avec Boris la pomme qui en savait trop." },
			new String[] { "", "", "", "Mars", "Enorme Flop", "14%", "Les gens ont vu que c'était du faux. A essayer avec une vrai pomme." },
			new String[] { "", "D'enquête", "Les gens du voyages", "Saint Tropez", "Enorme Flop", "0%", "Les caméras n'étaient pas acceptées sur leur plage privé." },
			new String[] { "", "", "", "Pizzeria", "Gros Succès", "100%", "Il y a un truc de bizarre dans leur pizzas mais les reportaires et les téléspectateurs en redemande." },
			new String[] { "", "", "", "Conservatoire de Rennes", "Succès mitigé", "50%", "Beaucoup de morceau de guitare durant le tournage, mais souvent les mêmes paroles. (Enfin je crois.) " },
			new String[] { "", "", "Footballeur", "24h du Mans", "Succès mitigé", "53%", "Des sportifs qui font du sport ... En voilà une idée original." },
			new String[] { "", "", "", "Au urgence", "Enorme Flop", "3%", "Quatres points de sutures, trois fractures et cinq hématomes pour avoir glisser un cailloux. No fake !" },
			new String[] { "", "", "", "Dans un lavomatique", "Gros Succès", "89%", "Tout de suites des sportifs qui lavent leurs vétements ça ramène du public féminin." },
			new String[] { "", "", "Pompier", "Jamaïque", "Succès mitigé", "54%", "Il y a pas le feu man, reste tranquille." },
			new String[] { "", "", "", "Sahara", "Gros Succès", "88%", "Les pompiers de l'extreme sont de retour et cette fois ils ont une bouteille d'eau." },
			new String[] { "", "", "", "Japon", "Enorme Flop", "13%", "Trop de circulation pour se déplacer rapidement en ville." },
			new String[] { "", "Musical", "Concepteurs de Tam-Tam", "Suede", "Gros Succès", "94%", "Njut Njtu ! Njut Njut Njtu Njut ! Njut Njtu Njut ! Njut Njtu ! Njut Njut Njtu Njut ! Njut Njtu Njut ! " },
			new String[] { "", "", "", "Jerusalem", "Succès mitigé", "49%", "Aller boom !" },
			new String[] { "", "", "", "La maison de Dracula", "Enorme Flop", "5%", "Le Nosferatam-tam, édition spécial don du sang." },
			new String[] { "", "", "Coiffeurs-chanteurs", "Forêt de broceliande", "Succès mitigé", "53%", "La coupe feu follet fait un malheur chez les Elfes chanteurs." },
			new String[] { "", "", "", "Prison", "Gros Succès", "94%", "Entretient exclusif avec l'ancien coiffeur du groupe Tokio Hotel." },
			new String[] { "", "", "", "Europa park", "Enorme Flop", "11%", "C'est nul ! J'ai mangé mon chat !" },
			new String[] { "", "", "Ecureuil savant", "Banque", "Succès mitigé", "63%", "De très bon marchands ces rongeurs, par contre la production leur doit un bon gros paquet de noix." },
			new String[] { "", "", "", "Le triangle des bermudes", "Gros Succès", "88%", "Le triangle des bermudes est en réalité une noisette, la Noisette des bermudes." },
			new String[] { "", "", "", "Central park", "Enorme Flop", "9%", "Juste des écureuils lambda, ceux là ne sont pas très bavards." }
		};
	}
}
