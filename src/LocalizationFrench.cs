/// <summary>
/// Fills a shared text table with French strings for the game's interface, tutorial and
/// achievements. The table is the static mText array reached through Localization. Prepare writes
/// one string per integer index from 1 to 417, leaving slot 0 untouched. The constructor sets up no
/// state, so the French text appears only once Prepare has run, and only in slots that nothing
/// writes to later. Neighbouring indices come in fixed patterns: command and result pairs, title,
/// goal and done triples, and touch and mouse variants. Any new string needs an index that fits its
/// block's pattern.
/// </summary>
public class LocalizationFrench : Localization
{
	/// <summary>
	/// An instance carries no text of its own. Creating one does not fill mText; only the static
	/// Prepare does that.
	/// </summary>
	public LocalizationFrench ()
	{
	}
	
	/// <summary>
	/// Overwrites each slot it names, so a second call writes the same values again rather than
	/// adding to them. The mText array must hold at least 418 entries, or the write to index 417
	/// throws IndexOutOfRangeException before the later strings are set.
	/// </summary>
	public static void Prepare ()
	{
		// Slots 1 to 3 hold the short description, the long multi-line description and the keyword
		// list, in that order.
		mText[1] = "Gère un service auto et tune les voitures.";
		// The plain = here empties the slot before the += lines that follow. Without it, a second
		// Prepare call would append the whole description onto the text from the first call.
		mText[2] = "Tu aimes les voitures? Tu aimes en prendre soin?";
		// Each += appends its piece as it stands, so each piece begins with its own line break.
		mText[2] += "\nLavage, nettoyage, cirage, changement de peinture, réparations: satisfais tous les désirs de tes clients!";
		mText[2] += "\nAchète des voitures d'occasion, répare-les pour les revendre ensuite.";
		mText[2] += "\nTu veux gagner plus? Suis les Tendances et pimpe les voitures avant de les revendre.";
		mText[2] += "\nNouveaux spoilers? Peinture spéciale? Ou peut-être la personnalisation du moteur?";
		mText[2] += "\nAvec Car Mechanic Manager tout ça devient possible!";
		mText[2] += "\nCaractéristiques du jeu:";
		// From here to the end of slot 2, each piece is a dash list item. The counts in it are
		// plain text inside the string, so changing a number means editing only the string.
		mText[2] += "\n- 8 modèles de voitures";
		mText[2] += "\n- 5 types de bâtiments";
		mText[2] += "\n- 14 types de services";
		mText[2] += "\n- 40 niveaux d'amélioration";
		mText[2] += "\n- 37 Missions spéciales à réaliser";
		mText[2] += "\n- système des Tendances changeantes";
		mText[2] += "\n- plus d'un million de combinaisons visuelles des voitures";
		mText[2] += "\n- possibilités illimitées du développement de ton entreprise";
		mText[2] += "\n- achat de panneaux d'affichage et location d'espaces publicitaires";
		// A single string with the keywords separated by commas, not an array of separate entries.
		mText[3] = "voitures, réparation, garage, personnalisation, cabine de peinture, rénovation, mécanicien, simulate";
		mText[4] = "Téléchargement";
		// %v is a placeholder token that Prepare stores unchanged; nothing in this method replaces
		// it with a value. Here the $ sign and a space come before it, so "Offre: $ 500" would be
		// the text once 500 fills the token.
		mText[5] = "Offre: $ %v";
		mText[6] = "J`attends l`offre…";
		mText[7] = "Tendances";
		mText[8] = "Nouvelle tendance pour: %v";
		mText[9] = "Voiture";
		mText[10] = "Ordre terminé";
		mText[11] = "Vends";
		mText[12] = "Conforme à la tendance:";
		mText[13] = "Achète";
		mText[14] = "Améliore";
		mText[15] = "Options";
		mText[16] = "Jouer";
		mText[17] = "Quitter";
		mText[18] = "Diamants";
		mText[19] = "Auteurs";
		mText[20] = "Menu";
		mText[21] = "Menu principal";
		mText[22] = "Éditeur";
		mText[23] = "Ensemble";
		// Holds two numbered tokens, %v1 and %v2, with a line break between them. Something
		// filling this string must replace both, and must not read the %v1 token as a plain %v
		// followed by the digit 1.
		mText[24] = "Musique";
		// Slots 50 to 67 name the buildings and their services. Some words repeat across slots,
		// such as "Moteur" at 51 and 64. Each slot keeps its own copy, so editing one does not
		// change the other.
		mText[25] = "Sons";
		mText[26] = "Remerciements spéciaux";
		mText[27] = "Macadam";
		mText[28] = "Clotûre";
		mText[29] = "Niveau requis: %v";
		mText[30] = "Google Play";
		mText[31] = "Game Center";
		mText[32] = "De temps en temps, la publicité sera affichée dans le jeu. Pour chaque spot publicitaire, tu recevras un diamant en récompense.";
		mText[33] = "Veux-tu regarder la publicité et recevoir un Diamant supplémentaire?";
		mText[34] = "Restitue les achats";
		mText[35] = "Disconnecte";
		mText[36] = "Connecte";
		mText[37] = "Disconnecte la publicité";
		mText[38] = "Jeux recommandés";
		mText[39] = "Écran entier";
		mText[40] = "Joueurs";
		mText[41] = "Ajouter joueur";
		mText[42] = "Changement";
		mText[43] = "Etes-vous sûr que vous voulez sauter tutoriel?";
		mText[44] = "Terrain";
		mText[45] = "Panneau publicitaire";
		mText[46] = "Tu dois d`abord acheter un Panneau publicitaire";
		mText[47] = "Actuellement, il n`y a aucune olffre!";
		mText[48] = "Niveau";
		mText[49] = "Exigé:  %v1\nNiveau %v2";
		mText[50] = "Garage";
		mText[51] = "Moteur";
		mText[52] = "Châssis";
		mText[53] = "Roues";
		mText[54] = "Électricité";
		mText[55] = "Lave-voiture";
		// Slots 81 to 90 are one-line hints. 86 and 87, like 89 and 90, say the same thing with
		// Diamonds and with money as the reward.
		mText[56] = "Lavage";
		mText[57] = "Nettoyage";
		mText[58] = "Cirage";
		mText[59] = "Vernissage carrosserie";
		mText[60] = "Couleur";
		mText[61] = "Détails";
		mText[62] = "Gravure";
		mText[63] = "Tuning";
		mText[64] = "Moteur";
		mText[65] = "Suspension";
		// Slots 91 to 99 hold nine model names. The licence strings at 204 to 215 repeat six of
		// these names as their own literal text.
		mText[66] = "Jantes";
		mText[67] = "Ailerons";
		mText[68] = "Bureau";
		mText[69] = "Parking";
		mText[70] = "Entrée";
		mText[71] = "Ordres";
		mText[72] = "Bourse";
		mText[73] = "Licences";
		mText[74] = "Tendances";
		// Slots 100 to 127 are prompts, confirmations and warnings. 121 and 122 are again a
		// Diamonds and money pair.
		mText[75] = "Achète";
		mText[76] = "Réussite";
		mText[77] = "Réussites";
		mText[78] = "Publicité";
		mText[79] = "Tâche";
		mText[80] = "Tâches";
		mText[81] = "Choisis une voiture et fais tous les Services nécessaires!";
		mText[82] = "Achète une voiture, répare-la et modernise. Vends avec le gain maximal!";
		mText[83] = "Achète des Licences pour réparer plus de types de voitures!";
		mText[84] = "Suis les Tendances et modernise tes voitures pour les vendre au plus cher!";
		mText[85] = "Développe ton entreprise pour gagner de plus en plus!";
		mText[86] = "Gagne des Réussites et reçois des Diamants en récompense!";
		mText[87] = "Gagne des Réussites et reçois de l`Argent en récompense!";
		mText[88] = "Information sur la Publicité!";
		mText[89] = "Exécute les Tâches et gagne des Diamants supplémentaires!";
		mText[90] = "Exécute les Tâches et gagne de l`Argent supplémentaires!";
		// The \" escapes put literal double quotes around the token, so a value "Alex" would show
		// as "supprimer "Alex"?".
		mText[91] = "Caronado";
		mText[92] = "Giant";
		mText[93] = "Aisan";
		mText[94] = "Stratos";
		mText[95] = "Vector";
		mText[96] = "Vulcan";
		mText[97] = "Olsen";
		mText[98] = "Sceo";
		mText[99] = "Revton";
		mText[100] = "Activités à exécuter:";
		mText[101] = "La voiture doit être lavée!";
		mText[102] = "Veux-tu vraiment exécuter cette tâche?";
		// From here to slot 249, slots come in pairs. The even slot is the imperative task label,
		// and the next odd slot is its "On a ..." result line, usually with a %v count. For
		// example, 130 "Cumule les Points" pairs with 131 "On a cumulé les Points: %v".
		mText[103] = "Veux-tu vraiment acheter cette voiture?";
		mText[104] = "Veux-tu vraiment vendre cette voiture?";
		mText[105] = "Choisis-tu vraiment cette Publicité?";
		mText[106] = "Veux-tu vraiment supprimer le parking?";
		mText[107] = "Veux-tu vraiment sortir du jeu?";
		mText[108] = "Veux-tu te connecter à Facebook pour présenter tes réussites ou inviter tes amis au jeu.";
		mText[109] = "Veux-tu te disconnecter de Facebook?";
		mText[110] = "Veux-tu te connecter à Google Play pour suivre tes réussites par rapport à celles des autres?";
		mText[111] = "Veux-tu te disconnecter de Google Play?";
		mText[112] = "Veux-tu te connecter à Game Center pour suivre tes réussites par rapport à celles des autres?";
		mText[113] = "Veux-tu te disconnecter de Game Center?";
		mText[114] = "Veux-tu disconnecter toute la publicité du jeu?";
		mText[115] = "Veux-tu restituer les affaires achétées antérieurement?";
		mText[116] = "Veux-tu vraiment supprimer \"%v\"?";
		mText[117] = "Tu n`as pas de Panneau publicitaire disponible!";
		mText[118] = "Tu n`as pas de place disponible pour le Panneau publicitaire. Augmente le terrain pour acheter plus de Panneaux publicitaires.";
		mText[119] = "Tu n`as pas de place. Essaye de déplacer les bâtiments. Tu peux aussi supprimer le parking ou agrandir le terrain.";
		mText[120] = "Tu ne peux pas supprimer le parking quand une voiture y stationne!";
		mText[121] = "Une nouvelle Tâche est accessible dans le Bureau. Vérifie en échange de quoi, tu peux gagner des Diamants supplémentaires.";
		mText[122] = "Une nouvelle Tâche est accessible dans le Bureau. Vérifie en échange de quoi, tu peux gagner de l`Argent supplémentaires.";
		// The "%" after 100 is plain text. It is not followed by v, so it is not in the %v token
		// form used elsewhere. Slot 149 holds both the plain "100%" and a real %v token.
		mText[123] = "Nouvelles tendances sont apparues. Vérifie ce qui est le plus recherché maintenant par les clients.";
		mText[124] = "Un joueur portant ce nom existe déjà!";
		mText[125] = "Je t`invite à jouer ce jeu!";
		mText[126] = "Invite tes amis au jeu!";
		mText[127] = "Le meilleur résultat";
		mText[128] = "Gagne";
		mText[129] = "On a gagne: %v";
		mText[130] = "Cumule les Points";
		mText[131] = "On a cumulé les Points: %v";
		mText[132] = "Achète des Bâtiments";
		mText[133] = "On a acheté des Bâtiments: %v";
		mText[134] = "Fais une Amélioration";
		mText[135] = "On a fait des Améliorations: %v";
		mText[136] = "Achète des Services";
		mText[137] = "On a acheté les Services: %v";
		mText[138] = "Achète des Licences";
		mText[139] = "On a acheté les Licences: %v";
		mText[140] = "Termine les Tâches";
		mText[141] = "On a terminé les Tâches: %v";
		mText[142] = "Loue la Publicité";
		mText[143] = "On a loué la Publicité: %v";
		mText[144] = "Exécute les Ordres";
		mText[145] = "On a exécuté les Ordres: %v";
		mText[146] = "Vends les voitures";
		mText[147] = "On a vendu les voitures: %v";
		mText[148] = "Vends dans les Tendances 100%";
		mText[149] = "On a vendu dans les Tendances 100%: %v";
		mText[150] = "Répare les Roues";
		mText[151] = "On a réparé les Roues: %v";
		mText[152] = "Répare les Châssis";
		// From 178 to 215, the result lines carry no %v token, because each records a single
		// purchase rather than a count.
		mText[153] = "On a réparé les Châssis: %v";
		mText[154] = "Répare les Moteurs";
		mText[155] = "On a réparé les Moteurs: %v";
		mText[156] = "Répare l`Électricité";
		mText[157] = "On a réparé l`Électricité: %v";
		mText[158] = "Lave les voitures";
		mText[159] = "On a lavé les voitures: %v";
		mText[160] = "Nettoye les voitures";
		mText[161] = "On a nettoyé les voitures: %v";
		mText[162] = "Cire les voitures";
		mText[163] = "On a ciré les voitures: %v";
		mText[164] = "Change de Couleur";
		mText[165] = "On a changé de Couleur: %v";
		mText[166] = "Applique des Détails";
		mText[167] = "On a appliqué les Détails: %v";
		mText[168] = "Applique des Gravures";
		mText[169] = "On a appliqué les Gravures: %v";
		mText[170] = "Modifie le Moteur";
		mText[171] = "On a  modifié le Moteur: %v";
		mText[172] = "Modifie la Suspension";
		mText[173] = "On a modifié la Suspension: %v";
		mText[174] = "Modifie les Jantes";
		mText[175] = "On a modifié les Jantes: %v";
		mText[176] = "Modifie les Ailerons";
		mText[177] = "On a modifié les Ailerons: %v";
		mText[178] = "Achète le Vernissage Carrosserie";
		// The licence pairs cover six of the model names from slots 91 to 99. Caronado, Giant and
		// Revton have no pair here.
		mText[179] = "On a acheté le Vernissage Carrosserie";
		mText[180] = "Achète le Tuning";
		mText[181] = "On a acheté le Tuning";
		mText[182] = "Achète un Sevice dans le Garage: Châssis";
		mText[183] = "On a acheté le Service dans le Garage: Châssis";
		mText[184] = "Achète un Sevice dans le Garage: Moteur";
		mText[185] = "On a acheté le Service dans le Garage: Moteur";
		mText[186] = "Achète un Service dans le Garage: Électricité";
		mText[187] = "On a acheté le Service dans le Garage: Électricité";
		mText[188] = "Achète un Service dans le Lave-voiture: Nettoyage";
		mText[189] = "On a acheté le Service dans le Lave-voiture: Nettoyage";
		mText[190] = "Achète un Service dans le Lave-voiture: Cirage";
		// Slots 216 to 249 repeat the task and result pattern in the singular, covering one car or
		// one part rather than the totals in 146 to 177.
		mText[191] = "On a acheté le Service dans le Lave-voiture: Cirage";
		mText[192] = "Achète un Service dans le Vernissage Carrosserie: Détails";
		mText[193] = "On a acheté le Service dans le Vernissage Carrosserie: Détails";
		mText[194] = "Achète un Service dans le Vernissage Carrosserie: Gravure";
		mText[195] = "On a acheté le Service dans le Vernissage Carrosserie: Gravure";
		mText[196] = "Achète un Service dans le Tuning: Suspension";
		mText[197] = "On a acheté le Service dans le Tuning: Suspension";
		mText[198] = "Achète un Service dans le Tuning:  Jantes";
		mText[199] = "On a acheté le Service dans le Tuning: Jantes";
		mText[200] = "Achète un Service dans le Tuning: Ailerons";
		mText[201] = "On a acheté le Service dans le Tuning: Ailerons";
		mText[202] = "Achète un Terrain";
		mText[203] = "On a acheté le Terrain";
		mText[204] = "Achète la Licence: Aisan";
		mText[205] = "On a acheté la Licence: Aisan";
		mText[206] = "Achète la Licence: Stratos";
		mText[207] = "On a acheté la Licence: Stratos";
		mText[208] = "Achète la Licence: Vector";
		mText[209] = "On a acheté la Licence: Vector";
		mText[210] = "Achète la Licence: Vulcan";
		mText[211] = "On a acheté la Licence: Vulcan";
		mText[212] = "Achète la Licence: Olsen";
		mText[213] = "On a acheté la Licence: Olsen";
		mText[214] = "Achète la Licence: Sceo";
		mText[215] = "On a acheté la Licence: Sceo";
		mText[216] = "Répare la voiture";
		mText[217] = "On a réparé la voiture: %v";
		mText[218] = "Vends la voiture";
		mText[219] = "On a vendu la voiture: %v";
		mText[220] = "Vends la voiture avec la Tendance 100%";
		mText[221] = "On a vendu la voiture avec la Tendance 100%: %v";
		mText[222] = "Répare les Roues";
		mText[223] = "On a réparé les Roues: %v";
		mText[224] = "Répare le Châssis";
		// Slots 250 to 257 pair a short advert name with its completion line, in the same even and
		// odd order as the task pairs.
		mText[225] = "On a réparé le Chassis: %v";
		mText[226] = "Répare le Moteur";
		mText[227] = "On a réparé le Moteur: %v";
		mText[228] = "Répare l`Électricité";
		mText[229] = "On a réparé l`Électricité: %v";
		mText[230] = "Lave la voiture";
		mText[231] = "On a lavé la voiture: %v";
		mText[232] = "Nettoye la tapisserie.";
		// Slots 258 to 308 are the tutorial's spoken lines, in the order the steps show them.
		mText[233] = "On a nettoyé la tapisserie: %v";
		mText[234] = "Cire la carrosserie";
		mText[235] = "On a ciré la carrosserie: %v";
		mText[236] = "Change de Couleur";
		mText[237] = "On a changé de Couleur: %v";
		// A Diamonds and money variant pair, like 305 and 306 further down.
		mText[238] = "Applique un Détail";
		mText[239] = "On a applique le Détail: %v";
		mText[240] = "Applique une Gravure";
		mText[241] = "On a appliqué la Gravure: %v";
		mText[242] = "Modifie le Moteur";
		// 268 and 269 say the same thing for touch ("Touche") and for mouse ("Cliquez"). The same
		// split repeats at 309 and 310, 312 and 313, and 316 and 317.
		mText[243] = "On a modifié le Moteur: %v";
		mText[244] = "Modifie la Suspension";
		mText[245] = "On a modifié la Suspension: %v";
		mText[246] = "Modifie les Jantes";
		mText[247] = "On a modifié les Jantes: %v";
		mText[248] = "Modifie les Ailerons";
		mText[249] = "On a modifié les Ailerons: %v";
		mText[250] = "Diner Mania";
		mText[251] = "On a terminé la Publicité de Diner Mania";
		mText[252] = "CMS";
		mText[253] = "On a terminé la Publicité de Car Mechanic Simulator 2014";
		mText[254] = "Farm Fix";
		mText[255] = "On a terminé la Publicité de Farm Fix Simulator 2014";
		mText[256] = "Truck Fix";
		mText[257] = "On a terminé la Publicité de Farm Fix Simulator 2014";
		mText[258] = "Bienvenu au jeu Car Mechanic Manager";
		mText[259] = "C`est ton Bureau. Ici, tu gères différents éléments du jeu.";
		mText[260] = "Au début, nous devons assurer la possibilité de réparer les voitures.";
		mText[261] = "Dans ce lieu, tu contrôles le développement de ton entreprise. Commençons par les achats.";
		mText[262] = "Choisis le bâtiment Garage.";
		mText[263] = "Chaque chose peut être achetée avec de l`Argent ou des Diamants.";
		mText[264] = "Chaque chose peut être achetée avec de l`Argent.";
		mText[265] = "Bâtiment peut être déplacé dans un lieu vide au choix.";
		mText[266] = "Ensuite, on pourra agrandir le terrain de l`entreprise, pour contenir plus des bâtiments.";
		mText[267] = "Déplace le bâtiment dans une direction choisie.";
		mText[268] = "Super! Touche n`importe où en dehors du bâtiment pour valider cette localisation.";
		mText[269] = "Super! Cliquez n`importe où en dehors du bâtiment pour valider cette localisation.";
		mText[270] = "Vérifions ce que nous pouvons faire dans notre Garage.";
		mText[271] = "Commençons par le premier niveau. À chaque niveau plus haut, le travail est plus rapide et il y a de nouveaux Services.";
		mText[272] = "Ici, on peut agrandir le niveau de ce bâtiment.";
		mText[273] = "Pour l`instant, on peut réparer seulement les Roues. Pour avoir les autres Services, il faut travailler.";
		mText[274] = "Achetons maintenant un Parking!";
		mText[275] = "Parking est utile pour une plus grande quantité de voitures réparées.";
		mText[276] = "Nous avons déjà un Garage et un Parking - il est temps pour le premier Ordre!";
		mText[277] = "C`est une liste des Ordres pour réparer les voitures! Un client en attente!";
		mText[278] = "Dans cette voiture, il faut réparer les Roues. Chaque Service fait donne des Points pour le Niveau et de l`Argent.";
		mText[279] = "Dans un instant, la voiture du client sera fournie…";
		mText[280] = "Ça y est! Déplace la voiture dans le Garage.";
		mText[281] = "Au-dessus de la voiture, il y a des services disponibles maintenant. Fais le Service des Roues.";
		mText[282] = "Pour l`instant, ce Service est trop long. En augmentant le niveau du bâtiment, nous réduirons sensiblement cette durée!";
		mText[283] = "Félicitations! Le premier Service est terminé!";
		// Slots 309 to 328 are the short tutorial instructions, most of them wrapped in
		// parentheses.
		mText[284] = "Nous rendrons maintenant la voiture au client satisfait. Nous recevrons les premiers Points gagnés et de l`Argent.";
		mText[285] = "Il faut développer l`entreprise. Achetons un bâtiment suivant!";
		mText[286] = "Les voitures se salissent sans cesse, Lave-voiture est une idée excellente pour des bénéfices supplémentaires.";
		mText[287] = "Nous tout seuls pouvons acheter des voitures et les vendre ensuite.";
		mText[288] = "Nous pouvons transformer la voiture achetée pour gagner le plus posssible.";
		mText[289] = "C`est la première offre de vente, achetons!";
		mText[290] = "Ça va durer un instant avant que la voiture achetée soit fournie…";
		mText[291] = "Déplace la voiture dans le Garage.";
		mText[292] = "La voiture est déjà réparée, Lavons-la pour gagner davantage.";
		mText[293] = "Commence à laver le véhicule.";
		mText[294] = "Pour l`instant, c`est tout que nous pouvons faire. Ça vaut la peine d`acheter d`autres bâtiments pour profiter des Tendances en cours!";
		mText[295] = "Voiture Tendance sera vendue à un prix plus haut. Les Tendances sont consultables à chaque moment.";
		mText[296] = "Dans les Tendances, nous ne voyons que les voitures pour lesquelles nous avons les Licences.  Pour l`instant, nous voyons les infos concernant un modèle.";
		mText[297] = "Voyons si notre voiture est conforme à la Tendance actuelle.";
		mText[298] = "Plus d`éléments Tendance, plus grand gain. 100% des éléments conformes et le gain est double!";
		mText[299] = "Achetons maintenant une Licence suivante!";
		mText[300] = "Nous chosissons la Licence pour réparer la voiture Giant.";
		mText[301] = "Nous pouvons louer l`espace Publicitaire. C`est encore un gain supplémentaire.";
		mText[302] = "D`abord, nous devons acheter un Panneau publicitaire.";
		mText[303] = "Maintenant nous pouvons louer l`espace publicitaire.";
		// Slots 329 to 341 are a short sequence of monologue lines, kept as separate slots, one
		// line per slot.
		mText[304] = "C`est la première offre. Il faut profiter de chaque possibilité de gain - louons!";
		mText[305] = "Exécutant les Tâches, nous recevrons des Points supplémentaires et des Diamants.";
		mText[306] = "Exécutant les Tâches, nous recevrons des Points supplémentaires et de l`Argent.";
		mText[307] = "Tu trouveras les statistiques exactes concernant toute la carrière. Les données sont constamment mises à jour.";
		mText[308] = "Tu sais déjà le nécessaire pour exercer cette activité. Bonne chance!";
		mText[309] = "(touche n`importe où pour continuer)";
		mText[310] = "Cliquez n'importe où pour continuer";
		mText[311] = "(Marque le Bureau)";
		mText[312] = "(Touche ici)";
		mText[313] = "cliquez ici";
		mText[314] = "(Marque le Garage)";
		mText[315] = "(Déplace le bâtiment)";
		mText[316] = "(Touche n`importe ou sauf le Garage)";
		// Slot 342 holds the same text as slot 127 but is a separate entry. It sits just before
		// the achievement block, so changing one leaves the other as it is.
		mText[317] = "(cliquez n`importe ou sauf le Garage)";
		// From here to 417, slots come in groups of three: the achievement title, its goal, and
		// its "On a ..." completed form. That gives 25 groups; for example, 343 is the title, 344
		// the goal "Gagne 1 000 000 $" and 345 the completed line.
		mText[318] = "(Attends la remorque porte voiture)";
		mText[319] = "(Marque la voiture)";
		mText[320] = "(Saisis et déplace la voiture)";
		mText[321] = "(Commence le Service)";
		mText[322] = "(Attends la fin du Service)";
		mText[323] = "(Achète le bâtiment)";
		mText[324] = "(Achète le Parking)";
		mText[325] = "(Achète la Licence)";
		mText[326] = "(Achète la voiture)";
		mText[327] = "(Accepte l`Ordre)";
		mText[328] = "(Loue la Publicité)";
		mText[329] = "C`est moi.";
		mText[330] = "J`aime ce travail.";
		mText[331] = "Les voitures, c`est ma passion.";
		mText[332] = "Je devrais me sentir appréciée… Mais qu`est ce que j`attends?";
		mText[333] = "Qu`est ce que j`en ai?";
		mText[334] = "Ah, oui... des diplômes...";
		mText[335] = "Encore des diplômes... plus des diplômes...";
		mText[336] = "Mais... pensons...";
		mText[337] = "Moi et le garage - c`est OK...";
		mText[338] = "Nous éliminons le patron...";
		mText[339] = "Oui!";
		mText[340] = "C`est ça!";
		mText[341] = "Il est temps de commencer son propre business!";
		mText[342] = "Le meilleur résultat";
		mText[343] = "Gros Bonnet";
		mText[344] = "Gagne 1 000 000 $";
		mText[345] = "On a gagne 1 000 000 $";
		mText[346] = "Collectionneur Acharné";
		mText[347] = "Cumule 5 000 Points";
		mText[348] = "On a cumulé 5 000 Points";
		mText[349] = "Constructeur Intrépide";
		mText[350] = "Achat de 6 Bâtiments";
		// The thresholds inside these goal strings, such as 200 or 150, are plain text inside the
		// string and are written twice in each group, once in the goal and once in the completed
		// line.
		mText[351] = "On a acheté 6 Bâtiments";
		mText[352] = "Homme à tout faire";
		mText[353] = "Fais 30 Améliorations";
		mText[354] = "On a fait 30 Améliorations";
		mText[355] = "Concentré sur la Cible";
		mText[356] = "Achète 16 Services";
		mText[357] = "On a acheté 16 Services";
		mText[358] = "Collectionneur";
		mText[359] = "Achat de 7 Licences";
		mText[360] = "On a acheté 7 Licences";
		mText[361] = "Prêt à Tout";
		mText[362] = "Termine 20 Tâches";
		mText[363] = "On a terminé 20 Taches";
		mText[364] = "Mangeur de Publicité";
		mText[365] = "Termine 20 Publicités";
		mText[366] = "On a terminé 20 Publicités";
		mText[367] = "Virtuose de Services";
		mText[368] = "Exécute 100 Ordres";
		mText[369] = "On a exécuté 100 Ordres";
		mText[370] = "Titan du Travail";
		mText[371] = "Vends 100 voitures";
		mText[372] = "On a vendu 100 voitures";
		mText[373] = "Toujours En Vogue";
		mText[374] = "Vends 50 voitures dans les Tendances 100%";
		mText[375] = "On a vendu 50 voitures dans les Tendances 100%";
		mText[376] = "Fou Vulcanisateur";
		mText[377] = "Répare les Roues 200 fois";
		mText[378] = "On a réparé les Roues 200 fois";
		mText[379] = "Silencieux de Platine";
		mText[380] = "Répare les Suspensions 200 fois";
		mText[381] = "On a réparé les Suspensions 200 fois";
		mText[382] = "Piston d`Or";
		mText[383] = "Répare les Moteurs 200 fois";
		mText[384] = "On a réparé les Moteurs 200 fois";
		mText[385] = "Toujours avec le Courant";
		mText[386] = "Répare l`Électricité 200 fois";
		mText[387] = "On a réparé l`Électricité 200 fois";
		mText[388] = "Admirateur de Bains";
		mText[389] = "Lave 150 voitures";
		// The last group ends at 417, the highest index written. Any slot above it is not set by
		// Prepare.
		mText[390] = "On a lavé 150 voitures";
		mText[391] = "Nettoyeur";
		mText[392] = "Nettoie 150 voitures";
		mText[393] = "On a nettoyé 150 voitures";
		mText[394] = "Maître de Cirage";
		mText[395] = "Cire 150 voitures";
		mText[396] = "On a ciré 150 voitures";
		mText[397] = "Artiste Peintre";
		mText[398] = "Change de Couleur 100 fois";
		mText[399] = "On a changé de Couleur 100 fois";
		mText[400] = "Admirateur de Détails";
		mText[401] = "Applique des Détails 100 fois";
		mText[402] = "On a appliqué les Détails 100 fois";
		mText[403] = "Maître de Gravure";
		mText[404] = "Applique des Gravures 100 fois";
		mText[405] = "On a appliqué les Gravures 100 fois";
		mText[406] = "Rapide et Fou";
		mText[407] = "Modifie le Moteur 100 fois";
		mText[408] = "On a modifié le Moteur 100 fois";
		mText[409] = "Génie de Suspension";
		mText[410] = "Modifie la Suspension 100 fois";
		mText[411] = "On a modifié la Suspension 100 fois";
		mText[412] = "Vrai Connaisseur";
		mText[413] = "Modifie les Jantes 100 fois";
		mText[414] = "On a modifié les Jantes 100 fois";
		mText[415] = "Maniaque de Rallye";
		mText[416] = "Modifie les Ailerons 100 fois";
		mText[417] = "On a modifié les Ailerons 100 fois";
	}
}
