/*
 * Fills a Polish text table by writing strings into numbered slots of mText, the array inherited
 * from Localization. Prepare is static and still reaches mText without an instance, so that table
 * is a static member shared by every user of the class hierarchy, not a per-object copy. Each slot
 * from 1 to 417 gets exactly one string, and the number is the only key, so identical Polish text
 * can sit under several numbers. Placeholder tokens such as %v, %v1 and %v2 are stored verbatim
 * inside the strings. Calling Prepare again overwrites the same slots with the same values.
 */
using UnityEngine;

/// <summary>
/// Declares no fields of its own, so an instance carries only what Localization provides; the
/// Polish strings arrive through the static Prepare, not through construction.
/// </summary>
public class LocalizationPolish : Localization 
{
	/// <summary>
	/// Creating an instance writes nothing into mText, so Prepare still has to be called before any
	/// Polish entry is present.
	/// </summary>
	public LocalizationPolish()
	{
		
	}
	
	/// <summary>
	/// Every entry is a plain assignment, so nothing is read from mText first, and order only
	/// matters for slot 2, which is built in steps. Slot 0 is never written here, and any slot
	/// above 417 keeps whatever it held before. The array must already have at least 418 elements
	/// when this runs, since a write past its end throws IndexOutOfRangeException.
	/// </summary>
	public static void Prepare()
	{
		mText[1] = "Zarządzaj serwisem samochodowym, lakiernią, myjnią\u00A0 oraz tuninguj samochody.";
		// The plain = resets slot 2 before the appends below, so a second call to Prepare rebuilds
		// the same text instead of doubling it; with += here instead, each call would tack another
		// full copy of the feature list onto the old one.
		mText[2] = "Kochasz samochody? Lubisz się nimi zajmować?";
		// Each += joins the piece straight onto the end, so each piece begins with its own line
		// break.
		mText[2] += "\nMycie, czyszczenie, woskowanie, zmiana koloru lakieru, naprawy – spełnij wszystkie życzenia klientów!";
		mText[2] += "\nKupuj używane samochody, naprawiaj je i sprzedawaj.";
		mText[2] += "\nChcesz zarobić więcej? Sprawdzaj Trendy i podrasuj samochody przed sprzedażą.";
		mText[2] += "\nNowe spoilery? Specjalne malowanie? A może tuning silnika?";
		mText[2] += "\nW Car Mechanic Manager to wszystko jest możliwe!";
		// The feature list that follows is plain text. Each item carries its own "- " prefix after
		// the line break, and nothing else adds bullets or indentation.
		mText[2] += "\nCechy gry:";
		mText[2] += "\n- 8 typów samochodów";
		mText[2] += "\n- 5 rodzajów budynków";
		mText[2] += "\n- 14 rodzajów serwisów";
		mText[2] += "\n- 40 poziomów ulepszeń";
		mText[2] += "\n- 37 specjalnych Zadań do wykonania";
		mText[2] += "\n- system zmieniających się Trendów";
		mText[2] += "\n- ponad milion kombinacji wizualnych samochodów";
		mText[2] += "\n- nieograniczona możliwość rozbudowy firmy";
		mText[2] += "\n- zakup billboardów i wynajmowanie powierzchni reklamowych";
		// The commas are part of one stored string, so the whole keyword list is a single entry
		// rather than one slot per word.
		mText[3] = "samochód, napraw, warsztat, tuning, pomaluj, mechanik, symulator, fix it, menadżer";

		mText[4] = "Ładowanie...";
		// The dollar sign sits directly before the token, so with 1500 in place of %v the line
		// reads "Oferta: $1500".
		mText[5] = "Oferta: $%v";
		mText[6] = "Czekam na ofertę...";
		mText[7] = "Trendy";
		mText[8] = "Nowe Trendy za: %v";
		mText[9] = "Samochód";
		mText[10] = "Zlecenie zakończone";
		mText[11] = "Sprzedaj";
		// Two numbered tokens let one line carry two values, and the % after %v2 is a literal
		// percent sign; with %v1 as 3 and %v2 as 75 the line reads "Zgodne z Trendem: 3 (75%)".
		mText[12] = "Zgodne z Trendem: %v1 (%v2%)";
		mText[13] = "Kup";
		mText[14] = "Ulepsz";

		mText[15] = "Opcje";
		mText[16] = "Graj";
		// A single %v token; slot 49 instead uses numbered tokens and an embedded \n, so the
		// requirement and its level land on two separate lines.
		mText[17] = "Wyjście";
		mText[18] = "Diamenty";
		mText[19] = "Autorzy";
		mText[20] = "Menu";
		mText[21] = "Menu główne";
		mText[22] = "Wydawca";
		mText[23] = "Zespół";
		mText[24] = "Muzyka";
		mText[25] = "Dźwięki";
		mText[26] = "Specjalne podziękowania";
		mText[27] = "Nawierzchnia";
		mText[28] = "Ogrodzenie";

		mText[29] = "Wymagany Poziom: %v";
		// The platform and service names in slots 62 and 63 are stored unchanged, not translated.
		mText[30] = "Google Play";
		mText[31] = "Game Center";
		// Same text as slot 51 under a different number, so editing one of the two leaves the
		// other untouched.
		mText[32] = "Co jakiś czas w grze będą wyświetlane reklamy. Za każdą reklamę otrzymasz w nagrodę jeden Diament.";
		mText[33] = "Czy chcesz obejrzeć reklamę i otrzymać dodatkowy Diament?";
		mText[34] = "Przywróć zakupy";
		mText[35] = "Rozłącz";
		mText[36] = "Połącz";
		mText[37] = "Wyłącz reklamy";
		mText[38] = "Polecane gry";
		mText[39] = "Pełny ekran";
		mText[40] = "Profile";
		mText[41] = "Dodaj profil";
		mText[42] = "Zmień";
		// Repeats slot 13, as slot 74 repeats slot 7; each number is its own entry even when the
		// words match.
		mText[43] = "Czy na pewno chcesz przerwać tutorial?";
		
		
		mText[44] = "Teren";
		
		mText[45] = "Billboard";
		mText[46] = "Musisz najpierw kupić Billboard!";
		mText[47] = "Aktualnie nie ma żadnej oferty!";
		
		//Buildings
		mText[48] = "Poziom %v";
		mText[49] = "Wymagane: %v1\nPoziom %v2";

		mText[50] = "Warsztat";
		mText[51] = "Silnik";
		mText[52] = "Podwozie";
		// Car model names keep their original spelling. Six of them reappear inside the licence
		// texts at slots 204 to 215 and one in slot 300, so renaming a model here also means
		// editing those strings.
		mText[53] = "Koła";
		mText[54] = "Elektryka";
		mText[55] = "Myjnia";
		mText[56] = "Mycie";
		mText[57] = "Czyszczenie";
		mText[58] = "Woskowanie";
		mText[59] = "Lakiernia";
		mText[60] = "Kolor";
		mText[61] = "Detale";
		// The token here stands for a count of pending jobs, so it carries a plain number.
		mText[62] = "Grafika";
		mText[63] = "Tuning";
		mText[64] = "Silnik";
		mText[65] = "Zawieszenie";
		mText[66] = "Felgi";
		mText[67] = "Spoilery";
		mText[68] = "Biuro";
		mText[69] = "Parking";
		mText[70] = "Wejście";
		mText[71] = "Zlecenia";
		mText[72] = "Giełda";
		mText[73] = "Licencje";
		mText[74] = "Trendy";
		mText[75] = "Kup";
		
		mText[76] = "Osiągnięcie";
		mText[77] = "Osiągnięcia";
		mText[78] = "Reklama";

		mText[79] = "Zadanie";
		mText[80] = "Zadania";

		//Hints
		mText[81] = "Wybierz samochód i wykonaj wszystkie niezbędne Serwisy!";
		mText[82] = "Kup samochód, napraw go i zmodernizuj. Sprzedaj z maksymalnym zyskiem!";
		mText[83] = "Wykup Licencje, aby naprawiać więcej typów samochodów!";
		mText[84] = "Sprawdzaj Trendy i modernizuj samochody tak, żeby sprzedać je jak najdrożej!";
		mText[85] = "Rozwijaj swoją firmę, aby zarabiać coraz więcej!";
		// From here to 177 the slots come in pairs: an even slot with the goal as an order, and
		// the next odd slot with the past-tense progress line holding a %v token, e.g. 128 "Zarób"
		// and 129 "Zarobiono: %v". Slot 127 stands outside this pairing.
		mText[86] = "Zdobywaj Osiągnięcia i odbierz Diamenty w nagrodę!";
		mText[87] = "Zdobywaj Osiągnięcia i odbierz Pieniądze w nagrodę!";
		mText[88] = "Informacja o Reklamach!";
		mText[89] = "Wykonuj Zadania i zdobywaj dodatkowe Diamenty!";
		mText[90] = "Wykonuj Zadania i zdobywaj dodatkowe Pieniądze!";
		
		//Cars
		mText[91] = "Caronado";
		mText[92] = "Giant";
		mText[93] = "Aisan";
		mText[94] = "Stratos";
		mText[95] = "Vector";
		mText[96] = "Vulcan";
		mText[97] = "Olsen";
		mText[98] = "Sceo";
		mText[99] = "Revton";
		
		//Orders
		mText[100] = "Czynności do wykonania: %v";
		mText[101] = "Samochód musi zostać umyty!";

		mText[102] = "Na pewno chcesz wykonać to Zlecenie?";
		mText[103] = "Na pewno chcesz kupić ten samochód?";
		mText[104] = "Na pewno chcesz sprzedać ten samochód?";
		mText[105] = "Na pewno wybierasz tą Reklamę?";
		
		mText[106] = "Czy na pewno chcesz usunąć parking?";
		mText[107] = "Czy na pewno chcesz wyjść z gry?";
		mText[108] = "Czy chcesz połączyć się z Facebook, żeby udostępniać osiągnięcia lub zapraszać znajomych do gry?";
		mText[109] = "Czy chcesz rozłączyć się z Facebook?";
		mText[110] = "Czy chcesz połączyć się z Google Play, żeby śledzić swoje osiągnięcia względem innych?";
		mText[111] = "Czy chcesz rozłączyć się z Google Play?";
		mText[112] = "Czy chcesz połączyć się z Game Center, żeby śledzić swoje osiągnięcia względem innych?";
		mText[113] = "Czy chcesz rozłączyć się z Game Center?";
		mText[114] = "Czy chcesz całkowicie wyłączyć reklamy w grze?";
		mText[115] = "Czy chcesz przywrócić zakupione wcześniej rzeczy?";
		// The escaped quotes are part of the text, so a profile named Jan shows as "Jan" inside
		// the question.
		mText[116] = "Czy na pewno chcesz usunąć profil \"%v\"?";
		
		//Messages
		mText[117] = "Nie masz wolnego Billboardu!";
		mText[118] = "Nie masz wolnego miejsca na Billboard. Powiększ teren aby zakupić więcej Billboardów.";
		mText[119] = "Nie masz wolnego miejsca. Spróbuj przestawić budynki. Możesz także usunąć parking lub powiększyć teren.";
		mText[120] = "Nie możesz usunąć parkingu, gdy ustawiony jest na nim samochód!";
		
		mText[121] = "W Biurze dostępne jest nowe Zadanie. Sprawdź za co możesz zdobyć dodatkowe Diamenty.";
		mText[122] = "W Biurze dostępne jest nowe Zadanie. Sprawdź za co możesz zdobyć dodatkowe Pieniądze.";
		mText[123] = "Pojawiły się nowe Trendy. Sprawdź, czego teraz najbardziej poszukują klienci.";
		mText[124] = "Profil o takiej nazwie już istnieje!";
		mText[125] = "Zapraszam Cię do zagrania w tą grę!";
		mText[126] = "Zaproś swoich znajomych do gry!";

		mText[127] = "Najlepszy wynik";
		mText[128] = "Zarób";
		mText[129] = "Zarobiono: %v";
		mText[130] = "Zgromadź Punkty";
		mText[131] = "Zgromadzono Punkty: %v";
		mText[132] = "Zakup Budynki";
		mText[133] = "Zakupiono Budynki: %v";
		mText[134] = "Wykonaj Ulepszenie";
		mText[135] = "Wykonano Ulepszenia: %v";
		mText[136] = "Wykup Serwisy";
		mText[137] = "Wykupiono Serwisy: %v";
		mText[138] = "Zakup Licencje";
		mText[139] = "Zakupiono Licencje: %v";
		mText[140] = "Ukończ Zadania";
		mText[141] = "Ukończono Zadania: %v";
		mText[142] = "Wynajmij Reklamę";
		mText[143] = "Wynajęto Reklamę: %v";
		mText[144] = "Wykonaj Zlecenia";
		mText[145] = "Wykonano Zlecenia: %v";
		mText[146] = "Sprzedaj samochody";
		mText[147] = "Sprzedano samochody: %v";
		mText[148] = "Sprzedaj w Trendach 100%";
		mText[149] = "Sprzedano w Trendach 100%: %v";
		mText[150] = "Napraw Koła";
		mText[151] = "Naprawiono Koła: %v";
		mText[152] = "Napraw Podwozia";
		mText[153] = "Naprawiono Podwozia: %v";
		mText[154] = "Napraw Silniki";
		mText[155] = "Naprawiono Silniki: %v";
		mText[156] = "Napraw Elektrykę";
		mText[157] = "Naprawiono Elektrykę: %v";
		mText[158] = "Umyj samochody";
		mText[159] = "Umyto samochody: %v";
		mText[160] = "Wyczyść samochody";
		mText[161] = "Wyczyszczono samochody: %v";
		mText[162] = "Nawoskuj samochody";
		mText[163] = "Nawoskowano samochody: %v";
		mText[164] = "Zmień Kolor";
		mText[165] = "Zmieniono Kolor: %v";
		mText[166] = "Nałóż Detale";
		mText[167] = "Nałożono Detale: %v";
		mText[168] = "Nałóż Grafiki";
		mText[169] = "Nałożono Grafiki: %v";
		// Same text as slot 150, and 236 repeats 164; each number is a separate entry even where
		// the wording matches.
		mText[170] = "Stuninguj Silnik";
		mText[171] = "Stuningowano Silnik: %v";
		mText[172] = "Stuninguj Zawieszenie";
		mText[173] = "Stuningowano Zawieszenie: %v";
		mText[174] = "Stuninguj Felgi";
		mText[175] = "Stuningowano Felgi: %v";
		mText[176] = "Stuninguj Spoilery";
		mText[177] = "Stuningowano Spoilery: %v";

		mText[178] = "Kup Lakiernię";
		mText[179] = "Kupiono Lakiernię";
		mText[180] = "Kup Tuning";
		mText[181] = "Kupiono Tuning";
		mText[182] = "Kup Serwis w Warsztacie: Podwozie";
		mText[183] = "Zakupiono Serwis w Warsztacie: Podwozie";
		mText[184] = "Kup Serwis w Warsztacie: Silnik";
		mText[185] = "Zakupiono Serwis w Warsztacie: Silnik";
		mText[186] = "Kup Serwis w Warsztacie: Elektryka";
		mText[187] = "Zakupiono Serwis w Warsztacie: Elektryka";
		mText[188] = "Kup Serwis w Myjni: Czyszczenie";
		mText[189] = "Zakupiono Serwis w Myjni: Czyszczenie";
		mText[190] = "Kup Serwis w Myjni: Woskowanie";
		mText[191] = "Zakupiono Serwis w Myjni: Woskowanie";
		mText[192] = "Kup serwis w Lakierni: Detale";
		mText[193] = "Zakupiono Serwis w Lakierni: Detale";
		mText[194] = "Kup Serwis w Lakierni: Grafika";
		mText[195] = "Zakupiono Serwis w Lakierni: Grafika";
		mText[196] = "Kup Serwis w Tuningu: Zawieszenie";
		// Slots 250 to 257 pair a short title in each even slot with a completion message in the
		// next odd slot. The short form at 252 differs from the full title spelled out in 253, so
		// the two must be kept in step by hand.
		mText[197] = "Zakupiono Serwis w Tuningu: Zawieszenie";
		mText[198] = "Kup Serwis w Tuningu: Felgi";
		mText[199] = "Zakupiono Serwis w Tuningu: Felgi";
		mText[200] = "Kup Serwis w Tuningu: Spoilery";
		mText[201] = "Zakupiono Serwis w Tuningu: Spoilery";
		mText[202] = "Kup Teren";
		mText[203] = "Kupiono Teren";
		mText[204] = "Kup Licencję: Aisan";
		// Tutorial narration. Slots 268 and 269 are the same sentence, one with "Dotknij" (touch)
		// and one with "Kliknij" (click), and the hint pairs 309/310, 312/313 and 316/317 follow
		// the same pattern.
		mText[205] = "Kupiono Licencję: Aisan";
		mText[206] = "Kup Licencję: Stratos";
		mText[207] = "Kupiono Licencję: Stratos";
		mText[208] = "Kup Licencję: Vector";
		mText[209] = "Kupiono Licencję: Vector";
		mText[210] = "Kup Licencję: Vulcan";
		mText[211] = "Kupiono Licencję: Vulcan";
		mText[212] = "Kup Licencję: Olsen";
		mText[213] = "Kupiono Licencję: Olsen";
		mText[214] = "Kup Licencję: Sceo";
		mText[215] = "Kupiono Licencję: Sceo";
		mText[216] = "Napraw samochód";
		mText[217] = "Naprawiono samochód: %v";
		mText[218] = "Sprzedaj samochód";
		mText[219] = "Sprzedano samochód: %v";
		mText[220] = "Sprzedaj samochód z Trendem 100%";
		mText[221] = "Sprzedano samochód z Trendem 100%: %v";
		mText[222] = "Napraw Koła";
		mText[223] = "Naprawiono Koła: %v";
		mText[224] = "Napraw Podwozie";
		mText[225] = "Naprawiono Podwozie: %v";
		mText[226] = "Napraw Silnik";
		mText[227] = "Naprawiono Silnik: %v";
		mText[228] = "Napraw Elektrykę";
		mText[229] = "Naprawiono Elektrykę: %v";
		mText[230] = "Umyj samochód";
		mText[231] = "Umyto samochód: %v";
		mText[232] = "Wyczyść tapicerkę.";
		mText[233] = "Wyczyszczono tapicerkę: %v";
		mText[234] = "Nawoskuj karoserie";
		mText[235] = "Nawoskowano karoserię: %v";
		mText[236] = "Zmień Kolor";
		mText[237] = "Zmieniono Kolor: %v";
		mText[238] = "Nałóż Detal";
		mText[239] = "Nałożono Detal: %v";
		mText[240] = "Nałóż Grafikę";
		mText[241] = "Nałożono Grafikę: %v";
		mText[242] = "Tuninguj Silnik";
		// Each tutorial step is one slot, so reordering steps only means changing which number is
		// read, not moving text between slots.
		mText[243] = "Stuningowano Silnik: %v";
		mText[244] = "Tuninguj Zawieszenie";
		mText[245] = "Stuningowano Zawieszenie: %v";
		mText[246] = "Tuninguj Felgi";
		mText[247] = "Stuningowano Felgi: %v";
		mText[248] = "Tuninguj Spoilery";
		mText[249] = "Stuningowano Spoilery: %v";

		mText[250] = "Diner Mania";
		mText[251] = "Zakończono Reklamę Diner Mania";		
		mText[252] = "CMS";
		mText[253] = "Zakończono Reklamę Car Mechanic Simulator 2014";		
		mText[254] = "Farm Fix";
		// The parentheses are part of the stored hint text, not formatting added around it.
		mText[255] = "Zakończono Reklamę Farm Fix Simulator 2014";
		mText[256] = "Truck Fix";
		mText[257] = "Zakończono Reklamę Truck Fix Simulator 2014";


		//Tutorial
		mText[258] = "Witamy w grze Car Mechanic Manager.";
		mText[259] = "To Twoje Biuro. Tutaj zarządzasz różnymi elementami gry.";
		mText[260] = "Na początek musimy zadbać o możliwość naprawy samochodów.";
		mText[261] = "W tym miejscu kontrolujesz rozwój swojej firmy. Zacznijmy od zakupów.";
		mText[262] = "Wybierz budynek Warsztat.";
		mText[263] = "Każdą rzecz można kupić za Pieniądze lub za Diamenty.";
		mText[264] = "Każdą rzecz można kupić za Pieniądze.";
		mText[265] = "Budynek można przesunąć w dowolne, puste miejsce.";
		mText[266] = "Później będzie można powiększyć teren firmy, aby pomieścić więcej budynków.";
		mText[267] = "Przesuń budynek w dowolnym kierunku.";
		mText[268] = "Super! Dotknij gdziekolwiek poza budynkiem, aby zatwierdzić to położenie.";
		mText[269] = "Super! Kliknij gdziekolwiek poza budynkiem, aby zatwierdzić to położenie.";
		mText[270] = "Sprawdźmy, co możemy robić w naszym Warsztacie.";
		mText[271] = "Zaczynamy od pierwszego poziomu. Im wyższy poziom, tym szybsza praca i nowe rodzaje Serwisów.";
		// A short monologue split into one line per slot, 329 to 341, so each line can be shown on
		// its own.
		mText[272] = "Tutaj można zwiększyć poziom tego budynku.";
		mText[273] = "Na razie naprawiać można tylko Koła. Na inne Serwisy trzeba dopiero zapracować.";
		mText[274] = "Zakupimy teraz Parking!";
		mText[275] = "Parking przydaje się przy większej ilości naprawianych samochodów.";
		mText[276] = "Mamy już Warsztat i Parking - czas na pierwsze Zlecenie!";
		mText[277] = "To lista Zleceń na naprawy samochodów. Jeden klient już czeka!";
		mText[278] = "W tym samochodzie trzeba naprawić Koła. Każdy wykonany Serwis to Punkty do Poziomu oraz Pieniądze.";
		mText[279] = "Za chwilę samochód klienta zostanie dostarczony...";
		mText[280] = "Już jest! Przenieś samochód na Warsztat.";
		mText[281] = "Nad samochodem widać aktualnie dostępne Serwisy. Wykonaj Serwis Kół.";
		mText[282] = "Na razie Serwis trwa dość długo. Zwiększając poziom budynku znacznie skrócimy ten czas!";
		mText[283] = "Gratulacje! Pierwszy Serwis został ukończony.";
		mText[284] = "Oddamy teraz samochód zadowolonemu klientowi. Otrzymamy pierwsze zarobione Punkty i Pieniądze.";
		// Repeats slot 127. From 343 onward the achievements come in triples: a title, the goal,
		// and the completed form, e.g. 343, 344 and 345. That gives 25 triples ending at slot 417.
		mText[285] = "Trzeba rozwijać firmę. Zakupmy kolejny budynek!";
		mText[286] = "Samochody ciągle się brudzą. Myjnia to świetny pomysł na dodatkowe zyski.";
		mText[287] = "Możemy sami kupować samochody i potem je sprzedawać.";
		mText[288] = "Zakupiony samochód możemy tak przerobić, żeby zarobić jak najwięcej.";
		mText[289] = "Jest pierwsza oferta sprzedaży, kupujemy!";
		// The counts in these achievement texts are literal digits, not %v tokens, so the goal
		// line and the completed line of a triple have to be edited together to keep the same
		// number.
		mText[290] = "Chwilę potrwa, zanim dostarczą nam zakupiony samochód...";
		mText[291] = "Przenieś samochód na Warsztat.";
		mText[292] = "Samochód już jest naprawiony, umyjmy go, aby zarobić więcej.";
		mText[293] = "Rozpocznij mycie pojazdu.";
		mText[294] = "Na razie to wszystko co możemy zrobić. Warto kupować inne budynki, żeby wykorzystać panujące Trendy!";
		mText[295] = "Samochód zgodny z Trendami sprzedamy za wyższą cenę. Trendy możemy sprawdzić w każdej chwili.";
		mText[296] = "W Trendach widzimy tylko samochody na które mamy Licencje. Narazie widzimy informacje tylko o jednym modelu.";
		mText[297] = "Zobaczmy czy nasz samochód jest zgodny z aktualnym Trendem.";
		mText[298] = "Im więcej zgodnych z Trendem elementów, tym więcej zarobimy. 100% zgodnych elementów to podwójny zarobek!";
		mText[299] = "Zakupmy teraz kolejną Licencję.";
		mText[300] = "Wybieramy Licencję na naprawy samochodu Giant.";
		mText[301] = "Możemy wynajmować powierzchnie pod Reklamy. To zawsze jest dodatkowy zysk.";
		mText[302] = "Najpierw musimy kupić Billboard.";
		mText[303] = "Teraz możemy wynająć powierzchnię reklamową.";
		mText[304] = "Jest pierwsza oferta. Trzeba korzystać z każdej możliwości zarobku - wynajmujemy!";
		mText[305] = "Wykonując Zadania, dostaniemy dodatkowe Punkty oraz Diamenty.";
		mText[306] = "Wykonując Zadania, dostaniemy dodatkowe Punkty oraz Pieniądze.";
		mText[307] = "Tu znajdziesz dokładne statystyki całej kariery. Dane aktualizowane są na bieżąco.";
		mText[308] = "Wiesz już wszystko co jest potrzebne, aby poprowadzić ten biznes. Powodzenia!";
		
		//Tutorial hints

		mText[309] = "(Dotknij gdziekolwiek aby kontynuować)";
		mText[310] = "(Kliknij gdziekolwiek aby kontynuować)";
		mText[311] = "(Zaznacz Biuro)";
		mText[312] = "(Dotknij tutaj)";
		mText[313] = "(Kliknij tutaj)";
		mText[314] = "(Zaznacz Warsztat)";
		mText[315] = "(Przesuń budynek)";
		mText[316] = "(Dotknij gdziekolwiek poza Warsztatem)";
		// "200 razy" means "200 times"; the wording reuses the service names from slots 150 to
		// 157, in the same order: wheels, chassis, engines, electrics.
		mText[317] = "(Kliknij gdziekolwiek poza Warsztatem)";
		mText[318] = "(Zaczekaj na lawetę)";
		mText[319] = "(Zaznacz samochód)";
		mText[320] = "(Chwyć i przeciągnij samochód)";
		mText[321] = "(Rozpocznij Serwis)";
		mText[322] = "(Zaczekaj na koniec Serwisu)";
		mText[323] = "(Kup budynek)";
		mText[324] = "(Kup Parking)";
		mText[325] = "(Kup Licencję)";
		mText[326] = "(Kup samochód)";
		mText[327] = "(Przyjmij Zlecenie)";
		mText[328] = "(Wynajmij Reklamę)";

		mText[329] = "To ja.";
		mText[330] = "Kocham tę pracę.";
		mText[331] = "Samochody to moja pasja.";
		mText[332] = "Powinnam czuć się doceniona... Ale na co ja liczę?";
		mText[333] = "I co z tego mam?";
		mText[334] = "A tak... są dyplomy...";
		mText[335] = "Znowu dyplomy... jeszcze więcej dyplomów...";
		mText[336] = "Ale... pomyślmy...";
		mText[337] = "Ja i warsztat - to jest OK...";
		mText[338] = "Usuwamy szefa...";
		mText[339] = "Tak!";
		mText[340] = "O to właśnie chodzi!";
		mText[341] = "Czas zacząć własny biznes!";

		mText[342] = "Najlepszy wynik";
		mText[343] = "Gruba Ryba";
		mText[344] = "Zarób 1\u00A0000\u00A0000 $";
		mText[345] = "Zarobiono 1\u00A0000\u00A0000 $";
		mText[346] = "Gorliwy Zbieracz";
		mText[347] = "Zgromadź 5\u00A0000 Punktów";
		mText[348] = "Zgromadzono 5\u00A0000 Punktów";
		mText[349] = "Nieustraszony Budowniczy";
		mText[350] = "Zakup 6 Budynków";
		mText[351] = "Zakupiono 6 Budynków";
		mText[352] = "Złota Rączka";
		mText[353] = "Wykonaj 30 Ulepszeń";
		mText[354] = "Wykonano 30 Ulepszeń";
		// Last slot written by Prepare; any higher slot keeps whatever value it already held.
		mText[355] = "Skupiony na Celu";
		mText[356] = "Wykup 16 Serwisów";
		mText[357] = "Wykupiono 16 Serwisów";
		mText[358] = "Kolekcjoner";
		mText[359] = "Zakup 7 Licencji";
		mText[360] = "Zakupiono 7 Licencji";
		mText[361] = "Gotowy na Wszystko";
		mText[362] = "Ukończ 20 Zadań";
		mText[363] = "Ukończono 20 Zadań";
		mText[364] = "Reklamożerca";
		mText[365] = "Zakończ 20 Reklam";
		mText[366] = "Zakończono 20 Reklam";
		mText[367] = "Wirtuoz Serwisu";
		mText[368] = "Wykonaj 100 Zleceń";
		mText[369] = "Wykonano 100 Zleceń";
		mText[370] = "Tytan Pracy";
		mText[371] = "Sprzedaj 100 samochodów";
		mText[372] = "Sprzedano 100 samochodów";
		mText[373] = "Zawsze Na Topie";
		mText[374] = "Sprzedaj 50 samochodów w Trendach 100%";
		mText[375] = "Sprzedano 50 samochodów w Trendach 100%";
		mText[376] = "Szalony Wulkanizator";
		mText[377] = "Napraw 200 razy Koła";
		mText[378] = "Naprawiono 200 razy Koła";
		mText[379] = "Platynowy Tłumik";
		mText[380] = "Napraw 200 razy Podwozia";
		mText[381] = "Naprawiono 200 razy Podwozia";
		mText[382] = "Złoty Tłok";
		mText[383] = "Napraw 200 razy Silniki";
		mText[384] = "Naprawiono 200 razy Silniki";
		mText[385] = "Zawsze z Prądem";
		mText[386] = "Napraw 200 razy Elektrykę";
		mText[387] = "Naprawiono 200 razy Elektrykę";
		mText[388] = "Wielbiciel Kąpieli";
		mText[389] = "Umyj 150 samochodów";
		mText[390] = "Umyto 150 samochodów";
		mText[391] = "Czyścioch";
		mText[392] = "Wyczyść 150 samochodów";
		mText[393] = "Wyczyszczono 150 samochodów";
		mText[394] = "Mistrz Polerki";
		mText[395] = "Nawoskuj 150 samochodów";
		mText[396] = "Nawoskowano 150 samochodów";
		mText[397] = "Artysta Malarz";
		mText[398] = "Zmień 100 razy Kolor";
		mText[399] = "Zmieniono 100 razy Kolor";
		mText[400] = "Miłośnik Detali";
		mText[401] = "Nałóż 100 razy Detale";
		mText[402] = "Nałożono 100 razy Detale";
		mText[403] = "Mistrz Grafitti";
		mText[404] = "Nałóż 100 razy Grafiki";
		mText[405] = "Nałożono 100 razy Grafiki";
		mText[406] = "Szybki i Wściekły";
		mText[407] = "Stuninguj 100 razy Silnik";
		mText[408] = "Stuningowano 100 razy Silnik";
		mText[409] = "Geniusz Zawieszenia";
		mText[410] = "Stuninguj 100 razy Zawieszenie";
		mText[411] = "Stuningowano 100 razy Zawieszenie";
		mText[412] = "Prawdziwy Koneser";
		mText[413] = "Stuninguj 100 razy Felgi";
		mText[414] = "Stuningowano 100 razy Felgi";
		mText[415] = "Maniak Wyścigów";
		mText[416] = "Stuninguj 100 razy Spoilery";
		mText[417] = "Stuningowano 100 razy Spoilery";
	}
}
