/*
 * Fills the shared text table inherited from Localization with the Spanish strings, each under a
 * fixed numeric key from 1 to 417. All the work happens in the static Prepare method; the
 * constructor does nothing, so the table stays unfilled until Prepare is called. Keys fall into
 * runs: general interface words, confirmation and warning messages, task and service texts in
 * title/progress pairs, tutorial steps and hints, a short story, and achievement triplets. Several
 * texts are stored more than once under different keys, and some keys come in alternative pairs,
 * so a change to one wording may need the same change at its twin.
 */
using UnityEngine;

/// <summary>
/// Adds no fields of its own; the only state it touches is mText, reached through the Localization
/// base type.
/// </summary>
public class LocalizationSpanish : Localization {

	/// <summary>
	/// Does nothing on construction, so creating an instance does not load any text; Prepare has to
	/// be called for the strings to exist.
	/// </summary>
	public LocalizationSpanish (){
	}
#region Preparing data

	/// <summary>
	/// Writes each key by direct assignment, so calling Prepare again overwrites the same keys with
	/// the same values instead of adding new ones. Keys it never assigns are left as they were.
	/// </summary>
	public static void Prepare (){

		// Keys are plain decimal integer literals; the leading zeros only keep the columns lined
		// up, so 001 is key 1 and 010 is key 10. C# has no octal literals, so the padding never
		// changes a value.
		mText [001] = "Gestiona tu taller de coches, de pintura, de lavado y de tuning.";
		// Uses = before the += lines below, so each call to Prepare restarts key 2 from this first
		// sentence. With += here, a second call would append a second copy of the whole
		// description to the first.
		mText [002] = "¿Eres un apasionado de los coches? ¿Te gusta tunearlos?";
		// Each piece is joined directly to the one before, with no space or newline added, so
		// each piece begins with its own line break.
		mText [002] += "\nLávalos, dales cera, cámbiales la pintura, y repáralos. ¡Cumple los deseos de tus clientes!";
		mText [002] += "\nCompra coches viejos, repáralos y véndelos.";
		mText [002] += "\n¿Quieres ganar más dinero? Entérate de las tendencias más actuales y tunea los coches antes de venderlos.";
		mText [002] += "\n¿Alerones nuevos? ¿Pntura especial? ¿Le cambiamos el motor?";
		mText [002] += "\n¡En Car Mechanic Manager puedes hacer eso y mucho más!";
		mText [002] += "\nCaracterísticas del juego:";
		// The counts in these feature lines are typed into the text and are not computed from any
		// game data.
		mText [002] += "\n- 8 tipos de coches";
		mText [002] += "\n- 5 tipos de edificios";
		mText [002] += "\n- 14 clases de servicios";
		mText [002] += "\n- 40 niveles de mejoras";
		mText [002] += "\n- 37 tareas especiales";
		mText [002] += "\n- Sistema de cambio de tendencias";
		mText [002] += "\n- Más de un millón de combinaciones posibles";
		mText [002] += "\n- Ampliacion de la empresa sin límites";
		mText [002] += "\n- Compra y alquiler de vallas publicitarias";
		// Key 3 is one string of comma-separated terms, not a list; it is stored and returned as a
		// single value like every other entry.
		mText [003] = "coches, reparación, taller, tuning, pintura, reparación, mecánico, simulador, repararlo, el propieta";
		mText [004] = "Cargando…";
		mText [005] = "Oferta:";
		mText [006] = "Estoy esperando la oferta…";

		// The text of key 7 appears again at key 74, "Motor" is at keys 51 and 64, and "Compra" at
		// 13 and 75; they are separate keys, so editing one leaves the others unchanged.
		mText [007] = "Tendencias";
		mText [008] = "Nuevas Tendencias en:";
		mText [009] = "Coche";
		mText [010] = "Pedido llevado a cabo";
		mText [011] = "Vende";
		mText [012] = "De acuerdo con la Tendencia:";
		mText [013] = "Compra";
		mText [014] = "Mejora";
		mText [015] = "Opciones";
		mText [016] = "Jugar";
		mText [017] = "Salir";
		mText [018] = "Diamantes";
		mText [019] = "Autores";
		mText [020] = "Menú";
		mText [021] = "Menú principal";
		mText [022] = "Editor";
		mText [023] = "Grupo";
		mText [024] = "Música";
		mText [025] = "Sonidos";
		mText [026] = "Agradecimientos especiales";
		mText [027] = "Superficie";
		mText [028] = "Valla";
		// The %v token is kept as written; Prepare never replaces it, so any value has to be put
		// in by the code that reads this entry.
		mText [029] = "Nivel requerido: %v";
		mText [030] = "Google Play";
		mText [031] = "Game Center";
		mText [032] = "En nuestro juego de vez en cuando aparecerán las publicidades. Por cada publicidad recibirás el premio: un Diamante.";
		mText [033] = "¿Quieres ver la publiciadad y recibir un Diamante adicional?";
		mText [034] = "Recupera la compra";
		mText [035] = "Desconecta";
		mText [036] = "Conecta";
		mText [037] = "Elimina publicidades";
		mText [038] = "Juegos recomendados";
		mText [039] = "Pantalla completa";
		mText [040] = "Perfiles";
		mText [041] = "Añadir perfil";
		mText [042] = "Cambio";
		mText [043] = "¿Seguro que desea saltar tutorial?";
		mText [044] = "Terreno";
		mText [045] = "Cartel";
		mText [046] = "¡Hay que comprar un cartel antes!";
		mText [047] = "¡Actualmente no tienes ninguna oferta!";
		mText [048] = "Nivel";
		mText [049] = "Se requiere: Nivel";
		mText [050] = "Taller";
		mText [051] = "Motor";
		mText [052] = "Chasis";
		mText [053] = "Ruedas";
		mText [054] = "Electrónica";
		mText [055] = "Lavadero";
		mText [056] = "Lavado";
		mText [057] = "Limpieza";
		mText [058] = "Enceramiento";
		mText [059] = "Chapa y pintura";
		mText [060] = "Color";
		mText [061] = "Detalles";
		// Keys 91 to 99 hold names only. Six of them also appear, typed again, inside the licence
		// strings at keys 204 to 215, so renaming one here does not rename it there.
		mText [062] = "Gráficos";
		mText [063] = "Tuneo";
		mText [064] = "Motor";
		mText [065] = "Suspensión";
		mText [066] = "Llantas";
		mText [067] = "Alerones";
		mText [068] = "Oficina";
		mText [069] = "Aparcamiento";
		mText [070] = "Salida";
		mText [071] = "Pedidos";
		mText [072] = "Bolsa";
		mText [073] = "Licencias";
		mText [074] = "Tendencias";
		mText [075] = "Compra";
		mText [076] = "Logro";
		mText [077] = "Logros";
		mText [078] = "Publicidad";
		mText [079] = "Tarea";
		mText [080] = "Tareas";
		// Keys 110 to 113 follow the pattern of 108 and 109: an ask-to-connect text and then an
		// ask-to-disconnect text, with the Google Play and Game Center names matching keys 30 and
		// 31.
		mText [081] = "¡Selecciona un coche y realiza todos los Pedidos imprescindibles!";
		mText [082] = "Compra un coche, repara y modernízalo. ¡Vende sacando el mayor beneficio!";
		mText [083] = "¡Compra las Licencias para reparar más tipos de coches!";
		mText [084] = "¡Comprueba las Tendencias y moderniza los coches para venderlos por el precio máximo!";
		mText [085] = "¡Desarrolla tu empresa para ganar cada vez más!";
		mText [086] = "¡Consigue Logros y recibe Diamnates como el premio!";
		// The backslashes escape the quote marks, so the stored text is the question with %v
		// inside literal double quotes.
		mText [087] = "¡Consigue Logros y recibe Dinero como el premio!";
		mText [088] = "¡Información sobre las Publiciadades!";
		mText [089] = "¡Realiza las Tareas y recibe Diamantes adicionales!";
		mText [090] = "¡Realiza las Tareas y recibe Dinero adicionales!";
		mText [091] = "Caronado";
		// Keys 121 and 122 differ only in the reward they name, Diamonds against Money; keys 86
		// and 87, 89 and 90, and 305 and 306 form pairs of the same kind.
		mText [092] = "Giant";
		mText [093] = "Aisan";
		mText [094] = "Stratos";
		mText [095] = "Vector";
		mText [096] = "Vulcan";
		mText [097] = "Olsen";
		mText [098] = "Sceo";
		mText [099] = "Revton";
		mText [100] = "Tareas a realizar:";
		// From 130 to 177 the keys form 24 pairs: the even key is the instruction and the next odd
		// key is its progress line with %v, so 150 "Repara las Ruedas" goes with 151 "Ruedas
		// reparadas: %v". Every odd key in this run ends with ": %v".
		mText [101] = "¡Hay que lavar el coche!";
		mText [102] = "¿Seguro que quieres realizar este Pedido?";
		mText [103] = "¿Seguro que quieres comprar este coche?";
		mText [104] = "¿Seguro que quieres vender este coche?";
		mText [105] = "¿Seguramente seleccionas esta Publicidad?";
		mText [106] = "¿Seguro que quieres eliminar el aparcamiento?";
		mText [107] = "¿Seguro que quieres salir del juego?";
		mText [108] = "¿Quieres conectar con Facebook para publicar tus logros o invitar amigos a jugar?";
		mText [109] = "¿Quieres desconectar de Facebook?";
		mText [110] = "¿Quieres conectar con Google Play para seguir tus logros y compararlos con los demás?";
		mText [111] = "¿Quieres desconectar de Google Play?";
		mText [112] = "¿Quieres conectar con Game Center para seguir tus logros y compararlos con los demás?";
		mText [113] = "¿Quieres desconectar de Game Center?";
		mText [114] = "¿Quieres eliminar totalmente las publicidades en el juego?";
		mText [115] = "¿Quieres recuperar las mercancías compradas antes?";
		mText [116] = "¿Seguro que quieres eliminar a \"%v\"?";

		mText [117] = "¡No tienes cartel libre!";
		// The text of key 148 contains a literal "100%", and key 149 holds both that "100%" and
		// the %v token in one string.
		mText [118] = "No tienes espacio libre para el Cartel. Aumenta el territorio para comprar más carteles.";
		mText [119] = "No tienes espacio libre. Intenta desplazar edificios. Puedes también eliminar el aparcamiento o aumentar el territorio.";
		mText [120] = "¡No puedes eliminar el aparcamiento si hay un coche estacionado en él!";

		mText [121] = "En la Oficina hay una nueva Tarea. Comprueba como puedes conseguir nuevos Diamantes.";
		mText [122] = "En la Oficina hay una nueva Tarea. Comprueba como puedes conseguir nuevos Dinero.";
		mText [123] = "Han aparecido nuevas Tendencias. Comprueba que es lo que buscan los clientes ahora.";
		mText [124] = "¡Ya existe un perfil con ese nombre!";

		mText [125] = "¡Te invito a jugar a este juego!";
		mText [126] = "¡Invita a tus amigos a jugar!";
		mText [127] = "El mejor resultado";
		mText [128] = "Gana";
		mText [129] = "Se ha ganado: %v";

		mText [130] = "Acumula Puntos";
		mText [131] = "Puntos acumulados: %v";
		mText [132] = "Compra Edificios";
		mText [133] = "Edificios comprados: %v";
		mText [134] = "Realiza la Mejora";
		mText [135] = "Se ha realizado la Mejora: %v";
		mText [136] = "Compra Servicios";
		mText [137] = "Servicios comprados: %v";
		mText [138] = "Compra las Licencias";
		mText [139] = "Licencias compradas: %v";
		mText [140] = "Realiza las Tareas";
		mText [141] = "Tareas realizadas: %v";
		mText [142] = "Alquila la Publicidad";
		mText [143] = "Se ha alquilado la Publicidad: %v";
		mText [144] = "Realiza los Pedidos";
		// Keys 178 to 215 keep the instruction and result pairing, even key first, but none of the
		// result texts in this run holds %v.
		mText [145] = "Pedidos realizados: %v";

		mText [146] = "Vende coches";
		mText [147] = "Coches vendidos: %v";
		mText [148] = "Vende en Tendencias 100%";
		mText [149] = "Se ha vendido en Tendencias 100%: %v";

		mText [150] = "Repara las Ruedas";
		mText [151] = "Ruedas reparadas: %v";
		mText [152] = "Repara los chasis";
		mText [153] = "Chasis reparados: %v";
		mText [154] = "Repara los motores";
		mText [155] = "Motores reparados: %v";
		mText [156] = "Repara la Electrónica";
		mText [157] = "Electrónica reparada: %v";

		mText [158] = "Lava los coches";
		mText [159] = "Coches lavados: %v";

		mText [160] = "Limpia los coches";
		mText [161] = "Coches limpiados: %v";

		mText [162] = "Encera los coches";
		mText [163] = "Coches encerados: %v";

		mText [164] = "Modifica el color";
		// The licence names here are written out again inside each string rather than built from
		// keys 93 to 98, so the two sets have to be kept in step by hand.
		mText [165] = "Color modificado: %v";
		mText [166] = "Pon Detalles";
		mText [167] = "Detalles puestos: %v";
		mText [168] = "Pon gráficos";
		mText [169] = "Gráficos puestos: %v";

		mText [170] = "Tunea el Motor";
		mText [171] = "Motor tuneado: %v";
		mText [172] = "Tunea la Suspensión";
		mText [173] = "Suspensión tuneada: %v";
		mText [174] = "Tunea las Llantas";
		mText [175] = "Llantas tuneadas: %v";
		// Keys 216 to 249 repeat the pair pattern with %v on each odd key. From 222 the texts
		// mirror keys 150 to 177, with a few wording changes such as 152 "Repara los chasis"
		// against 224 "Repara el Chasis", and keys 236 to 249 are word for word the same as 164 to
		// 177.
		mText [176] = "Tunea los Alerones";
		mText [177] = "Alerones tuneados: %v";

		mText [178] = "Compra el Taller de barnizado";
		mText [179] = "Se ha comprado el Taller de barnizado";
		mText [180] = "Compra el Tuneo";
		mText [181] = "Tuneo comprado";

		mText [182] = "Compra el Servicio en el Taller: Chasis";
		mText [183] = "Servicio comprado en el Taller: Chasis";
		mText [184] = "Compra el Servicio en el Taller: Motor";
		mText [185] = "Servicio comprado en el Taller: Motor";
		mText [186] = "Compra el Servicio en el Taller: Electrónica";
		mText [187] = "Servicio comprado en el Taller: Electrónica";
		mText [188] = "Compra el Servicio en el Taller: Limpieza";
		mText [189] = "Servicio comprado en el Taller: Limpieza";
		mText [190] = "Compra el Servicio en el Taller: Enceramiento";
		mText [191] = "Servicio comprado en el Taller: Enceramiento";

		mText [192] = "Compra el Servicio en el Taller de barnizado: Detalles";
		mText [193] = "Servicio comprado en el Taller de barnizado: Detalles";
		mText [194] = "Compra el Servicio en el Taller de barnizado: Gráficos";
		mText [195] = "Servicio comprado en el Taller de barnizado: Gráficos";

		mText [196] = "Compra el Servicio en el Tuneo: Suspensión";
		mText [197] = "Servicio comprado en el Tuneo: Suspensión";
		mText [198] = "Compra el Servicio en el Tuneo: Alerones";
		mText [199] = "Servicio comprado en el Tuneo: Alerones";
		mText [200] = "Compra el Servicio en el Tuneo: Llantas";
		mText [201] = "Servicio comprado en el Tuneo: Llantas";

		mText [202] = "Compra el Territorio";
		mText [203] = "Territorio comprado";

		// Keys 250 to 257 form four pairs: a short name on the even key and, on the following odd
		// key, the message that its publicity has ended.
		mText [204] = "Compra la Licencia: Aisan";
		mText [205] = "Licencia comprada: Aisan";
		mText [206] = "Compra la Licencia: Stratos";
		mText [207] = "Licencia comprada: Stratos";
		mText [208] = "Compra la Licencia: Vector";
		mText [209] = "Licencia comprada: Vector";
		mText [210] = "Compra la Licencia: Vulcan";
		mText [211] = "Licencia comprada: Vulcan";
		// Keys 258 to 308 hold the tutorial sentences in the order the steps are described. Keys
		// 263 and 264, and 268 and 269, are alternatives: one mentions Diamonds or tapping, the
		// other only Money or clicking.
		mText [212] = "Compra la Licencia: Olsen";
		mText [213] = "Licencia comprada: Olsen";
		mText [214] = "Compra la Licencia: Sceo";
		mText [215] = "Licencia comprada: Sceo";

		mText [216] = "Repara el coche";
		mText [217] = "Coche reparado: %v";
		mText [218] = "Vende el coche";
		mText [219] = "Coche vendido: %v";
		mText [220] = "Vende el coche con la Tendencia 100%";
		mText [221] = "Coche vendido con la Tendencia 100%: %v";

		mText [222] = "Repara las Ruedas";
		mText [223] = "Ruedas reparadas: %v";
		mText [224] = "Repara el Chasis";
		mText [225] = "Chasis reparado: %v";
		mText [226] = "Repara el Motor";
		mText [227] = "Motor reparado: %v";
		mText [228] = "Repara la Electrónica";
		mText [229] = "Electrónica reparada: %v";

		mText [230] = "Lava el coche";
		// Each tutorial line is a complete sentence in its own key; none is joined to another
		// here, unlike the description at key 2.
		mText [231] = "Coche lavado: %v";

		mText [232] = "Limpia el Tapizado.";
		mText [233] = "Tapizado limpiado: %v";

		mText [234] = "Encera la carocería";
		mText [235] = "Carocería encerada: %v";

		mText [236] = "Modifica el color";
		mText [237] = "Color modificado: %v";
		mText [238] = "Pon Detalles";
		mText [239] = "Detalles puestos: %v";
		mText [240] = "Pon gráficos";
		mText [241] = "Gráficos puestos: %v";

		mText [242] = "Tunea el Motor";
		mText [243] = "Motor tuneado: %v";
		mText [244] = "Tunea la Suspensión";
		mText [245] = "Suspensión tuneada: %v";
		mText [246] = "Tunea las Llantas";
		mText [247] = "Llantas tuneadas: %v";
		mText [248] = "Tunea los Alerones";
		mText [249] = "Alerones tuneados: %v";

		mText [250] = "Diner Mania";
		mText [251] = "Se ha terminado la publicidad de Diner Mania";
		mText [252] = "CMS";
		mText [253] = "Se ha terminado la publicidad Car Mechanic Simulator 2014";
		mText [254] = "Farm Fix";
		// Keys 309 to 328 are short hints in parentheses. The pairs 309 and 310, 312 and 313, and
		// 316 and 317 say the same thing, once worded for tapping ("Pulsa") and once for clicking
		// ("Haz click").
		mText [255] = "Se ha terminado la publicidad Farm Fix Simulator 2014";
		mText [256] = "Truck Fix";
		mText [257] = "Se ha terminado la publicidad Truck Fix Simulator 2014";

		mText [258] = "Bienvenido al juego Car Mechanic Manager.";
		mText [259] = "Ésta es tu Oficina. Aquí gestionas los elementos diferentes del juego.";
		mText [260] = "Primero tenemos que crear la oportunidad de reparar coches.";
		mText [261] = "Aquí controlas el desarrollo de tu empreza. Empecemos por las compras.";
		mText [262] = "Selecciona el edificio Taller.";
		// The parentheses are part of each stored hint, so whatever displays these keys shows them
		// as written.
		mText [263] = "Puedes comprar cada mercancía con el Dinero o con Diamantes.";
		mText [264] = "Puedes comprar cada mercancía con el Dinero.";
		mText [265] = "Puedes desplazar el edificio a cualquier lugar libre.";
		mText [266] = "Luego podrás aumentar el territorio de la empresa para que quepan más edificios.";
		mText [267] = "Desplaza el edificio a una dirección elegida.";
		mText [268] = "¡Estupendo! Pulsa cualquier lugar fuera del edificio para aceptar la colocación.";
		mText [269] = "¡Estupendo! Haz click en cualquier lugar fuera del edificio para aceptar ubicación.";
		mText [270] = "Verifiquemos que se puede hacer en nuestro Taller.";
		mText [271] = "Empecemos por el primer nivel. Al subir de nivel, el trabajo se vuelve más rápido y aparecen nuevos tipos de Servicios.";
		mText [272] = "Aquí puedes aumentar el nivel de este edificio.";
		mText [273] = "De momento se puede reparar solamente las Ruedas. Para otros Servicios hay que trabajar más.";
		// Keys 329 to 341 are thirteen consecutive lines of a short first-person monologue, each
		// in its own key, ending with the decision at 341.
		mText [274] = "¡Ahora vamos a comprar el Aparcamiento!";
		mText [275] = "El Aparcamiento es necesario en caso de mayor número de coches reparados.";
		mText [276] = "Ya tenemos el Taller y el Aparcamiento - ¡ya es la hora para el primer Pedido!";
		mText [277] = "Éste es el listado de Pedidos de reparar coches. ¡Un cliente ya está esperando!";
		mText [278] = "En este coche hay que reparar las Ruedas. Por cada Servicio realizado recibirás el Dinero y los Puntos que te ayudarán subir de Nivel.";
		mText [279] = "El coche del cliente se entregará en un momento…";
		mText [280] = "¡Ya está! Traslada el cochce al Taller.";
		mText [281] = "Por encima del coche se pueden ver los Servicios disponibles en la actualidad. Realiza el Servicio de Ruedas.";
		mText [282] = "En este momento el Servicio tarda bastante. ¡Al aumentar el nivel del edificio, reduciremos este tiempo de forma significativa!";
		mText [283] = "¡Enhorabuena! El primer Servicio se ha realizado.";
		mText [284] = "Ahora devolvemos el coche al cliente contento. Recibiremos nuestros primeros Puntos y el Dinero.";
		mText [285] = "Hay que desarrollar la empresa. ¡Compremos el siguiente edificio!";
		mText [286] = "Los coches vuelven a ensuciarse constantemente. El lavadero es una idea estupenda para ganar más.";
		// The text of key 342 is the same as key 127; they are separate entries.
		mText [287] = "Podemos comprar coches y luego venderlos.";
		// From 343 to 417 the keys form 25 triplets: achievement name, goal, then completion text,
		// so 343 "Pez Gordo" goes with 344 "Gana 1.000.000$" and 345. The amount uses a dot as
		// thousands separator and is typed into the text, not taken from any game value.
		mText [288] = "Podemos modificar el coche que hemos comprado para ganar lo máximo que posible.";
		mText [289] = "Hay una primera oferta de la venta, ¡compramos!";
		mText [290] = "La entrega del coche puede durar un poco...";
		// The number in each goal and completion pair, such as 5.000 here, is written into both
		// texts, so the two strings have to be changed together to stay in agreement.
		mText [291] = "Traslada el coche al Taller.";
		mText [292] = "El Coche está reparado. Lavémoslo para ganar más.";
		mText [293] = "Empieza a lavar el coche.";
		mText [294] = "De momento no podemos hacer nada más. Vale la pena comprar otros edificios para usar las Tendencias vigentes.";
		mText [295] = "Vamos a vender el coche que está de acuerdo con las Tendencias por el precio mayor. Podemos comprobar las Tendencias en cualquier momento.";
		mText [296] = "En las Tendencias vemos solamente los coches cuya Licencia disponemos. De momento vemos solamente la información sobre un modelo.";
		mText [297] = "Veamos si nuestro coche está de acuerdo con la Tendencia vigente.";
		mText [298] = "Ganaremos más si hay más elementos que están de acuerdo con las Tendencias. ¡Si hay 100% de elementos que están conformes, ganaremos el doble!";
		mText [299] = "Compremos la siguiente Licencia.";
		mText [300] = "Seleccionamos la Licencia para reparar el coche Giant.";
		mText [301] = "Podemos alquilar espacios publicitarios. Es siempre una ganancia adicional.";
		mText [302] = "Primero tenemos que comprar un Cartel.";
		mText [303] = "Ahora podemos alquilar el espacio publicitario.";
		mText [304] = "Hay primera oferta. Hay que aprovechar cada posibilidad de ganar - ¡alquilamos!";
		mText [305] = "Al realizar la Tarea recibiremos los Puntos adicionales y los Diamantes.";
		mText [306] = "Al realizar la Tarea recibiremos los Puntos adicionales y el Dinero.";
		mText [307] = "Aquí encontrarás las estadísticas detalladas de toda la carrera. Los datos se actualizan constantemente.";
		mText [308] = "Ya sabes todo lo que es necesario para llevar a cabo este negocio. ¡Mucha suerte!";
		mText [309] = "(Pulsa en cualquier lugar para continuar)";
		mText [310] = "(Haz click en cualquier lugar de la pantalla para continuar)";
		mText [311] = "(Marca la Oficina)";
		mText [312] = "(Pulsa aquí)";
		mText [313] = "(Haz click aquí)";
		mText [314] = "(Haz click en el Taller)";
		mText [315] = "(Traslada el Edificio)";
		mText [316] = "(Pulsa en cualquier lugar fuera del Taller)";
		mText [317] = "(Haz click en cualquier lugar fuera del Taller)";
		mText [318] = "(Espera el remolque)";
		mText [319] = "(Marca el coche)";
		mText [320] = "(Agarra y arrastra el coche)";
		// The triplet pattern continues from here: 376 is the name, 377 the goal "Repara las
		// Ruedas 200 veces", 378 the completion text.
		mText [321] = "(Empieza el Servicio)";
		mText [322] = "(Espera hasta el final del Servicio)";
		mText [323] = "(Compra el Edificio)";
		mText [324] = "(Compra el Aparcamiento)";
		mText [325] = "(Compra la Licencia)";
		mText [326] = "(Compra el Coche)";
		mText [327] = "(Acepta el Pedido)";
		mText [328] = "(Alquila la publicidad)";

		mText [329] = "Soy yo.";
		mText [330] = "Me encanta este trabajo.";
		mText [331] = "Los coches son mi afición.";
		// In this group each goal is 150 cars, written the same way into the goal and completion
		// keys.
		mText [332] = "Debería sentirme apreciada… ¿Pero qué espero?";
		mText [333] = "¿Y qué tengo de esto?";
		mText [334] = "Y así... hay diplomas...";
		mText [335] = "Otra vez las diplomas... y más diplomas...";
		mText [336] = "Pero... pensemos...";
		mText [337] = "El taller y yo - esto está OK...";
		mText [338] = "Eliminamos el jefe...";
		mText [339] = "¡Sí!";
		mText [340] = "¡Exactamente!";
		// Here the goal counts drop to 100, again typed into both the goal and completion texts of
		// each triplet.
		mText [341] = "¡Es la hora para empezar mi propio negocio!";

		mText [342] = "El mejor resultado";
		mText [343] = "Pez Gordo";
		mText [344] = "Gana 1.000.000$";
		mText [345] = "Se ha ganado 1.000.000$";

		mText [346] = "Colector afanoso";
		mText [347] = "Acumula 5.000 Puntos";
		mText [348] = "Se han acumulados 5.000 Puntos";
		mText [349] = "Constructor intrépido";
		mText [350] = "Compra 6 Edificios";
		mText [351] = "Se han comprado 6 Edificios";
		mText [352] = "Manitas";
		mText [353] = "Realiza 30 Mejoras";
		mText [354] = "Se han realizado 30 Mejoras";
		mText [355] = "Concentrado en el Objetivo";
		mText [356] = "Compra 16 Servicios";
		// Key 417, the completion text of this last triplet, is the highest key Prepare writes.
		mText [357] = "Se han comprado 16 Servicios";
		mText [358] = "Coleccionista";
		mText [359] = "Compra 7 Licencias";
		mText [360] = "Se han comprado 7 Licencias";
		mText [361] = "Listo para Realizar Cualquier Tarea";
		mText [362] = "Lleva a cabo 20 Tareas";
		mText [363] = "Se han llevado a cabo 20 Tareas";
		mText [364] = "El Señor de las Publicidades";
		mText [365] = "Termina 20 Publicidades";
		mText [366] = "Se han terminadas 20 Publicidades";
		mText [367] = "Virtuoso del Servicio";
		mText [368] = "Realiza 100 Pedidos";
		mText [369] = "Se han realizadas 100 Pedidos";
		mText [370] = "Super Trabajador";
		mText [371] = "Vende 100 coches";
		mText [372] = "Se han vendido 100 coches";
		mText [373] = "Siempre en la cima";
		mText [374] = "Vende 50 coches en Tendencias 100%";
		mText [375] = "Se han vendido 50 coches en Tendencias 100%";

		mText [376] = "Vulcanizador Chiflado";
		mText [377] = "Repara las Ruedas 200 veces";
		mText [378] = "Las Ruedas se han reparado 200 veces";
		mText [379] = "Silenciador de platino";
		mText [380] = "Repara Chasis 200 veces";
		mText [381] = "Los chasis se han reparados 200 veces";
		mText [382] = "Pistón de oro";
		mText [383] = "Repara los Motores 200 veces";
		mText [384] = "Los Motores se han reparado 200 veces";
		mText [385] = "Siempre siguiendo la corriente";
		mText [386] = "Repara la Electrónica 200 veces";
		mText [387] = "Electrónica reparada 200 veces";

		mText [388] = "Amante de baños";
		mText [389] = "Lava 150 coches";
		mText [390] = "Se han lavado 150 coches";
		mText [391] = "Límpido";
		mText [392] = "Limpia 150 coches";
		mText [393] = "Se han limpiado 150 coches";
		mText [394] = "Maestro en Pulir";
		mText [395] = "Encera 150 coches";
		mText [396] = "Se han encerados 150 coches";

		mText [397] = "Artista Pintor";
		mText [398] = "Cambia el color 100 veces";
		mText [399] = "Se ha cambiado el color 100 veces";
		mText [400] = "Amante de Detalles";
		mText [401] = "Pon Detalles 100 veces";
		mText [402] = "Se han puesto las Detalles 100 veces";
		mText [403] = "Maestro de Graffiti";
		mText [404] = "Pon Gráficos 100 veces";
		mText [405] = "Se han puesto Gráficos 100 veces";

		mText [406] = "Rápido y Furioso";
		mText [407] = "Tunea el Motor 100 veces";
		mText [408] = "Se ha tuneado el Motor 100 veces";
		mText [409] = "Genio de Suspensión";
		mText [410] = "Tunea la Suspensión 100 veces";
		mText [411] = "Se ha tuneado la Suspensión 100 veces";
		mText [412] = "Conecedor Verdadero";
		mText [413] = "Tunea Llantas 100 veces";
		mText [414] = "Se han tuneado las Llantas 100 veces";
		mText [415] = "Maníaco de carreras";
		mText [416] = "Tunea Alerones 100 veces";
		mText [417] = "Se han tuneado los Alerones 100 veces";
	}

#endregion
}
