/*
 * Fills the shared mText table, inherited from Localization, with the German wording of the game's
 * store listing, menus, tutorial, tasks and achievements. Each string goes under a fixed integer
 * key from 1 to 417. Prepare is the one method here: it only assigns strings and reads nothing, so
 * these texts exist only after it has run. A message is known only by its number, so moving a
 * string to another key changes what that key shows. Many strings carry %v, or %v1 and %v2, as
 * literal text for the displaying code to fill in.
 */
using UnityEngine;

/// <summary>
/// Declares no fields or instance members of its own. The only state it touches is the inherited
/// mText, so Prepare writes into the same table that Localization holds.
/// </summary>
public class LocalizationGerman : Localization
{		
	/// <summary>
	/// mText is reached without an instance from inside a static method, so it must be a static
	/// member shared by every user of Localization. Each call overwrites keys 1 to 417 and leaves
	/// any other key as it was. Calling it twice gives the same result, because key 2 is assigned
	/// before it is appended to.
	/// </summary>
	public static void Prepare()
	{
		// Keys 1 to 3 hold store-listing text: a one-line tagline, the long description built up
		// over several statements, and a keyword list.
		mText[1] = "Leite einen Autoservice, eine Lackiererei, eine Waschanlage oder tune Autos.";
		// This plain assignment resets key 2 before the += lines below. In C#, += on a null string
		// yields just the appended text, so the first call would work without it; the reset
		// matters on a repeat call, which would otherwise stack a second copy of the description
		// onto the first.
		mText[2] = "Liebst du Autos? Beschäftigst du dich gerne damit?";
		// Appending adds nothing between pieces, so each piece begins with its own line break.
		mText[2] += "\nWaschen, Putzen, Einwachsen, Änderung der Lackfarbe, Reparaturen – erfülle alle Wünsche der Kunden!";
		mText[2] += "\nKauf gebrauchte Autos, repariere sie und verkaufe.";
		mText[2] += "\nWillst du mehr verdienen? Folge den Trends und tune Autos vor dem Verkauf.";
		mText[2] += "\nNeuer Spoiler? Spezielles Lackieren? Oder Motortuning?";
		mText[2] += "\nIm Car Mechanic Manager ist  all dies möglich!";		
		// Heading for the bullet list that follows. Each bullet starts with a line break and a
		// dash so it shows on its own line under this heading.
		mText[2] += "\nEigenschaften des Spiels:";
		mText[2] += "\n- 8 Autotypen";
		mText[2] += "\n- 5 Gebäudearten";
		mText[2] += "\n- 14 Dienstleistungsarten";
		mText[2] += "\n- 40 Tuningstufen";
		mText[2] += "\n- 37 spezielle Aufgaben";
		mText[2] += "\n- ein System der sich ändernden Trends";
		mText[2] += "\n- über ein Million visuelle Autokombinationen";
		mText[2] += "\n- unbegrenzte Möglichkeit des Firmenausbaus";
		mText[2] += "\n- Kauf von Billboards und Vermieten von Werbeflächen";
		// One string with comma-separated keywords, not separate entries; adding a keyword means
		// editing this single string.
		mText[3] = "Autos, Reparatur, Werkstatt, Tuning, Renovierung, Mechaniker, Simulator, fix it, Manager";
		mText[4] = "Wird geladen…";
		// The dollar sign is literal text placed before the marker. If the marker is replaced by a
		// bare number such as 1500, the line reads "Das Angebot: $1500".
		mText[5] = "Das Angebot: $%v";
		mText[6] = "Ich warte auf ein Angebot...";
		mText[7] = "Die Trends";
		mText[8] = "Neue Trends für: %v";
		mText[9] = "Das Auto";
		mText[10] = "Auftrag ausgeführt";
		mText[11] = "Verkauf";
		// Two numbered markers let two different values be placed separately in one sentence; %v1
		// comes first and %v2 sits inside the parentheses.
		mText[12] = "Gemäß dem Trend: %v1 (%v2%)";
		mText[13] = "Kauf";
		mText[14] = "Verbessere";
		mText[15] = "Optionen";
		mText[16] = "Spielen";
		mText[17] = "Beenden";
		mText[18] = "Diamanten";
		mText[19] = "Autoren des Spiels";
		mText[20] = "Menü";
		mText[21] = "Hauptmenü";
		mText[22] = "Herausgeber";
		mText[23] = "Team";
		mText[24] = "Musik";
		mText[25] = "Sound";
		mText[26] = "Besonderer Dank";
		// Keys 50 to 67 name buildings followed by their services: the workshop at 50 with four
		// repairs, the car wash at 55 with three, the paint shop at 59 with three, and tuning at
		// 63 with four.
		mText[27] = "Der Belag";
		mText[28] = "Der Zaun";
		mText[29] = "Die erforderliche Stufe: %v";
		mText[30] = "Google Play";
		mText[31] = "Game Center";
		mText[32] = "Von Zeit zur Zeit werden im Spiel Werbungen angezeigt. Für jede Werbung bekommst du als Lohn einen Diamanten.";
		mText[33] = "Möchtest du dir eine Werbung anschauen und einen zusätzlichen Diamanten bekommen?";
		mText[34] = "Stell die Einkäufe wieder her";
		mText[35] = "Leg auf";
		mText[36] = "Verbinde";
		mText[37] = "Schalte die Werbungen aus";
		mText[38] = "Empfohlene Spiele";
		mText[39] = "Ganzer Bildschirm";
		mText[40] = "Spieler";
		// Same German text as key 51, and key 74 matches key 7. These are separate entries, so
		// editing one leaves its twin unchanged.
		mText[41] = "Gib bitte deinen Namen ein";
		mText[42] = "Änderung";
		mText[43] = "Sind Sie sicher, dass Sie Tutorial überspringen?";
		mText[44] = "Das Gebiet";
		// Keys 68 to 80 hold the office section names, in singular and plural forms where both
		// appear, such as 76 and 77.
		mText[45] = "Das Billboard";
		mText[46] = "Du musst erst ein Billboard kaufen!";
		mText[47] = "Aktuell gibt es kein Angebot!";
		mText[48] = "Das Level %v";
		// The \n escape splits the text into two lines, with one value marker on each line.
		mText[49] = "Erforderlich: %v1\nStufe %v2";
		mText[50] = "Die Werkstatt";
		mText[51] = "Der Motor";
		mText[52] = "Das Fahrgestell"; 
		mText[53] = "Die Räder";
		mText[54] = "Die Elektrik";
		mText[55] = "Die Waschanlage";
		mText[56] = "Das Putzen";
		mText[57] = "Die Reinigung";
		// Keys 81 to 90 describe the office sections. Keys 86/87 and 89/90 are pairs that differ
		// only in rewarding diamonds or money, so a change to one usually belongs in the other
		// too.
		mText[58] = "Das Wachsen";
		mText[59] = "Die Lackiererei";
		mText[60] = "Die Farbe";
		mText[61] = "Die Details";
		mText[62] = "Die Grafik";
		mText[63] = "Das Tuning";
		mText[64] = "Der Motor";
		mText[65] = "Die Aufhängung";
		mText[66] = "Die Felgen";
		mText[67] = "Die Spoiler";
		// Keys 91 to 99 are car brand names, left untranslated.
		mText[68] = "Das Büro";
		mText[69] = "Der Parkplatz";
		mText[70] = "Der Eintritt";
		mText[71] = "Die Aufträge";
		mText[72] = "Der Markt";
		mText[73] = "Die Lizenzen";
		mText[74] = "Die Trends";
		mText[75] = "Kauf";
		mText[76] = "Die Leistung";
		mText[77] = "Die Leistungen";
		mText[78] = "Die Werbung";
		// Keys 102 to 116 are confirmation questions, each worded to be answered yes or no.
		mText[79] = "Die Aufgabe";
		mText[80] = "Die Aufgaben";
		mText[81] = "Wähl ein Auto aus und führe alle notwendigen Services aus!";
		mText[82] = "Kauf ein Auto, repariere es und modernisiere es. Verkaufe es und erziele den maximalen Gewinn!";
		mText[83] = "Erwirb die Lizenz, um mehrere Autotypen reparieren zu können!";
		mText[84] = "Folge den Trends und modernisiere die Autos so, um sie so teuer wie möglich zu verkaufen!";
		mText[85] = "Entwickle deine Firma, um mehr Geld zu verdienen!";
		mText[86] = "Erziel die Leistungen und bekomm die Diamanten als Lohn!";
		mText[87] = "Erziel die Leistungen und bekomm die Geld als Lohn!";
		mText[88] = "Information über die Werbungen!";
		mText[89] = "Erfüll die Aufgaben und bekomm zusätzliche Diamanten!";
		mText[90] = "Erfüll die Aufgaben und bekomm zusätzliche Geld!";
		mText[91] = "Caronado";
		mText[92] = "Giant";
		// The escaped quotes become real quote characters around the inserted value.
		mText[93] = "Aisan";
		mText[94] = "Stratos";
		mText[95] = "Vector";
		mText[96] = "Vulcan";
		mText[97] = "Olsen";
		// Keys 121 and 122 form another diamonds-versus-money pair with otherwise identical
		// wording.
		mText[98] = "Sceo";
		mText[99] = "Revton";
		mText[100] = "Zu erledigende Tätigkeiten: %v";
		mText[101] = "Das Auto muss geputzt werden!";
		mText[102] = "Möchtest du den Auftrag auf jeden Fall ausführen?";
		mText[103] = "Möchtest du dieses Auto auf jeden Fall kaufen?";
		mText[104] = "Möchtest du dieses Auto auf jeden Fall verkaufen?";
		// From here to key 177, keys come in pairs. Each even key holds a task's instruction and
		// the next odd key holds its progress line with a %v counter. For example, 128 "Verdien"
		// pairs with 129 "Verdient: %v".
		mText[105] = "Wählst du diese Werbung auf jeden Fall aus?";
		mText[106] = "Bist du sicher, dass du den Parkplatz entfernen möchtest?";
		mText[107] = "Bist du sicher, dass du das Spiel beenden möchtest?";
		mText[108] = "Möchtest du dich mit Facebook verbinden, um die Leistungen zugänglich zu machen oder Bekannte ins Spiel einzuladen?";
		mText[109] = "Möchtest du die Verbindung mit Facebook trennen?";
		mText[110] = "Möchtest du dich mit Google Play verbinden, um deine Leistungen im Verhältnis zu anderen zu vergleichen?";
		mText[111] = "Möchtest du die Verbindung mit Google Play trennen?";
		mText[112] = "Möchtest du dich mit Game Center verbinden, um deine Leistungen im Verhältnis zu anderen zu verfolgen?";
		mText[113] = "Möchtest du die Verbindung mit Game Center trennen?";
		mText[114] = "Möchtest du die Werbungen völlig ausschalten?";
		mText[115] = "Möchtest du die früher gekauften Sachen wiederherstellen?";
		mText[116] = "Möchtest du \"%v\" wirklich löschen?";
		mText[117] = "Du hast kein freies Billboard!";
		mText[118] = "Du hast keinen freien Platz für ein Billboard. Vergrößer das Gebiet, um mehr Billboards zu kaufen.";
		mText[119] = "Du hast keinen freien Platz. Versuch die Gebäude umzustellen. Du kannst auch den Parkplatz entfernen  oder das Gebiet vergrößern.";
		mText[120] = "Du kannst den Parkplatz nicht entfernen, wenn sich ein Auto darauf befindet!";
		mText[121] = "Im Büro ist eine neue Aufgabe verfügbar. Prüf, wofür du neue Diamenten bekommen kannst.";
		mText[122] = "Im Büro ist eine neue Aufgabe verfügbar. Prüf, wofür du neue Geld bekommen kannst.";
		mText[123] = "Die neuen Trends sind erschienen. Prüfe, wonach die Kunden jetzt am meisten suchen.";
		mText[124] = "Ein Spieler mit diesem Namen existiert bereits.";
		// The percent sign here is plain text in "100%", not a value marker, because no v follows
		// it.
		mText[125] = "Ich lade dich zu diesem Spiel ein!";
		mText[126] = "Lade deine Bekannten zum Spiel ein!";
		mText[127] = "Die beste Leistung";
		mText[128] = "Verdien";
		mText[129] = "Verdient: %v";
		mText[130] = "Sammle die Punkte";
		mText[131] = "Gesammelte Punkte: %v";
		mText[132] = "Kauf die Gebäude";
		mText[133] = "Gekaufte Gebäude: %v";
		mText[134] = "Mach eine Verbesserung";
		mText[135] = "Gemachte Verbesserung: %v";
		mText[136] = "Kauf den Service";
		mText[137] = "Eingelöster Service: %v";
		mText[138] = "Kauf die Lizenz";
		mText[139] = "Gekaufte Lizenz: %v";
		mText[140] = "Beende die Aufgaben";
		mText[141] = "Beendete Aufgaben: %v";
		mText[142] = "Vermiete die Werbung";
		mText[143] = "Vermietete Werbung: %v";
		mText[144] = "Führ die Aufträge aus";
		mText[145] = "Ausgeführte Aufträge: %v";
		mText[146] = "Verkauf die Autos";
		mText[147] = "Verkaufte Autos: %v";
		mText[148] = "Verkauf in Trends 100%";
		mText[149] = "Verkauft in Trends 100%: %v";
		mText[150] = "Reparier die Räder";
		mText[151] = "Reparierte Räder: %v";
		mText[152] = "Reparier die Fahrgestelle";
		mText[153] = "Reparierte Fahrgestelle: %v";
		mText[154] = "Reparier die Motoren";
		// Keys 178 to 215 keep the even/odd pairing, but the odd line reports a one-time purchase
		// and carries no marker. For example, 178 asks to buy the paint shop and 179 says it was
		// bought.
		mText[155] = "Reparierte Motoren: %v";
		mText[156] = "Reparier die Elektrik";
		mText[157] = "Reparierte Elektrik: %v";
		mText[158] = "Putz die Autos";
		mText[159] = "Geputzte Autos: %v";
		mText[160] = "Reinige die Autos";
		mText[161] = "Gereinigte Autos: %v";
		mText[162] = "Wachs die Autos ein";
		mText[163] = "Gewachste Autos: %v";
		mText[164] = "Ӓnder die Farbe";
		mText[165] = "Geänderte Farbe: %v";
		mText[166] = "Trage die Details auf";
		mText[167] = "Aufgetragene Details: %v";
		mText[168] = "Trage die Grafiken auf";
		mText[169] = "Aufgetragene Grafiken: %v";
		mText[170] = "Tune den Motor";
		mText[171] = "Getunter Motor: %v";
		mText[172] = "Tune die Aufhängung";
		mText[173] = "Getunte Aufhängung: %v";
		mText[174] = "Tune die Felgen";
		mText[175] = "Getunte Felgen: %v";
		mText[176] = "Tune die Spoiler";
		mText[177] = "Getunte Spoiler: %v";
		mText[178] = "Kauf die Lackererei";
		mText[179] = "Die Lackererei gekauft";
		mText[180] = "Kauf das Tuning";
		// Keys 204 to 215 cover six brands, one pair each. Brand 91, which sits first in the name
		// list, has no pair here.
		mText[181] = "Das Tuning gekauft";
		mText[182] = "Kauf den Service in der Werkstatt: Fahrgestell";
		mText[183] = "Service in der Werkstatt wurde gekauft: Fahrgestell"; 
		mText[184] = "Kauf den Service in der Werkstatt: Motor";
		mText[185] = "Service in der Werkstatt wurde gekauft: Motor"; 
		mText[186] = "Kauf den Service in der Werkstatt: Elektrik";
		mText[187] = "Service in der Werkstatt wurde gekauft: Elektrik";
		mText[188] = "Kauf den Service in der Waschanlage: Reinigung";
		mText[189] = "Service in der Waschanlage wurde gekauft: Reinigung";
		mText[190] = "Kauf den Service in der Waschanlage: Wachsen";
		mText[191] = "Service in der Waschanlage wurde gekauft: Wachsen";
		mText[192] = "Kauf den Service in der Lackiererei: Details";
		// Keys 216 to 249 return to instruction-and-counter pairs. Several repeat earlier wording
		// (222/223 equal 150/151), yet they are stored under separate keys.
		mText[193] = "Service in der Lackiererei wurde gekauft: Details";
		mText[194] = "Kauf den Service in der Lackiererei: Grafik";
		mText[195] = "Service in der Lackiererei wurde gekauft: Grafik";
		mText[196] = "Kauf den Service im Tuning: Aufhängung";
		mText[197] = "Service im Tuning wurde gekauft: Aufhängung";
		mText[198] = "Kauf den Service im Tuning: Felgen";
		mText[199] = "Service im Tuning wurde gekauft: Felgen";
		mText[200] = "Kauf den Service im Tuning: Spoiler";
		mText[201] = "Service im Tuning wurde gekauft: Spoiler";
		mText[202] = "Kauf ein Gebiet";
		mText[203] = "Gebiet wurde gekauft";
		mText[204] = "Kauf die Lizenz: Aisan";
		mText[205] = "Lizenz wurde gekauft: Aisan";
		mText[206] = "Kauf die Lizenz: Stratos";
		mText[207] = "Lizenz wurde gekauft: Stratos";
		mText[208] = "Kauf die Lizenz: Vector";
		mText[209] = "Lizenz wurde gekauft: Vector";
		mText[210] = "Kauf die Lizenz: Vulcan";
		mText[211] = "Lizenz wurde gekauft: Vulcan";
		mText[212] = "Kauf die Lizenz: Olsen";
		mText[213] = "Lizenz wurde gekauft: Olsen";
		mText[214] = "Kauf die Lizenz: Sceo";
		mText[215] = "Lizenz wurde gekauft: Sceo";
		mText[216] = "Reparier das Auto";
		mText[217] = "Das Auto wurde repariert: %v";
		mText[218] = "Verkauf das Auto";
		mText[219] = "Das Auto wurde verkauft: %v";
		mText[220] = "Verkauf das Auto mit 100 % Trend";
		mText[221] = "Das Auto mit 100 % Trend wurde verkauft: %v";
		mText[222] = "Reparier die Räder";
		mText[223] = "Reparierte Räder: %v";
		mText[224] = "Reparier das Fahrgestell";
		mText[225] = "Das Fahrgestell wurde repariert: %v";
		mText[226] = "Reparier den Motor";
		// Keys 250 to 257 pair a short title on the even key with a completion sentence naming the
		// same title on the odd key.
		mText[227] = "Reparierter Motor: %v";
		mText[228] = "Reparier die Elektrik";
		mText[229] = "Reparierte Elektrik: %v";
		mText[230] = "Putz das Auto";
		mText[231] = "Geputztes Auto: %v";
		mText[232] = "Reinige die Polsterung";
		mText[233] = "Gereinigte Polsterung: %v";
		mText[234] = "Wachs die Karosserie ein";
		// Keys 258 to 308 are tutorial lines stored under consecutive keys.
		mText[235] = "Gewachste Karosserie: %v";
		mText[236] = "Ӓnder die Farbe";
		mText[237] = "Geänderte Farbe: %v";
		mText[238] = "Trage Details auf";
		mText[239] = "Aufgetragene Details: %v";
		// Keys 263 and 264 differ only in whether diamonds are offered as a payment; 305 and 306
		// follow the same split.
		mText[240] = "Trage Grafik auf";
		mText[241] = "Aufgetragene Grafik: %v";
		mText[242] = "Tune den Motor";
		mText[243] = "Getunter Motor: %v";
		mText[244] = "Tune die Aufhängung";
		// Keys 268 and 269 are a pair whose only difference is the verb, "Drück" (press) versus
		// "Klick" (click). The hints at 309/310, 312/313 and 316/317 are split the same way.
		mText[245] = "Getunte Aufhängung: %v";
		mText[246] = "Tune die Felgen";
		mText[247] = "Getunte Felgen: %v";
		mText[248] = "Tune die Spoiler";
		mText[249] = "Getunte Spoiler: %v";
		mText[250] = "Diner Mania";
		mText[251] = "Diner Mania Werbung wurde beendet";
		mText[252] = "CMS";
		mText[253] = "Car Mechanic Simulator 2014 Werbung wurde beendet";
		mText[254] = "Farm Fix";
		mText[255] = "Farm Fix Simulator 2014 Werbung wurde beendet";
		mText[256] = "Truck Fix";
		mText[257] = "Truck Fix Simulator 2014 Werbung wurde beendet";
		mText[258] = "Herzlich Willkommen im Speil Car Mechanic Manager.";
		mText[259] = "Das ist dein Büro. Hier verwaltest du die verschiedenen Elemente des Spiels.";
		mText[260] = "Zum Anfang müssen wir uns um die Möglichkeiten der Reparatur von Autos kümmern.";
		mText[261] = "Hier kontrollierst du die Entwicklung deiner Firma. Fange mit Einkäufen an.";
		mText[262] = "Wähl das Gebäude Werkstatt aus.";
		mText[263] = "Jede Sache kann man für Geld oder Diamanten kaufen.";
		mText[264] = "Jede Sache kann man für Geld kaufen.";
		mText[265] = "Das Gebäude kann auf einen beliebigen, freien Platz verschoben werden.";
		mText[266] = "Später wird man das Gebiet der Firma vergrößern können, um mehr Gebäude zuplazieren.";
		mText[267] = "Verschieb die Gebäude in beliebiger Richtung.";
		mText[268] = "Prima! Drück ganz egal wohin außerhalb des Gebäudes, um diese Lage zu bestätigen.";
		mText[269] = "Prima! Klick ganz egal wohin außerhalb des Gebäudes, um diese Lage zu bestätigen.";
		mText[270] = "Lass uns prüfen, was wir in unserer Werkstatt machen können.";
		mText[271] = "Wir fangen mit der ersten Stufe an. Je höher die Stufe ist, desto schneller ist die Arbeit und desto mehre Servicearten können wir haben.";
		mText[272] = "Hier kann man die Stufe des Gebäudes vergrößern.";
		mText[273] = "Momentan kann man nur die Räder reparieren.  Andere Services muss man sich verdienen.";
		mText[274] = "Wir werden jetzt einen Parkplatz kaufen!";
		mText[275] = "Der Parkplatz ist bei der großen Menge von reparierten Autos nützlich.";
		mText[276] = "Wir haben schon die Werkstatt und den Parkplatz - jetzt der erste Auftrag!";
		mText[277] = "Das ist eine Liste der Reparaturen von Autos. Ein Kunde wartet schon!";
		mText[278] = "Bei diesem Auto muss man die Räder reparieren. Jeder ausgeführter Service gibt Punkte für die nächste Stufe und Geld.";
		mText[279] = "Gleich wird das Auto vom Kunden geliefert...";
		mText[280] = "Es ist schon da! Plaziere das Auto in die Werkstatt.";
		mText[281] = "Über dem Auto sieht man die aktuell verfügbaren Services. Führ den Räder-Service aus.";		
		mText[282] = "Der Service dauert ziemlich lang. Wir können diese Zeit bedeutend mit der Vergrößerung der Stufe verkürzen.";
		mText[283] = "Glückwunsch! Der erste Service wurde beendet.";
		mText[284] = "Wir geben das Auto jetzt dem zufriedenen Kunden zurück. Wir bekommen erste verdiente Punkte und Geld.";
		mText[285] = "Man muss die Firma entfalten. Kaufen wir das nächste Gebäude!";
		// Keys 309 to 328 are short action hints, each wrapped in parentheses as part of the text
		// itself.
		mText[286] = "Autos verschmutzen ständig. Eine Waschanlage ist eine gute Idee für die zusätzlichen Gewinne.";
		mText[287] = "Wir können selbst die Autos kaufen und dann verkaufen.";
		mText[288] = "Die verkauften Autos können wir so modernisieren, um so viel Geld wie möglich zu verdienen.";
		mText[289] = "Es gibt das erste Verkaufsangebot, lass es uns kaufen!";
		mText[290] = "Es wird eine Weile dauern, bis wir das gekaufte Auto bekommen...";
		mText[291] = "Plaziere das Auto in die Werkstatt.";		
		mText[292] = "Das Auto wurde schon repariert, putzen wir es, um mehr Geld zu verdienen.";
		mText[293] = "Fang mit dem Autowaschen an.";		
		mText[294] = "Das ist alles, was wir vorerst machen können. Es lohnt sich, andere Gebäude zu kaufen, um den anhaltenden Trends zu folgen.";
		// From here to 328, each hint names one single action, with no press-or-click variant.
		mText[295] = "Ein Auto, das gemäß der folgenden Trends modernisiert wurde, kann man für einen hohen Preis verkaufen. Trends kann man jederzeit prüfen.";
		mText[296] = "In Trends-Sektion sehen wir nur die Autos, für die wir die Lizenz haben. Momentan sehen wir nur die Informationen über ein Modell.";
		mText[297] = "Lass uns prüfen, ob unser Auto dem anhaltenden Trend entsprechend ist.";
		mText[298] = "Wenn wir mehr Elemente, die den Trends entsprechend sind, haben, dann verdienen wir mehr. 100% der entsprechenden Elemente bedeutet Doppelgewinn.";
		mText[299] = "Kaufen wir die nächste Lizenz.";
		mText[300] = "Wir wählen die Lizenz für die Reparatur vom Auto Giant aus.";
		mText[301] = "Wir können eine Fläche für die Werbungen vermieten. Das ist immer ein zusätlicher Gewinn.";
		mText[302] = "Zuerst müssen wir ein Billboard kaufen.";
		mText[303] = "Jetzt können wir die Werbefläche vermieten.";
		mText[304] = "Wir haben schon das erste Angebot bekommen. Wir sollten jede Gelegenheit des Gewinns ausnutzen – vermieten wir!";
		mText[305] = "Bei der Erfüllung der Aufgaben bekommen wir zusätzliche Punkte und Diamante.";
		// Keys 329 to 341 are short first-person lines stored under consecutive keys.
		mText[306] = "Bei der Erfüllung der Aufgaben bekommen wir zusätzliche Punkte und Geld.";
		mText[307] = "Hier findest du die genauen Statistiken der ganzen Karriere. Die Daten werden fortlaufend aktualisiert.";
		mText[308] = "Du weißt schon alles, was erforderlich ist, um diese Firma zu führen. Viel Erfolg!";
		mText[309] = "(Drück irgendwo, um fortzufahren)";
		mText[310] = "(Klick irgendwo, um fortzufahren)";
		mText[311] = "(Markiere das Büro)";
		mText[312] = "(Drück hier)";		
		mText[313] = "(Klick hier)";
		mText[314] = "(Markier die Werkstatt)";
		mText[315] = "(Verschieb das Gebäude)";
		mText[316] = "(Drück irgendwo, außerhalb der Werkstatt)";
		mText[317] = "(Klick irgendwo, außerhalb der Werkstatt)";
		mText[318] = "(Warte auf den Autotransporter)";
		// Same text as key 127, kept as its own entry.
		mText[319] = "(Markier das Auto)";
		// Keys 343 to 417 come in 25 triples: a title, a goal, then a completion line. For
		// example, 343 is the title, 344 reads "Verdiene 1 000 000 $" and 345 reports it done. The
		// counts are literal text, not markers, so changing a target means editing both the goal
		// and the completion line.
		mText[320] = "(Greif und zieh das Auto)";
		mText[321] = "(Fang mit dem Service an)";		
		mText[322] = "(Warte auf das Ende des Services)";		
		mText[323] = "(Kauf das Gebäude)";
		mText[324] = "(Kauf den Parkplatz)";
		mText[325] = "(Kauf die Lizenz)";
		mText[326] = "(Kauf das Auto)";
		// The count 6 appears in both this goal and the completion line at 351, so the two must
		// change together.
		mText[327] = "(Nimm den Auftrag an)";
		mText[328] = "(Vermiete die Werbung)";
		mText[329] = "Das bin ich.";
		mText[330] = "Ich liebe diese Arbeit.";
		mText[331] = "Die Autos sind meine Leidenschaft.";
		mText[332] = "Ich sollte mich bestätigt fühlen... Aber auf was zähle ich?";
		// Goal 16 here and its completion line at 357 share the number, as do 359 and 360 with 7.
		mText[333] = "Und was habe ich davon?";
		mText[334] = "Ach ja... es gibt die Diplome...";
		mText[335] = "Wieder Diplome... mehr Diplome...";
		mText[336] = "Aber... denken wir daran...";
		mText[337] = "Ich und die Werkstatt - das ist OK...";
		mText[338] = "Entfernen wir den Leiter...";
		mText[339] = "Ja!";
		mText[340] = "Es geht eben darum!";
		mText[341] = "Es ist die Zeit gekommen, eine eigene Firma zu gründen!";
		mText[342] = "Die beste Leistung";
		mText[343] = "Dicker Fisch";
		mText[344] = "Verdiene 1 000 000 $";
		mText[345] = "1 000 000 $ wurden verdient";
		mText[346] = "Eifriger Sammler";
		mText[347] = "Sammle 5000 Punkte";
		mText[348] = "5000 Punkte wurden gesammelt";
		mText[349] = "Einen unerschrockener Baumeister";
		mText[350] = "Kauf 6 Gebäude";
		// The "100%" here is literal text, like the one at key 148, and sits beside the literal
		// count 50; key 375 repeats both numbers.
		mText[351] = "6 Gebäude wurden gekauft";
		mText[352] = "Allerweltskerl";
		mText[353] = "Mach 30 Verbesserungen";
		// Keys 377 to 387 form four triples that share the 200 target, one each for wheels,
		// chassis, engine and electrics.
		mText[354] = "30 Verbesserungen wurden gemacht";
		mText[355] = "Auf ein Ziel konzentriert";
		mText[356] = "Kauf 16 Services auf";
		mText[357] = "16 Services wurden aufgekauft";
		mText[358] = "Sammler";
		mText[359] = "Kauf 7 Lizenzen";
		mText[360] = "7 Lizenzen wurden gekauft";
		mText[361] = "Zu allem bereit";
		mText[362] = "Beende 20 Aufgaben";
		mText[363] = "20 Aufgaben wurden beendet";
		mText[364] = "Werbefresser";
		mText[365] = "Beende 20 Werbungen";
		// The three car-wash triples from 388 to 396 share the 150 target.
		mText[366] = "20 Werbungen wurden beendet";
		mText[367] = "Virtuose des Services";
		mText[368] = "Erfülle 100 Aufträge";
		mText[369] = "100 Aufträge wurden erfüllt";
		mText[370] = "Titan der Arbeit";
		mText[371] = "Verkauf 100 Autos";
		mText[372] = "100 Autos wurden verkauft";
		mText[373] = "Immer in sein";
		mText[374] = "Verkauf 50 Autos in 100% Trends";
		// The paint-shop triples from 397 to 405 and the tuning triples from 406 to 417 share the
		// 100 target.
		mText[375] = "50 Autos wurden in 100 % Trends verkauft";
		mText[376] = "Wahnsinniger Vulkanisateur";
		mText[377] = "Reparier 200 mal die Räder";
		mText[378] = "Die Räder wurden 200 mal repariert";
		mText[379] = "Platin-Auspufftopf";
		mText[380] = "Reparier 200 mal die Fahrgestelle";
		mText[381] = "Die Fahrgestelle wurden 200 mal  repariert.";
		mText[382] = "Goldener Kolben";
		mText[383] = "Reparier 200 mal die Motoren";
		mText[384] = "Die Motoren wurden 200 mal   repariert";
		mText[385] = "Immer mit dem Strom";
		mText[386] = "Reparier 200 mal die Elektrik";
		mText[387] = "Die Elektrik wurde 200 mal repariert";
		mText[388] = "Bad-Liebhaber";
		mText[389] = "Wasch 150 Autos";
		mText[390] = "150 Autos wurden gewaschen";
		mText[391] = "Putzteufel";
		// Last triple. Key 417 below is the highest index written, and key 0 is never set here.
		mText[392] = "Reinige 150 Autos";
		mText[393] = "150 Autos wurden gereinigt";
		mText[394] = "Polier-Meister";
		mText[395] = "Wachs 150 Autos ein";
		mText[396] = "150 Autos wurde gewachst";
		mText[397] = "Maler-Artist";
		mText[398] = "Ӓnder 100 mal die Farbe";
		mText[399] = "Die Farbe wurde 100 mal geändert";
		mText[400] = "Liebhaber der Details";
		mText[401] = "Trag 100 mal die Details auf";
		mText[402] = "Die Details wurden 100 mal aufgetragen";
		mText[403] = "Graffitimeister";
		mText[404] = "Trag 100 mal die Grafiken auf";
		mText[405] = "Die Grafiken wurden 100 mal aufgetragen";
		mText[406] = "Schnell und Wütend";
		mText[407] = "Tune 100 mal den Motor";
		mText[408] = "Der Motor wurde 100 mal getunt";
		mText[409] = "Genie der Aufhängung";
		mText[410] = "Tune 100 mal die Aufhängung";
		mText[411] = "Die Aufhängung wurde 100 mal getunt";
		mText[412] = "Echter Kenner";
		mText[413] = "Tune 100 mal die Felgen";
		mText[414] = "Die Felgen wurde 100 mal getunt";
		mText[415] = "Rennfreak";
		mText[416] = "Tune 100 mal die Spoiler";
		// If mText is an array, it needs at least 418 slots for this assignment to succeed,
		// because index 417 is written.
		mText[417] = "Die Spoiler wurden 100 mal getunt";
	}
}
