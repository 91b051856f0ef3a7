/*
 * Stores a four-level branching story as 81 rows in a flat table and looks rows up from a path of
 * choice indices. A path is an array-like object of digits 0 to 2. loc turns it into a base-3 row
 * number, and a partial path points at the first row of its subtree. getChoices and the getChoiceN
 * methods read the three labels offered at the next level, found at fixed strides below that row.
 * getSuccess, getScore and getResult read the outcome columns of a full four-step path, and every
 * lookup rebuilds the table through datas(), so no state is kept between calls.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using System;

/// <summary>
/// Holds no instance state; every member is static, so the lookups are called on the type without
/// needing a component instance.
/// </summary>
[System.Serializable]
public class Dat : MonoBehaviour
{
    #region Methods
    /// <summary>
    /// Returns the three options for the step after the path so far. With L steps taken, the
    /// children of the current node start at loc, loc + 3^(3-L) and loc + 2*3^(3-L), and their
    /// labels sit in column L. Example: an empty path gives L = 0 and a stride of 27, so rows 0, 27
    /// and 54 of column 0 are read, giving the three top-level genres.
    /// </summary>
    public static string[] getChoices(object ints)
    {
        // The first child starts on the same row as its parent's subtree, so no offset is added.
        string a = datas()[loc(ints)][length(ints)];
        // Math.Pow returns a double, and the cast gives the size of one child subtree. Example:
        // for path [1], loc is 27 and the stride is 9, so the three reads are rows 27, 36 and 45
        // in column 1.
        string b = datas()[loc(ints) + (int)(Math.Pow(3, 3 - length(ints))) * 1][length(ints)];
        // The third child is two subtree sizes further on. For a three-step path the stride is 1,
        // so the three final places are adjacent rows.
        string c = datas()[loc(ints) + (int)(Math.Pow(3, 3 - length(ints))) * 2][length(ints)];

        // Choice k sits at loc + k * stride, and appending k to the path adds the same k * stride
        // in loc. The array's order is therefore the digit a caller appends to pick that option.
        return new string[] { a, b, c };
    }
    /// <summary>
    /// Same value as the first entry of getChoices; the zero multiplier leaves the row at loc.
    /// </summary>
    public static string getChoice1(object ints)
    {
        return datas()[loc(ints) + (int)(Math.Pow(3, 3 - length(ints))) * 0][length(ints)];
    }
    /// <summary>
    /// Same value as the second entry of getChoices, one child subtree past loc.
    /// </summary>
    public static string getChoice2(object ints)
    {
        return datas()[loc(ints) + (int)(Math.Pow(3, 3 - length(ints))) * 1][length(ints)];
    }
    /// <summary>
    /// Same value as the third entry of getChoices, two child subtrees past loc.
    /// </summary>
    public static string getChoice3(object ints)
    {
        return datas()[loc(ints) + (int)(Math.Pow(3, 3 - length(ints))) * 2][length(ints)];
    }
    /// <summary>
    /// Column 4 holds the success label of a leaf row. It is meant for a full four-digit path; a
    /// shorter path resolves to the first leaf of its subtree because loc adds no terms for the
    /// missing steps.
    /// </summary>
    public static string getSuccess(object ints)
    {
        return datas()[loc(ints)][4];
    }
    /// <summary>
    /// Column 5 is the audience score as a percentage string. Example: path [1,0,2,1] gives loc 27
    /// + 0 + 6 + 1 = 34, and row 34 holds "99%".
    /// </summary>
    public static string getScore(object ints)
    {
        return datas()[loc(ints)][5];
    }
    /// <summary>
    /// Column 6 is the closing text that describes the outcome for the leaf row.
    /// </summary>
    public static string getResult(object ints)
    {
        return datas()[loc(ints)][6];
    }
    /// <summary>
    /// Reads the path as a base-3 number with the first step as the most significant digit, using
    /// weights 27, 9, 3 and 1. Missing steps contribute zero, which lands on the first row of the
    /// chosen subtree. Example: [2,1] gives 2*27 + 1*9 = 63, the first row of the second branch
    /// under the third genre.
    /// </summary>
    public static int loc(object ints)
    {
        // Row 0 is also the result for an empty path: the start of the whole table.
        int a = 0;
        // Each step is added only when the path is long enough, so a short path never reads an
        // index past its end.
        if (length(ints) >= 1) a += at(ints, 0) * (int)(Math.Pow(3, 3));
        if (length(ints) >= 2) a += at(ints, 1) * (int)(Math.Pow(3, 2));
        if (length(ints) >= 3) a += at(ints, 2) * (int)(Math.Pow(3, 1));
        // Only the first four steps are read; any further entries do not change the row.
        if (length(ints) >= 4) a += at(ints, 3) * (int)(Math.Pow(3, 0));

        return a;
    }
    /// <summary>
    /// Reads Length through the UnityScript runtime's dynamic property lookup and unboxes it to an
    /// int. Because of this, the path parameter is typed as object rather than as a specific array
    /// type.
    /// </summary>
    private static int length(object ints)
    {
        // The value returned here is the L used both as the column index and in the 3^(3-L) stride
        // by the choice lookups.
        return RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(ints, "Length"));
    }
    /// <summary>
    /// Fetches the element at index through the Boo runtime's dynamic slice call, with an empty
    /// member name, and unboxes the result to an int. This lets callers pass an untyped UnityScript
    /// array.
    /// </summary>
    private static int at(object ints, int index)
    {
        return RuntimeServices.UnboxInt32(RuntimeServices.GetSlice(ints, string.Empty, new object[] { index }));
    }
    /// <summary>
    /// Returns a newly built jagged table on each call. It has 81 rows, which is 3^4: one row for
    /// each path of four steps with three options.
    /// </summary>
    public static string[][] datas()
    {
        // Rows are in depth-first order: each top-level label heads 27 rows, each second-level
        // label 9, each third-level label 3, and every row is one leaf. Columns 0 to 3 hold the
        // label of each step, written only on the first row of the subtree that step starts and
        // left empty below it. getChoices reads column L only at subtree starts, so it finds the
        // filled-in label. Columns 4 to 6 are the leaf's success label, score and result text.
        return new string[][]
        {
             new string[] { "Tv Réalité", "Télé-crochet (ex : Star Academy, Nouvelle Star)", "Perroquets", "Marseille", "Enorme Flop" ,"10%" ,"Les perroquets ivres de pastis ont insulté un groupe de bouliste, ils servent à present de cochonnet.", },
             new string[] { "", "", "", "Jungle", "Succès mitigé" ,"58%" ,"Les spectateurs ont au moins appris quelque chose : Les perroquets vivent dans la jungle ! Bravo !" },
             new string[] { "", "", "", "Hopital", "Gros Succès" ,"83%" ,"Le public a adoré la vie hospitalière et le single \"Chantons sous la perf\" a fait des millions de vues sur le net." },
             new string[] { "", "", "Syndicalistes", "Vatican", "Gros Succès" ,"91%" ,"Moment fort principale : La manif' pour tous dans la chapelle Sixtine ." },
             new string[] { "", "", "", "Usine désaffectée", "Enorme Flop" ,"5%" ,"Emission annulé pour cause de grève. Le lieu a dut les inspirés." },
             new string[] { "", "", "", "A la cité des congrès à Nantes", "Succès mitigé" ,"48%" ,"Les amateurs de sciences fictions ont été surpris mais un peu déçu." },
             new string[] { "", "", "Intermitants du spectacles", "Salle des fêtes de la Mulotière", "Succès mitigé" ,"39%" ,"Au moins les vieux et la mairie étaient contents." },
             new string[] { "", "", "", "New York", "Gros Succès" ,"99%" ,"La comédie musical cartonne toujours à Broadway." },
             new string[] { "", "", "", "Château des Ducs de Bretagnes", "Enorme Flop" ,"14%" ,"La comédie musical sur Anne de Bretagne nous a fait de l'ombre." },
             new string[] { "", "Expérience de vie (ex : Koh-Lanta, Pekin Express)", "Sportifs pro", "Jurassic Park", "Enorme Flop" ,"0%" ,"On a été devancé par Disney qui a racheté les droits du film pour en faire un western.", },
             new string[] { "", "", "", "Lune", "Gros Succès" ,"100%" ,"Des extra-terrestres ont capté l'émission et ont acheté les droits d'exportation extra-planetaire. " },
             new string[] { "", "", "", "Nouvelle Zelande", "Succès mitigé" ,"50%" ,"Tu conserves le totem d'imunité... Pour cette fois!" },
             new string[] { "", "", "Avocats", "Bois de Boulogne", "Succès mitigé" ,"53%" ,"Sexe, drogue et procès verbal, DSK serait fier de toi." },
             new string[] { "", "", "", "Groenland", "Enorme Flop" ,"3%" ,"Les avocats nous attaquent en justicel, la prochaine fois on n'inclus pas un juge dans l'équipe." },
             new string[] { "", "", "", "Sicile", "Gros Succès" ,"89%" ,"Coup de pouce de la Mafia pour l'aide qu'ont apporté les avocats sur deux, trois affaires." },
             new string[] { "", "", "Personnes à mobilité réduite", "Magasin IKEA", "Succès mitigé" ,"54%" ,"On cherche toujours la dernière grosse vis X-250mm du fauteuil KARLSTAD." },
             new string[] { "", "", "", "Plate-forme pétrolière", "Gros Succès" ,"88%" ,"Total respect !" },
             new string[] { "", "", "", "Préfecture de Paris", "Enorme Flop" ,"13%" ,"Le lieu n'était pas adapté aux personnes à mobilité réduite, on a du faire l'emission en Corée du Nord." },
             new string[] { "", "Vie en communauté (ex : Secret Story, Loft Story)", "Chimpanzés", "Station Spatial International", "Gros Succès" ,"94%" ,"Les chimpanzés ont créé une machine pour hypnotiser les spectateurs afin qu'ils leurs envoi du café et des clopes par la poste." },
             new string[] { "", "", "", "Une école primaire", "Succès mitigé" ,"49%" ,"Dessiner des bananes c'est pas très impressionnant même Andy Warhol le faisait." },
             new string[] { "", "", "", "Garage Automobile", "Enorme Flop" ,"5%" ,"Les spectateurs apprennent la mécaniques. Art 01 : NE JAMAIS INSTRUIRE LES SPECTATEURS !" },
             new string[] { "", "", "Bretons", "Shangaï", "Succès mitigé" ,"53%" ,"Opium, nem et kouign aman, une recette qui semble plaire à certains." },
             new string[] { "", "", "", "Tatooine", "Gros Succès" ,"94%" ,"Tatooine devient bretonne, des courses de speeders s'organisent dans tout l'ouest de la France." },
             new string[] { "", "", "", "Corse", "Enorme Flop" ,"11%" ,"Arrivé sur place les participants ont tous  adhéré à la cause des indépendantistes corses et ont fait fuir l'équipe de tournage." },
             new string[] { "", "", "Prisonniers", "Maison de retraite", "Succès mitigé" ,"63%" ,"On a voler 40% du public de Michel Drucker, bon travail." },
             new string[] { "", "", "", "Bunker", "Gros Succès" ,"88%" ,"On remerci encore Marcel pour l'idée d'enfermer un alien dans le bunker avec eux." },
             new string[] { "", "", "", "Skate park", "Enorme Flop" ,"9%" ,"Le skate park était en plein air, ils se sont tous barrés." },
             new string[] {"Serie Tv","Horreur","Vampires","Sahara","Enorme Flop" ,"10%" ,"Arret au bout du troisième épisode, les spectateurs n'ont pas apprécié que tout les protagonistes meurent au levé du jour." },
             new string[] {"","","","A la montagne","Succès mitigé" ,"58%" ,"Une deuxième saison est signé avec la prod', par contre maintenant les vampires sont chinois." },
             new string[] {"","","","Hotel 5 étoiles","Gros Succès" ,"83%" ,"Le public ont adoré les vampires qui bossent comme groom pour entrer dans la vie active." },
             new string[] {"","","Politiciens","Hawaï","Gros Succès" ,"91%" ,"Les jeux politiques sous le soleil font oublié aux spectateurs leurs misérable vie." },
             new string[] {"","","","En Auvergne","Enorme Flop" ,"5%" ,"Même dans les series, en Auvergne il y a rien a faire, le scénariste est parti en dépression." },
             new string[] {"","","","Bruxelle","Succès mitigé" ,"48%" ,"La fiction qui ratrape la réalité c'est du déjà vu." },
             new string[] {"","","Chameaux bioniques","Bretagne","Succès mitigé" ,"39%" ,"La serie est un succès mais a coûté trop cher à force de remplacé les chameaux rouillés par la pluie." },
             new string[] {"","","","Dans des rêves","Gros Succès" ,"99%" ,"Lobotomisation totale, la serie hante les nuits des spectateurs." },
             new string[] {"","","","Chantier","Enorme Flop" ,"14%" ,"Des chameaux bioniques dans un chantier ? Faut arrêter de prendre les gens pour des cons." },
             new string[] {"","Policier","Personnes attend d'alzheimer","Mexico city","Enorme Flop" ,"0%" ,"La serie est tombée dans l'oublie. On parle de quoi déjà ?" },
             new string[] {"","","","Animalerie","Succès mitigé" ,"50%" ,"Le concept des chiens comme aide à la mémoire est bon, à approfondir." },
             new string[] {"","","","Bateau de croisière","Gros Succès" ,"100%" ,"C'est génial, tout le monde se demande s'ils vont retrouver leur destination d'origine." },
             new string[] {"","","Poulets (les animaux)","Lycée professionnel","Succès mitigé" ,"53%" ,"La scène où le poulet cuisine les apprentits bouchers pour les faire parler a sauvé la série." },
             new string[] {"","","","Au Maroc","Enorme Flop" ,"3%" ,"Notre comédien poulet a disparut au marché, du coup on a qu'un demi-trailer." },
             new string[] {"","","","Pyramide de khéops","Gros Succès" ,"89%" ,"Trois saisons plus tard l'inspecteur Couin-Couin continue de déceler les secrets des pyramides." },
             new string[] {"","","Détectives privés","Stade du Barça","Succès mitigé" ,"54%" ,"Le serie cible un public un peu trop précis mais le résultat est intéressant." },
             new string[] {"","","","Lac Tikicaca","Gros Succès" ,"88%" ,"Des meurtres dignent d'Agatha Christie en pleine Cordillère des Andes." },
             new string[] {"","","","Kilimandjaro","Enorme Flop" ,"13%" ,"Saviez vous que le Kilimandjaro est une montagne située dans le Nord-Est de la Tanzanie composée de trois volcans éteints?" },
             new string[] {"","Sitcom","Schizophrènes","Concessionnaire automobile","Gros Succès" ,"94%" ,"On a seulement besoin d'un seul acteur et les spectateurs ne s'en rendent même pas compte." },
             new string[] {"","","","Chambre de bonne","Succès mitigé" ,"49%" ,"Les spectateurs ont du mal a suivre l'histoire, mais pas de problème c'est normal." },
             new string[] {"","","","Ferme","Enorme Flop" ,"5%" ,"Pourquoi encore une ferme en Auvergne ? C'est nul !" },
             new string[] {"","","DJ's","Boite","Succès mitigé" ,"53%" ,"Les adolecents regardent la serie tout en étant sur leur smartphone, ils ne regardent qu'à moitier." },
             new string[] {"","","","Alaska","Gros Succès" ,"94%" ,"Maintenant tout le monde pense que les pinguins et les ours polaires dance sur de la dubstep." },
             new string[] {"","","","Magasin Apple","Enorme Flop" ,"11%" ,"Mixé avec les musiques de base de Mac c'est vite redondant." },
             new string[] {"","","Pizzaiolo","Usine Coca Cola","Succès mitigé" ,"63%" ,"Le placement de produit est plutôt bien passé, la firme est contente." },
             new string[] {"","","","Amazonie","Gros Succès" ,"88%" ,"Dès que ça parle de nourriture et de voyages les français adhèrent toujours." },
             new string[] {"","","","Provence","Enorme Flop" ,"9%" ,"La pizza à la bouillabaisse c'est vraiment pas digeste." },
             new string[] {"Documentaire","Animalier","Coléoptère","Maison Blanche","Enorme Flop" ,"10%" ,"Le reportère est parti en dépression, il a le cafard." },
             new string[] {"","","","Quebec","Succès mitigé" ,"58%" ,"A date ça fait la job par contre les auditeurs ont pantoute integré." },
             new string[] {"","","","Salle de yoga","Gros Succès" ,"83%" ,"La vision de coléoptères faisant du yogo a détruit le cerveau de la plus part des spectateurs. Bravo !" },
             new string[] {"","","Iguanes","Système de ventilation de la CIA","Gros Succès" ,"91%" ,"L'histoire de Roger, l'iguane infiltré parmis les infiltrés a séduit les téléspectateurs." },
             new string[] {"","","","Ireland","Enorme Flop" ,"5%" ,"Trop de vert en Ireland, impossible de voir les iguanes. Par contre parfait pour régler sa télé." },
             new string[] {"","","","Fêtes foraine","Succès mitigé" ,"48%" ,"Iguanes forains ? Reportage bizarre mais qui en a interessé plus d'un." },
             new string[] {"","","Pommes","Tunnel sous la manche","Succès mitigé" ,"39%" ,"An apple a day keeps the doctor away." },
             new string[] {"","","","Kremlin","Gros Succès" ,"99%" ,"Entretient exclusif avec Boris la pomme qui en savait trop." },
             new string[] {"","","","Mars","Enorme Flop" ,"14%" ,"Les gens ont vu que c'était du faux. A essayer avec une vrai pomme." },
             new string[] {"","D'enquête","Les gens du voyages","Saint Tropez","Enorme Flop" ,"0%" ,"Les caméras n'étaient pas acceptées sur leur plage privé." },
             new string[] {"","","","Pizzeria","Gros Succès" ,"100%" ,"Il y a un truc de bizarre dans leur pizzas mais les reportaires et les téléspectateurs en redemande." },
             new string[] {"","","","Conservatoire de Rennes","Succès mitigé" ,"50%" ,"Beaucoup de morceau de guitare durant le tournage, mais souvent les mêmes paroles. (Enfin je crois.) " },
             new string[] {"","","Footballeur","24h du Mans","Succès mitigé" ,"53%" ,"Des sportifs qui font du sport ... En voilà une idée original." },
             new string[] {"","","","Au urgence","Enorme Flop" ,"3%" ,"Quatres points de sutures, trois fractures et cinq hématomes pour avoir glisser un cailloux. No fake !" },
             new string[] {"","","","Dans un lavomatique","Gros Succès" ,"89%" ,"Tout de suites des sportifs qui lavent leurs vétements ça ramène du public féminin." },
             new string[] {"","","Pompier","Jamaïque","Succès mitigé" ,"54%" ,"Il y a pas le feu man, reste tranquille." },
             new string[] {"","","","Sahara","Gros Succès" ,"88%" ,"Les pompiers de l'extreme sont de retour et cette fois ils ont une bouteille d'eau." },
             new string[] {"","","","Japon","Enorme Flop" ,"13%" ,"Trop de circulation pour se déplacer rapidement en ville." },
             new string[] {"","Musical","Concepteurs de Tam-Tam","Suede","Gros Succès" ,"94%" ,"Njut Njtu ! Njut Njut Njtu Njut ! Njut Njtu Njut ! Njut Njtu ! Njut Njut Njtu Njut ! Njut Njtu Njut ! " },
             new string[] {"","","","Jerusalem","Succès mitigé" ,"49%" ,"Aller boom !" },
             new string[] {"","","","La maison de Dracula","Enorme Flop" ,"5%" ,"Le Nosferatam-tam, édition spécial don du sang." },
             new string[] {"","","Coiffeurs-chanteurs","Forêt de broceliande","Succès mitigé" ,"53%" ,"La coupe feu follet fait un malheur chez les Elfes chanteurs." },
             new string[] {"","","","Prison","Gros Succès" ,"94%" ,"Entretient exclusif avec l'ancien coiffeur du groupe Tokio Hotel." },
             new string[] {"","","","Europa park","Enorme Flop" ,"11%" ,"C'est nul ! J'ai mangé mon chat !" },
             new string[] {"","","Ecureuil savant","Banque","Succès mitigé" ,"63%" ,"De très bon marchands ces rongeurs, par contre la production leur doit un bon gros paquet de noix." },
             new string[] {"","","","Le triangle des bermudes","Gros Succès" ,"88%" ,"Le triangle des bermudes est en réalité une noisette, la Noisette des bermudes." },
             new string[] {"","","","Central park","Enorme Flop" ,"9%" ,"Juste des écureuils lambda, ceux là ne sont pas très bavards." }

        };
    }
    #endregion
}
