/*
 * Loads the English text for the game's interface into the shared string table that the
 * Localization base class exposes as mText. Each string is stored under a fixed integer index, so
 * every caller that looks up a text by number gets the English wording. The class keeps no state
 * of its own: Prepare writes straight into the inherited table and does not need an instance. The
 * writes cover indexes 1 through 417 with no gaps, and index 0 is never written here.
 */
using UnityEngine;

/// <summary>
/// English variant of Localization. All of its content comes from the static Prepare method, which
/// fills the inherited table under the same index layout.
/// </summary>
public class LocalizationEnglish : Localization
{
	/// <summary>
	/// Adds nothing to the base constructor. Creating an instance does not load any text; Prepare
	/// must be called separately for the English strings to appear in mText.
	/// </summary>
	public LocalizationEnglish():base()
	{	
	}
	
	/// <summary>
	/// Assigns every English string to its index in mText, working in ascending index order. The
	/// table is shared and static, so calling this replaces whatever text any earlier writer stored
	/// under these indexes. Running it a second time gives the same result because each entry is
	/// assigned afresh rather than appended. Callers that need a text must run this before reading
	/// mText, or they will see whatever the table held beforehand.
	/// </summary>
	public static void Prepare()
	{
		// Entries 1 to 3 are the game's summary line, its long description and a comma-separated
		// keyword list. They are descriptive texts rather than labels used during play.
		mText[ 1] = "Manage a car service, paint shop, car wash and tune cars.";
		// Entry 2 is built in several steps. This plain assignment resets it before the appends
		// that follow, so a repeated Prepare call does not stack a second copy of the description
		// onto the first.
		mText[ 2] = "Do you love cars? Do you like to take care of them?";
		// Each appended piece begins with a newline, so the finished entry 2 has one line per
		// sentence or feature. Removing the leading "\n" from a piece would join it onto the end
		// of the previous line.
		mText[ 2]+= "\nWashing, cleaning, waxing, colour change, repairs–fulfill all the wishes of your customers!";
		mText[ 2]+= "\nBuy used cars, repair and sell them.";
		mText[ 2]+= "\nDo you want to earn more? Stay up-to-date with current trends and pimp the cars before selling them.";
		mText[ 2]+= "\nNew spoilers? Special paint? Or maybe engine tuning?";
		mText[ 2]+= "\nIn Car Mechanic Manager, all of this is possible!";
		mText[ 2]+= "\nGame features:";
		// The counts in this feature list are literal text. Editing them changes only what is
		// displayed, not any game data.
		mText[ 2]+= "\n– 8 types of cars";
		mText[ 2]+= "\n– 5 types of buildings";
		mText[ 2]+= "\n– 14 kinds of services";
		mText[ 2]+= "\n– 40 levels of upgrades";
		mText[ 2]+= "\n– 37 special tasks to complete";
		mText[ 2]+= "\n– a system of changing trends";
		mText[ 2]+= "\n– more than a million visual combinations of cars";
		mText[ 2]+= "\n– unlimited expansion of the company";
		mText[ 2]+= "\n– purchase of billboards and lease of advertising space";
		// Entry 3 is a single string in which commas separate the keywords. There is no array
		// here, so any keyword added must keep the same separator.
		mText[ 3] = "cars, repair, workshop, tuning, paint, mechanic, simulator, fix it, manager";
		mText[ 4] = "Loading...";
		// "%v" is stored as literal text and acts as a placeholder marker. Translations and edits
		// must keep the marker exactly as written so that the text still carries a slot for the
		// inserted value.
		mText[ 5] = "Offer: $%v";
		mText[ 6] = "I'm waiting for an offer...";
		mText[ 7] = "Trends";
		mText[ 8] = "New Trends in: %v";
		mText[ 9] = "Car";
		mText[ 10] = "Order complete";
		mText[ 11] = "Sell";
		// This entry has two numbered markers, %v1 and %v2. The "%" that follows %v2 is an
		// ordinary percent sign. For example, if the first value were a trend name and the second
		// were 50, the finished text would end in "(50%)". Both markers must keep these exact
		// names.
		mText[ 12] = "According to the Trend: %v1 (%v2%)";
		mText[ 13] = "Buy";
		mText[ 14] = "Upgrade";
		mText[ 15] = "Options";		
		mText[ 16] = "Play";
		mText[ 17] = "Exit";
		// "Area" and "Billboard" are stored under their own indexes even though related sentences
		// mention them again later. Each index is looked up on its own, so changing a word here
		// does not update the longer sentences that contain it.
		mText[ 18] = "Diamonds";
		mText[ 19] = "Developers";		
		mText[ 20] = "Menu";
		mText[ 21] = "Main menu";
		mText[ 22] = "Publisher";
		// The two markers here sit on either side of a newline, so the text is displayed on two
		// lines. %v2 follows the word "Level" on the second line.
		mText[ 23] = "Team";
		mText[ 24] = "Music";
		mText[ 25] = "Audio";
		mText[ 26] = "Special thanks";
		mText[ 27] = "Surface";
		mText[ 28] = "Fence";
		mText[ 29] = "Required Level: %v";
		mText[ 30] = "Google Play";
		mText[ 31] = "Game Center";
		mText[ 32] = "From time to time, the game will display ads. You will receive one Diamond for each ad.";
		mText[ 33] = "Do you want to watch an advertisement and get an additional Diamond?";
		mText[ 34] = "Restore purchases";
		mText[ 35] = "Disconnect";
		mText[ 36] = "Connect";
		mText[ 37] = "Turn off ads";
		mText[ 38] = "Recommended games";
		mText[ 39] = "Fullscreen";
		mText[ 40] = "Players";
		mText[ 41] = "Add a Player";
		mText[ 42] = "Change";
		mText[ 43] = "Are you sure you want to skip tutorial?";
		mText[ 44] = "Area";
		mText[ 45] = "Billboard";
		mText[ 46] = "You need to buy a Billboard first!";
		mText[ 47] = "There are currently no offers!";
		mText[ 48] = "Level %v";
		mText[ 49] = "Required: %v1\nLevel %v2";
		
		// Indexes 50 to 70 follow the buildings in order, each building name followed by the names
		// of its services. "Engine" appears at both 51 and 64 as separate entries. Because callers
		// reach them by index, the two cannot be merged without changing those lookups.
		mText[ 50] = "Workshop";
		mText[ 51] = "Engine";
		mText[ 52] = "Chassis";
		mText[ 53] = "Wheels";
		mText[ 54] = "Electrics";
		
		mText[ 55] = "Car Wash";
		mText[ 56] = "Washing";
		mText[ 57] = "Cleaning";
		mText[ 58] = "Waxing";
		
		mText[ 59] = "Paint Shop";
		mText[ 60] = "Color";
		mText[ 61] = "Details";
		mText[ 62] = "Graffiti";
		
		mText[ 63] = "Tuning";
		mText[ 64] = "Engine";
		mText[ 65] = "Suspension";
		mText[ 66] = "Rims";
		mText[ 67] = "Spoilers";
		
		mText[ 68] = "Office";
		mText[ 69] = "Parking Area";
		mText[ 70] = "Entrance";
		
		// Indexes 71 to 80 are section titles. "Trends" (74) and "Buy" (75) repeat the texts
		// already stored at 7 and 13, but they remain separate entries that can be reworded
		// independently.
		mText[ 71] = "Orders";
		mText[ 72] = "Market";
		mText[ 73] = "Licenses";
		mText[ 74] = "Trends";
		mText[ 75] = "Buy";
		mText[ 76] = "Achievement";

		mText[ 77] = "Achievements";
		mText[ 78] = "Advertisement";
		mText[ 79] = "Task";
		mText[ 80] = "Tasks";
		
		// Indexes 81 to 90 are one-line descriptions of the sections listed just above. Entries
		// 86/87 and 89/90 differ only in whether the reward is Diamonds or Money. This method
		// stores both versions of each pair.
		mText[ 81] = "Choose a car and perform all the necessary Services!";
		mText[ 82] = "Buy a car, then repair and modernize it. Sell the car at the maximum profit!";
		mText[ 83] = "Buy Licenses in order to repair more types of cars!";
		mText[ 84] = "Check the Trends and modernize cars in order to sell them at the highest possible price!";
		mText[ 85] = "Expand your company to earn more and more money!";
		mText[ 86] = "Unlock Achievements and get rewarded with Diamonds!";
		mText[ 87] = "Unlock Achievements and get rewarded with Money!";
		mText[ 88] = "Information about Advertisements!";
		mText[ 89] = "Complete Tasks and earn additional Diamonds!";
		mText[ 90] = "Complete Tasks and earn additional Money!";
		
		// Indexes 91 to 99 are nine car make names, stored as proper names. The license texts
		// further down repeat six of them as literal words rather than referring back to these
		// indexes.
		mText[ 91] = "Caronado";
		mText[ 92] = "Giant";
		mText[ 93] = "Aisan";
		mText[ 94] = "Stratos";
		mText[ 95] = "Vector";
		mText[ 96] = "Vulcan";
		mText[ 97] = "Olsen";
		mText[ 98] = "Sceo";
		mText[ 99] = "Revton";
		
		// Indexes 100 to 126 are prompts, confirmation questions and warnings. Several of them
		// hold a single %v marker that must stay in place.
		mText[100] = "Activities to do: %v";
		mText[101] = "You must wash the car!";
		mText[102] = "Are you sure you want to complete this Order?";
		mText[103] = "Are you sure you want to buy this car?";
		mText[104] = "Are you sure you want to sell this car?";
		mText[105] = "Are you sure you choose this Advertisement?";
		mText[106] = "Are you sure you want to remove the Parking Area?";
		mText[107] = "Are you sure you want to quit the game?";
		mText[108] = "Do you want to connect to Facebook to share your achievements and invite friends to the game?";
		mText[109] = "Do you want to disconnect from Facebook?";
		mText[110] = "Do you want to connect to Google Play to compare your achievements with others?";
		mText[111] = "Do you want to disconnect from Google Play?";
		mText[112] = "Do you want to connect to Game Center to compare your achievements with others?";
		mText[113] = "Do you want to disconnect from Game Center?";
		mText[114] = "Do you want to completely switch off ads in the game?";
		mText[115] = "Do you want to restore items bought earlier?";
		// The quotation marks around %v are escaped, so the inserted name is shown inside double
		// quotes in the finished text.
		mText[116] = "Are you sure you want to remove \"%v\"?";
		mText[117] = "You don't have a free Billboard!";
		mText[118] = "You don't have enough space for a Billboard. Expand your area to buy more Billboards.";
		mText[119] = "You don't have free space. Try to move the buildings. You can also remove the Parking Area or expand your area.";
		mText[120] = "You can't remove the Parking Area with a car on it!";
		mText[121] = "There's a new Task available at the Office. Check the goal you may finish to get additional Diamonds.";
		mText[122] = "There's a new Task available at the Office. Check the goal you may finish to get additional Money.";
		mText[123] = "New Trends have appeared. Check what the customers are now most interested in.";
		mText[124] = "A Player with this name already exists!";
		mText[125] = "I'm inviting you to play this game!";
		mText[126] = "Invite your friends to the game!";
		
		// From 128 to 177 the entries come in pairs: an even index holds a goal label and the next
		// odd index holds its progress text with %v. For example, 146 is "Sell cars" and 147 is
		// "Cars sold: %v". Entry 127 sits outside this pairing.
		mText[127] = "Best result";
		mText[128] = "Earn";
		mText[129] = "Earned: %v";
		mText[130] = "Earn Points";
		mText[131] = "Points earned: %v";
		mText[132] = "Buy Buildings";
		mText[133] = "Buildings bought: %v";
		mText[134] = "Make an Upgrade";
		mText[135] = "Upgrades made: %v";
		mText[136] = "Buy Services";
		mText[137] = "Services bought: %v";
		mText[138] = "Buy Licenses";
		mText[139] = "Licenses bought: %v";
		
		mText[140] = "Complete Tasks";
		mText[141] = "Tasks completed: %v";
		mText[142] = "Rent an Advertisement";
		mText[143] = "Advertisement rented: %v";
		mText[144] = "Complete an Order";
		mText[145] = "Order completed: %v";
		mText[146] = "Sell cars";
		mText[147] = "Cars sold: %v";
		// The "100%" in this entry and the next is ordinary text. It is not followed by a letter
		// v, so it does not form a placeholder marker.
		mText[148] = "Sell in 100% Trends";
		mText[149] = "Sold in 100% Trends: %v";
		mText[150] = "Repair Wheels";
		mText[151] = "Wheels repaired: %v";
		mText[152] = "Repair Chassis";
		mText[153] = "Chassis repaired: %v";
		mText[154] = "Repair Engines";
		mText[155] = "Engines repaired: %v";
		mText[156] = "Repair Electrics";
		mText[157] = "Electrics repaired: %v";
		mText[158] = "Wash cars";
		mText[159] = "Cars washed: %v";
		mText[160] = "Clean cars";
		mText[161] = "Cars cleaned: %v";
		mText[162] = "Wax cars";
		mText[163] = "Cars waxed: %v";
		mText[164] = "Change the Color";
		mText[165] = "Color changed: %v";
		mText[166] = "Put on Details";
		mText[167] = "Details put on: %v";
		mText[168] = "Put on Graffiti";
		mText[169] = "Graffiti put on: %v";
		mText[170] = "Tune the Engine";
		mText[171] = "Engine tuned: %v";
		mText[172] = "Tune Suspension";
		mText[173] = "Suspension tuned: %v";
		mText[174] = "Tune Rims";
		mText[175] = "Rims tuned: %v";
		mText[176] = "Tune Spoilers";
		mText[177] = "Spoilers tuned: %v";
		
		// From 178 to 249 the same even/odd pairing continues, this time in the form of an action
		// and its completed form. Inserting or removing a single entry here would shift every
		// later pair onto the wrong parity.
		mText[178] = "Buy the Paint Shop";
		mText[179] = "Paint Shop bought";
		mText[180] = "Buy Tuning";
		mText[181] = "Tuning bought";
		mText[182] = "Buy Service in the Workshop: Chassis";
		mText[183] = "Bought Service in the Workshop: Chassis";
		mText[184] = "Buy Service in the Workshop: Engine";
		mText[185] = "Bought Service in the Workshop: Engine";
		mText[186] = "Buy Service in the Workshop: Electrics";
		mText[187] = "Bought Service in the Workshop: Electrics";
		mText[188] = "Buy Service in the Car Wash: Cleaning";
		mText[189] = "Bought Service in the Car Wash: Cleaning";
		mText[190] = "Buy Service in the Car Wash: Waxing";
		mText[191] = "Bought Service in the Car Wash: Waxing";
		mText[192] = "Buy service in the Paint Shop: Details";
		mText[193] = "Bought Service in the Paint Shop: Details";
		mText[194] = "Buy Service in the Paint Shop: Graffiti";
		mText[195] = "Bought Service in the Paint Shop: Graffiti";
		mText[196] = "Buy Service in Tuning: Suspension";
		mText[197] = "Bought Service in Tuning: Suspension";
		mText[198] = "Buy Service in Tuning: Rims";
		mText[199] = "Bought Service in Tuning: Rims";
		mText[200] = "Buy Service in Tuning: Spoilers";
		mText[201] = "Bought Service in Tuning: Spoilers";
		mText[202] = "Buy an Area";
		mText[203] = "Area bought";
		// The make names in these license entries are typed out literally rather than taken from
		// indexes 91 to 99. Renaming a make therefore means editing both places.
		mText[204] = "Buy a License: Aisan";
		mText[205] = "Bought a License: Aisan";
		mText[206] = "Buy a License: Stratos";
		mText[207] = "Bought a License: Stratos";
		mText[208] = "Buy a License: Vector";
		mText[209] = "Bought a License: Vector";
		mText[210] = "Buy a License: Vulcan";
		mText[211] = "Bought a License: Vulcan";
		mText[212] = "Buy a License: Olsen";
		mText[213] = "Bought a License: Olsen";
		mText[214] = "Buy a License: Sceo";
		mText[215] = "Bought a License: Sceo";
		mText[216] = "Repair a car";
		mText[217] = "Car repaired: %v";
		mText[218] = "Sell a car";
		mText[219] = "Car sold: %v";
		mText[220] = "Sell a car with a 100% Trend";
		mText[221] = "Car with a 100% Trend sold: %v";
		
		// Indexes 222 to 249 repeat the service wording of 150 to 177, but some entries are
		// phrased differently, for example "Clean the upholstery" against "Clean cars". They stay
		// separate entries that callers reach by index.
		mText[222] = "Repair the Wheels";
		mText[223] = "Wheels repaired: %v";
		mText[224] = "Repair the Chassis";
		mText[225] = "Chassis repaired: %v";
		mText[226] = "Repair the Engine";
		mText[227] = "Engine repaired: %v";
		mText[228] = "Repair Electrics";
		mText[229] = "Electrics repaired: %v";
		mText[230] = "Wash the car";
		mText[231] = "Car washed: %v";
		mText[232] = "Clean the upholstery";
		mText[233] = "Upholstery cleaned: %v";
		mText[234] = "Wax the body";
		mText[235] = "Body waxed: %v";
		mText[236] = "Change the Color";
		mText[237] = "Color changed: %v";
		mText[238] = "Put on a Detail";
		mText[239] = "Detail put on: %v";
		mText[240] = "Put on a Graffiti";
		mText[241] = "Graffiti put on: %v";
		mText[242] = "Tune the Engine";
		mText[243] = "Engine tuned: %v";
		mText[244] = "Tune the Suspension";
		mText[245] = "Suspension tuned: %v";
		mText[246] = "Tune the Rims";
		mText[247] = "Rims tuned: %v";
		mText[248] = "Tune the Spoilers";
		mText[249] = "Spoilers tuned: %v";
		
		// Indexes 250 to 257 are pairs of a short name followed by a message saying the
		// advertisement has ended. Each message spells the title out in full instead of reusing
		// the short name.
		mText[250] = "Diner Mania";
		mText[251] = "The Advertisement of Diner Mania has ended";
		mText[252] = "CMS";
		mText[253] = "The Advertisement of Car Mechanic Simulator 2014 has ended";
		mText[254] = "Farm Fix";
		mText[255] = "The Advertisement of Farm Fix Simulator 2014 has ended";
		mText[256] = "Truck Fix";
		mText[257] = "The Advertisement of Truck Fix Simulator 2014 has ended";
		
		// Indexes 258 to 328 are the tutorial texts, stored in the order the tutorial sentences
		// read. The parenthesized prompts begin at 309.
		mText[258] = "Welcome to Car Mechanic Manager.";
		mText[259] = "This is your Office. You manage various elements of the game here.";
		mText[260] = "First, we need to be able to repair cars.";
		mText[261] = "You can control the development of your company here. Let's start with some shopping.";
		mText[262] = "Select the Workshop building.";
		// Entries 263/264, 305/306 and 121/122 are further Diamonds-or-Money alternatives. Entry
		// 264 has no closing full stop while 263 does.
		mText[263] = "Every item can be bought for Money or Diamonds.";
		mText[264] = "Every item can be bought for Money";
		mText[265] = "A building can be moved to any free area.";
		mText[266] = "Later on, you will be able to expand the company's area in order to have more buildings.";
		mText[267] = "Move the building in any direction.";
		// 268/269, 309/310, 312/313 and 316/317 are pairs that differ only in "Touch" versus
		// "Click". This method stores both, so each pair must be kept in step when the wording
		// changes.
		mText[268] = "Well done! Touch anywhere outside the building to confirm its new location.";
		mText[269] = "Well done! Click anywhere outside the building to confirm its new location.";
		mText[270] = "Let's check what we can do in our Workshop.";
		mText[271] = "We start from the first level. The higher the level, the faster the work and the more types of Service are available.";
		mText[272] = "You can increase the level of this building here.";
		mText[273] = "For now, we can only repair Wheels. Other Services must be obtained through hard work.";
		mText[274] = "We're now going to buy a Parking Area!";
		mText[275] = "The Parking Area is useful when you repair a large number of cars.";
		mText[276] = "We have a Workshop and a Parking area; time to take the first Order!";
		mText[277] = "This is the list of Orders for car repairs. One customer is already waiting!";
		mText[278] = "You must repair the Wheels of this car. Each completed Service gives Level Points and Money.";
		mText[279] = "The customer's car will be delivered soon...";
		mText[280] = "Here it is! Take the car to the Workshop.";
		mText[281] = "You can see the currently available Services over the car. Perform the Wheel Service.";
		mText[282] = "This Service takes quite a while. By increasing the building level, you will considerably shorten the time of Service!";
		mText[283] = "Congratulations! The first Service has been completed.";
		mText[284] = "We will now return the car to the satisfied customer. We will earn our first Points and Money.";
		mText[285] = "The company must grow. Let's buy another building!";
		mText[286] = "Cars get dirty all the time. A Car Wash is a perfect idea for additional profit.";
		mText[287] = "We can buy cars ourselves and then sell them.";
		mText[288] = "We can remake the purchased car to sell it at the highest possible price.";
		mText[289] = "Here's the first sales offer, let's buy it!";
		mText[290] = "It will take a while until we get the car we've bought...";
		mText[291] = "Take the car to the Workshop.";
		mText[292] = "The car has been repaired; let's wash it to earn more money.";
		mText[293] = "Start washing the car.";
		mText[294] = "This is all we can do for now. It's worth buying other buildings to make the most of the current Trends!";
		mText[295] = "A car made according to the Trends will sell for a higher price. Trends can be checked at any time.";
		mText[296] = "In the Trends section, we can only see the cars we have a License for. Currently, we can see information about only one model.";
		mText[297] = "Let's see if our car is made according to the current Trend.";
		mText[298] = "The more elements are in line with the Trend, the more we will earn. 100% of compliant elements means a double profit!";
		mText[299] = "Let's buy another License now.";
		mText[300] = "We're choosing the License for repairing the Giant.";
		mText[301] = "We can rent areas for Advertisements. Always some additional profit.";
		mText[302] = "First of all, we must buy a Billboard.";
		mText[303] = "Now we can rent advertisement space.";
		mText[304] = "Here's our first offer. We must seize every opportunity to make profit: we're renting it!";
		mText[305] = "By completing Tasks, we receive additional Points and Diamonds.";
		mText[306] = "By completing Tasks, we receive additional Points and Money.";
		mText[307] = "You will find detailed statistics on your career here. The information is automatically updated.";
		mText[308] = "Now you know everything you need to run this business. Good luck!";
		mText[309] = "(Touch anywhere to continue)";
		mText[310] = "(Click anywhere to continue)";
		mText[311] = "(Select the Office)";
		mText[312] = "(Touch here)";
		mText[313] = "(Click here)";
		mText[314] = "(Select the Workshop)";
		mText[315] = "(Move the building)";
		mText[316] = "(Touch anywhere outside the Workshop)";
		mText[317] = "(Click anywhere outside the Workshop)";
		mText[318] = "(Wait for the car transporter)";
		mText[319] = "(Select the car)";
		mText[320] = "(Drag and drop the car)";
		mText[321] = "(Start the Service)";
		mText[322] = "(Wait for the Service to finish)";
		mText[323] = "(Buy the building)";
		mText[324] = "(Buy the Parking Area)";
		mText[325] = "(Buy the License)";
		mText[326] = "(Buy the car)";
		mText[327] = "(Accept the Order)";
		mText[328] = "(Rent the Advertisement)";
		
		// Indexes 329 to 341 are a sequence of short monologue lines. Their order matters only
		// through the indexes that callers use to read them.
		mText[329] = "That's me.";
		mText[330] = "I love this job.";
		mText[331] = "Cars are my passion.";
		mText[332] = "I should feel recognized... But why do I even bother?";
		mText[333] = "What do I get in return?";
		mText[334] = "Aw, of course... there are some diplomas...";
		mText[335] = "And some diplomas... and even more diplomas...";
		mText[336] = "But... let me think...";
		mText[337] = "Me and the workshop, that's OK...";
		mText[338] = "Let's remove the boss...";
		mText[339] = "Yes!";
		mText[340] = "That's it!";
		mText[341] = "Time to start my own business!";
		
		// Entry 342 repeats the text at 127 under a separate index. After it, achievements fill
		// 343 to 417 in groups of three: the title, the goal, and the goal in completed form. For
		// example, 343 is "Deep Pockets", 344 is "Earn $1,000,000" and 345 is "Earned $1,000,000".
		mText[342] = "Best result";
		mText[343] = "Deep Pockets";
		// The amounts and counts in these achievement texts are literal strings. Changing them
		// here does not change any threshold, because this method only stores text.
		mText[344] = "Earn $1,000,000";
		mText[345] = "Earned $1,000,000";
		mText[346] = "Scrupulous Gatherer";
		mText[347] = "Obtain 5,000 Points";
		mText[348] = "Obtained 5,000 Points";
		mText[349] = "Fearless Builder";
		mText[350] = "Buy 6 Buildings";
		mText[351] = "Bought 6 Buildings";
		mText[352] = "Mr. Fix-It";
		mText[353] = "Make 30 Upgrades";
		mText[354] = "Made 30 Upgrades";
		mText[355] = "Goal-Oriented";
		mText[356] = "Buy 16 Services";
		mText[357] = "Bought 16 Services";
		mText[358] = "Collector";
		mText[359] = "Buy 7 Licenses";
		mText[360] = "Bought 7 Licenses";
		mText[361] = "Prepared for Everything";
		mText[362] = "Finish 20 Tasks";
		mText[363] = "20 Tasks finished";
		mText[364] = "Adeater";
		mText[365] = "Finish 20 Ads";
		mText[366] = "Finished 20 Ads";
		mText[367] = "The Service Virtuoso";
		mText[368] = "Complete 100 Orders";
		mText[369] = "Completed 100 Orders";
		mText[370] = "Titanic Effort";
		mText[371] = "Sell 100 cars";
		mText[372] = "Sold 100 cars";
		mText[373] = "Always on Top";
		mText[374] = "Sell 50 cars in 100% Trends";
		mText[375] = "Sold 50 cars in 100% Trends";
		mText[376] = "Tireless";
		mText[377] = "Repair Wheels 200 times";
		mText[378] = "Repaired Wheels 200 times";
		mText[379] = "Platinum Muffler";
		mText[380] = "Repair Chassis 200 times";
		mText[381] = "Repaired Chassis 200 times";
		mText[382] = "Golden Piston";
		mText[383] = "Repair Engines 200 times";
		mText[384] = "Repaired Engines 200 times";
		mText[385] = "Always with the Current";
		mText[386] = "Repair Electrics 200 times";
		mText[387] = "Repaired Electrics 200 times";
		mText[388] = "Bath Lover";
		mText[389] = "Wash 150 cars";
		mText[390] = "Washed 150 cars";
		mText[391] = "Squeaky Clean";
		mText[392] = "Clean 150 cars";
		mText[393] = "Cleaned 150 cars";
		mText[394] = "Waxing Master";
		mText[395] = "Wax 150 cars";
		mText[396] = "Waxed 150 cars";
		mText[397] = "Painter Supreme";
		mText[398] = "Change the Color 100 times";
		mText[399] = "Changed the Color 100 times";
		mText[400] = "Attention to Detail";
		mText[401] = "Put on Details 100 times";
		// Entries 401 and 402 hold identical text, so the goal and completed forms of this
		// achievement read the same. The same holds for 404 and 405.
		mText[402] = "Put on Details 100 times";
		mText[403] = "Graffiti Master";
		mText[404] = "Put on Graffiti 100 times";
		mText[405] = "Put on Graffiti 100 times";
		mText[406] = "Fast and Furious";
		mText[407] = "Tune an Engine 100 times";
		mText[408] = "Tuned an Engine 100 times";
		mText[409] = "The Master of Suspension";
		mText[410] = "Tune Suspension 100 times";
		mText[411] = "Suspension tuned 100 times";
		mText[412] = "True Connoisseur";
		mText[413] = "Tune Rims 100 times";
		mText[414] = "Rims tuned 100 times";
		mText[415] = "Race Maniac";
		mText[416] = "Tune Spoilers 100 times";
		// Entry 417 completes the 25th achievement group and is the highest index this method
		// writes.
		mText[417] = "Spoilers tuned 100 times";
	}	
}
