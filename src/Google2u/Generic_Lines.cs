/*
 * Holds a fixed table of 87 lines, each with English and Spanish text, as one shared instance
 * built from literals in the private constructor. Callers reach it through Instance and fetch a
 * row by a rowIds value or by that value's name as a string. Both routes turn the id into an
 * integer and use it as a position in Rows. This works only because the constructor adds rows in
 * the same order as the enum values, so entry n of Rows is the row named Generic_n. Rows come back
 * either as Generic_LinesRow or through the IGoogle2uRow interface.
 */
#pragma warning disable 0219 // NOTE: Suppress "Variable is assigned but it's value is never used" warning
#pragma warning disable 3009 // NOTE: Suppress "Base type is not CLS-compliant" warning
#pragma warning disable 0168 // NOTE: Suppress "Variable is declared but never used" warning

namespace Google2u
{
	public sealed class Generic_Lines : IGoogle2uDB
	{
		/// <summary>
		/// Each member's value is its position in Rows, from Generic_0 = 0 to Generic_86 = 86. A
		/// new member must take the next number and have a matching row appended at the end of the
		/// constructor, or lookups return the wrong line.
		/// </summary>
		public enum rowIds
		{
			Generic_0 = 0,
			Generic_1 = 1,
			Generic_2 = 2,
			Generic_3 = 3,
			Generic_4 = 4,
			Generic_5 = 5,
			Generic_6 = 6,
			Generic_7 = 7,
			Generic_8 = 8,
			Generic_9 = 9,
			Generic_10 = 10,
			Generic_11 = 11,
			Generic_12 = 12,
			Generic_13 = 13,
			Generic_14 = 14,
			Generic_15 = 15,
			Generic_16 = 16,
			Generic_17 = 17,
			Generic_18 = 18,
			Generic_19 = 19,
			Generic_20 = 20,
			Generic_21 = 21,
			Generic_22 = 22,
			Generic_23 = 23,
			Generic_24 = 24,
			Generic_25 = 25,
			Generic_26 = 26,
			Generic_27 = 27,
			Generic_28 = 28,
			Generic_29 = 29,
			Generic_30 = 30,
			Generic_31 = 31,
			Generic_32 = 32,
			Generic_33 = 33,
			Generic_34 = 34,
			Generic_35 = 35,
			Generic_36 = 36,
			Generic_37 = 37,
			Generic_38 = 38,
			Generic_39 = 39,
			Generic_40 = 40,
			Generic_41 = 41,
			Generic_42 = 42,
			Generic_43 = 43,
			Generic_44 = 44,
			Generic_45 = 45,
			Generic_46 = 46,
			Generic_47 = 47,
			Generic_48 = 48,
			Generic_49 = 49,
			Generic_50 = 50,
			Generic_51 = 51,
			Generic_52 = 52,
			Generic_53 = 53,
			Generic_54 = 54,
			Generic_55 = 55,
			Generic_56 = 56,
			Generic_57 = 57,
			Generic_58 = 58,
			Generic_59 = 59,
			Generic_60 = 60,
			Generic_61 = 61,
			Generic_62 = 62,
			Generic_63 = 63,
			Generic_64 = 64,
			Generic_65 = 65,
			Generic_66 = 66,
			Generic_67 = 67,
			Generic_68 = 68,
			Generic_69 = 69,
			Generic_70 = 70,
			Generic_71 = 71,
			Generic_72 = 72,
			Generic_73 = 73,
			Generic_74 = 74,
			Generic_75 = 75,
			Generic_76 = 76,
			Generic_77 = 77,
			Generic_78 = 78,
			Generic_79 = 79,
			Generic_80 = 80,
			Generic_81 = 81,
			Generic_82 = 82,
			Generic_83 = 83,
			Generic_84 = 84,
			Generic_85 = 85,
			Generic_86 = 86,
		};
		/// <summary>
		/// Holds the same 87 names as rowIds in the same order, so rowNames[i] is the name of the
		/// enum member with value i. It is not generated from the enum, so it has to be kept in
		/// step by hand whenever members change.
		/// </summary>
		public string[] rowNames = { "Generic_0","Generic_1","Generic_2","Generic_3","Generic_4","Generic_5","Generic_6","Generic_7","Generic_8","Generic_9","Generic_10","Generic_11","Generic_12","Generic_13","Generic_14","Generic_15","Generic_16","Generic_17","Generic_18","Generic_19","Generic_20","Generic_21","Generic_22","Generic_23","Generic_24","Generic_25","Generic_26","Generic_27","Generic_28","Generic_29","Generic_30","Generic_31","Generic_32","Generic_33","Generic_34","Generic_35","Generic_36","Generic_37","Generic_38","Generic_39","Generic_40","Generic_41","Generic_42","Generic_43","Generic_44","Generic_45","Generic_46","Generic_47","Generic_48","Generic_49","Generic_50","Generic_51","Generic_52","Generic_53","Generic_54","Generic_55","Generic_56","Generic_57","Generic_58","Generic_59","Generic_60","Generic_61","Generic_62","Generic_63","Generic_64","Generic_65","Generic_66","Generic_67","Generic_68","Generic_69","Generic_70","Generic_71","Generic_72","Generic_73","Generic_74","Generic_75","Generic_76","Generic_77","Generic_78","Generic_79","Generic_80","Generic_81","Generic_82","Generic_83","Generic_84","Generic_85","Generic_86" };
		/// <summary>
		/// Filled only by the private constructor, and its order is what every lookup depends on.
		/// Because the list is public and changeable, inserting or removing an entry anywhere
		/// shifts every later row away from its enum value.
		/// </summary>
		public System.Collections.Generic.List<Generic_LinesRow> Rows = new System.Collections.Generic.List<Generic_LinesRow>();

		/// Static singleton property
		public static Generic_Lines Instance { get { return Nested.instance; } }

		/// <summary>
		/// Looks up a row by enum name. Enum.Parse is case-sensitive here, so "generic_5" fails
		/// while "Generic_5" yields Rows[5]. A numeric string also parses: "12" gives value 12 and
		/// returns Rows[12]. An unknown name, a null string, or a number past the last row such as
		/// "200" all raise ArgumentException or one of its subclasses. That error is logged and the
		/// method returns null, so callers must check for null.
		/// </summary>
		public IGoogle2uRow GetGenRow (string in_RowString)
		{
			// Starts as null so that any caught failure falls through to a null return.
			IGoogle2uRow output = null;
			try {
				// The cast to rowIds and then to int turns the parsed name straight into a list
				// position; no name-to-row dictionary is kept.
				output = Rows[(int)(rowIds) System.Enum.Parse (typeof(rowIds), in_RowString)];
			} catch (System.ArgumentException) {
				UnityEngine.Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
			}
			return output;
		}

		/// <summary>
		/// Typed lookup that returns the row through the IGoogle2uRow interface. The enum value is
		/// used directly as the list index, so rowIds.Generic_86 reads Rows[86], the last row the
		/// constructor adds.
		/// </summary>
		public IGoogle2uRow GetGenRow (rowIds in_RowID)
		{
			IGoogle2uRow output = null;
			try {
				// Any defined rowIds value lies between 0 and 86 and therefore lands on a row,
				// since the constructor adds exactly 87.
				output = Rows[(int)in_RowID];
			} catch (System.Collections.Generic.KeyNotFoundException exc) {
				UnityEngine.Debug.LogError (in_RowID + " not found: " + exc.Message);
			}
			return output;
		}

		/// <summary>
		/// Same position lookup as the rowIds overload of GetGenRow, but it returns the concrete
		/// Generic_LinesRow, so callers need no cast to reach its members.
		/// </summary>
		public Generic_LinesRow GetRow (rowIds in_RowID)
		{
			Generic_LinesRow output = null;
			try {
				output = Rows[(int)in_RowID];
			} catch (System.Collections.Generic.KeyNotFoundException exc) {
				UnityEngine.Debug.LogError (in_RowID + " not found: " + exc.Message);
			}
			return output;
		}

		/// <summary>
		/// String counterpart of the rowIds GetRow, with the same parsing rules and null-on-failure
		/// result as the string GetGenRow. For example, "Generic_0" returns the first row, whose
		/// English text is "Greetings!".
		/// </summary>
		public Generic_LinesRow GetRow (string in_RowString)
		{
			Generic_LinesRow output = null;
			try {
				output = Rows[(int)(rowIds) System.Enum.Parse (typeof(rowIds), in_RowString)];
			} catch (System.ArgumentException) {
				// Only ArgumentException and its subclasses are caught here. The problem is logged
				// instead of rethrown, so a bad name shows up in the Unity console and as a null
				// result.
				UnityEngine.Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
			}
			return output;
		}

		/// <summary>
		/// Private, so the only instance is the one Nested creates. Each Add appends at the next
		/// index, so statement order is id order: the first Add becomes index 0, which is
		/// Generic_0. The first argument repeats the row's name, but lookups here never read it and
		/// go by position only, so a row moved out of order is found under the wrong id.
		/// </summary>
		private Generic_Lines()
		{ 
			Rows.Add (new Generic_LinesRow("Generic_0","Greetings!","¡Buenos dias!"));
			Rows.Add (new Generic_LinesRow("Generic_1","It sure smells good today!","¡Hoy huele delicioso!"));
			Rows.Add (new Generic_LinesRow("Generic_2","The customer line out there is crazy!","¡La fila está de locos!"));
			Rows.Add (new Generic_LinesRow("Generic_3","Time to get dessert! ","¡Hora del postre!"));
			Rows.Add (new Generic_LinesRow("Generic_4","I must try these buns!","¡Me urge probar estos bollos!"));
			Rows.Add (new Generic_LinesRow("Generic_5","The town is raging about these buns!","¡El pueblo está vuelto loco con tus bollos!"));
			Rows.Add (new Generic_LinesRow("Generic_6","I'll have one of those, please.","Me llevo uno de ésos, por favor."));
			Rows.Add (new Generic_LinesRow("Generic_7","Ohh you have those, my favorite!","¡Ah! ¡Sí tienes de ésos, mis favoritos!"));
			Rows.Add (new Generic_LinesRow("Generic_8","A bun a day keeps the dark spirits away.","¡Un bollo al día me llena de alegría!"));
			Rows.Add (new Generic_LinesRow("Generic_9","May I have one of these? Please and thank you!","¿Me da unos de ésos? ¡Por favor y gracias!"));
			Rows.Add (new Generic_LinesRow("Generic_10","Oh! So many treats to choose from!","¡Uuuy! ¡No se cuál escoger!"));
			Rows.Add (new Generic_LinesRow("Generic_11","Ehhrrm... One of those please!","Ehhh me da uno de... ¡ésos! ¡Por favor!"));
			Rows.Add (new Generic_LinesRow("Generic_12","I can't get enough!","¡No puedo parar de comerlos!"));
			Rows.Add (new Generic_LinesRow("Generic_13","Is it true these buns help you find true love?","¿Es cierto que estos bollos te guían a tu amor verdadero?"));
			Rows.Add (new Generic_LinesRow("Generic_14","A bun with feelings, PLUS filling?! Genius!","¿Un postre con lindos sentimientos y condimentos deliciosos? ¡Perfecto!"));
			Rows.Add (new Generic_LinesRow("Generic_15","Oooh Wee! Gimme' one please!","¡Uy sí, dame un bollito!"));
			Rows.Add (new Generic_LinesRow("Generic_16","Ooh! That smell!  I'll have one please!","Ahh ese aroma. ¡Me llevo uno!"));
			Rows.Add (new Generic_LinesRow("Generic_17","I've heard the fillings here are exquisite!","¡Me han contado que los condimentos son fantásticos!"));
			Rows.Add (new Generic_LinesRow("Generic_18","My turn to try one of these famous buns!","¡Mi oportunidad de probar los famosos bollos!"));
			Rows.Add (new Generic_LinesRow("Generic_19","Morning! One filled with joy, please!","¡Buen día, uno condimentado con alegría por favor!"));
			Rows.Add (new Generic_LinesRow("Generic_20","Eennie meennie, miney mo...","Tin marín, do pingüé..."));
			Rows.Add (new Generic_LinesRow("Generic_21","My tummy needs a bun from this bunny! ","¡Mi apetito requiere un bollito de conejito!"));
			Rows.Add (new Generic_LinesRow("Generic_22","Can't ever get enough of these. A bunny bun please!","¡Nunca son suficientes, quiero postres con todos los ingredientes!"));
			Rows.Add (new Generic_LinesRow("Generic_23","Rumor has it new recipes are being worked on!","Escuché que hay nuevas recetas en camino."));
			Rows.Add (new Generic_LinesRow("Generic_24","Nourishment for these awful events.","En estos tiempos difíciles es una bendición esta nutrición."));
			Rows.Add (new Generic_LinesRow("Generic_25","The town rejoices with these new food choices!","¡El pueblo se regocija con tu comida!"));
			Rows.Add (new Generic_LinesRow("Generic_26","These make me feel better!","¡Este pan siempre me hace sentir mejor!"));
			Rows.Add (new Generic_LinesRow("Generic_27","A wizard told me about their healing properties. Amazing!","¡Un mago me contó de las propiedades curativas de estos bizcochos!"));
			Rows.Add (new Generic_LinesRow("Generic_28","The magical smell brought me here.","¡El mágico olor me atrajo!"));
			Rows.Add (new Generic_LinesRow("Generic_29","The sugar rush keeps me going!","¡La azúcar me da energía! ¡Woo!"));
			Rows.Add (new Generic_LinesRow("Generic_30","One with extra feelings and triple sweetness.","¡Un pan con sentimientos de los más alegres por favor!"));
			Rows.Add (new Generic_LinesRow("Generic_31","My heart needs em'!","¡Mi corazón los pide!"));
			Rows.Add (new Generic_LinesRow("Generic_32","Home is where the stomach is!","El estómago es el camino al corazón."));
			Rows.Add (new Generic_LinesRow("Generic_33","A bun a day to keep hunger at bay!","¡Un postre a diario mantiene al hambre en el armario!"));
			Rows.Add (new Generic_LinesRow("Generic_34","Peace and buns for the color kingdom!","¡Bollos y amor para el reino del color!"));
			Rows.Add (new Generic_LinesRow("Generic_35","A treat for the body that's food for the soul!","Es un dulce para el cuerpo pero alimento para el alma."));
			Rows.Add (new Generic_LinesRow("Generic_36","Bake the world a better place!","¡Cocina un mundo mejor!"));
			Rows.Add (new Generic_LinesRow("Generic_37","Cook what makes you happy!","¡Cocina lo que te haga feliz!"));
			Rows.Add (new Generic_LinesRow("Generic_38","Pastries are the answer, nevermind the question! ","¡Un pan siempre es la respuesta, sin importar la pregunta!"));
			Rows.Add (new Generic_LinesRow("Generic_39","To give pastries is to give love.","El dar un pan es dar amor!"));
			Rows.Add (new Generic_LinesRow("Generic_40","One is never enough.","¡Uno nunca es suficiente!"));
			Rows.Add (new Generic_LinesRow("Generic_41","The thought of pastry makes me hasty.","Me enojo cuando pido pan y no me dan."));
			Rows.Add (new Generic_LinesRow("Generic_42","Soothing sensations of safety with a pastry!","Me siento en casa cuando pruebo de esta masa."));
			Rows.Add (new Generic_LinesRow("Generic_43","Your pastry cooking is so dainty looking!","¡Tus panes siempre se ven muy galanes!"));
			Rows.Add (new Generic_LinesRow("Generic_44","Good news spewn about pastries in this bakery!","¡Esta panadería es la noticia del pueblo!"));
			Rows.Add (new Generic_LinesRow("Generic_45","Learn from your mistakes, cook new dishes, and have fun!","Aprende de tus errores, cocina nuevos platillos y ¡diviértete!"));
			Rows.Add (new Generic_LinesRow("Generic_46","Eating is a need. These pastries are a good deed!","¡Estos panes son una buena obra que curan la zozobra!"));
			Rows.Add (new Generic_LinesRow("Generic_47","A pinch of patience with a dash of kindness.","Una pizca de paciencia y un poquito de amor."));
			Rows.Add (new Generic_LinesRow("Generic_48","No one is born a great cook. Learn, bake and tend to your customers.","Nadie nace siendo un gran cocinero. Aprende, cocina y atiende a tus clientes."));
			Rows.Add (new Generic_LinesRow("Generic_49","Cupcakes are muffins that believe in miracles.","¡Los cupcakes son muffins que creen en los milagros!"));
			Rows.Add (new Generic_LinesRow("Generic_50","Don't take the crumbs if you deserve the whole cake!","¡No vayas por las migajas si mereces todo el pastel!"));
			Rows.Add (new Generic_LinesRow("Generic_51","A recipe still needs love to feed the heart.","¡Una recta requiere amor para alimentar al corazón!"));
			Rows.Add (new Generic_LinesRow("Generic_52","Chefs don't make mistakes, just new recipes.","¡Los cocineros no cometen errores, sólo crean nuevas recetas!"));
			Rows.Add (new Generic_LinesRow("Generic_53","The last haven of sweetness and feelgood!","¡El último santuario del amor y bienestar!"));
			Rows.Add (new Generic_LinesRow("Generic_54","Coffee is the best companion during the best and worst of times.","¡El café es el mejor compañero durante el mejor y peor de los tiempos!"));
			Rows.Add (new Generic_LinesRow("Generic_55","Aside from shapes and color, love is the key ingredient to any recipe","Formas, colores y bombones. ¡Pero el ingrediente secreto es amor!"));
			Rows.Add (new Generic_LinesRow("Generic_56","This town needs your recipes. Fillings, feelings and extra love!","Este pueblo necesita de tus recetas. ¡Condimentos, sentimientos y amor!"));
			Rows.Add (new Generic_LinesRow("Generic_57","Every meal could be your last one. Enjoy the little moments","Cada comida podria ser última. Disfruta los pequeños momentos."));
			Rows.Add (new Generic_LinesRow("Generic_58","A party without dessert is just a meeting.","Las fiestas sin pastel son sólo reuniones."));
			Rows.Add (new Generic_LinesRow("Generic_59","If you dream it you can bake it!","Si lo sueñas lo puedes cocinar."));
			Rows.Add (new Generic_LinesRow("Generic_60","Dessert doesn't ask questions, it just understands me.","El postre no te hace preguntas, solo te entiende..."));
			Rows.Add (new Generic_LinesRow("Generic_61","I lost my way. I'm glad I stumbled onto this bakey!","Estaba caminando perdido. ¡Qué bien que encontré esta panadería!"));
			Rows.Add (new Generic_LinesRow("Generic_62","The streets are all flowery and powdery!","¡Las calles están toda polvosas y cubiertas de harina!"));
			Rows.Add (new Generic_LinesRow("Generic_63","Bake it till' you make it!","¡Es un mina de oro esta cocina!"));
			Rows.Add (new Generic_LinesRow("Generic_64","The kingdom needs pies, not lies!","¡El reino necesita de tus comidas, no mentiras!"));
			Rows.Add (new Generic_LinesRow("Generic_65","How's it rolling my cinnamon bun?","¿Qué tal te va todo mi bizcocho?"));
			Rows.Add (new Generic_LinesRow("Generic_66","Life is too short to not have a second dessert.","La vida es muy corta para no comer un segundo postre."));
			Rows.Add (new Generic_LinesRow("Generic_67","Every next level of your life will demand a different version of yourself.","Cada siguiente nivel de la vida requiere una versión nueva de ti."));
			Rows.Add (new Generic_LinesRow("Generic_68","Friends buy you lunch. Best friends give you pastries!","Los amigos te traen el almuerzo. ¡Los mejores amigos te invitan el postre!"));
			Rows.Add (new Generic_LinesRow("Generic_69","Baking the town a better place, with good feelings, smells and tastes.","¡Estás horneando un pueblo más feliz, lleno de sentimientos y condimentos lindos!"));
			Rows.Add (new Generic_LinesRow("Generic_70","First the shape, then a filling, with a finishing touch of love goo!","Primero la forma, luego el condimento y terminamos con mucho amor, ¿cierto?"));
			Rows.Add (new Generic_LinesRow("Generic_71","Whip it! Whip it good!","¡Hornea, pero con amor!"));
			Rows.Add (new Generic_LinesRow("Generic_72","Chef, What's the secret?! Love, feelings, or shape?","¿Chef, cuál es el secreto? ¿amor, sentimientos o formas?"));
			Rows.Add (new Generic_LinesRow("Generic_73","True love is like butter: There's no substitute!","El amor verdadero es como la mantequilla: ¡No hay un substituto!"));
			Rows.Add (new Generic_LinesRow("Generic_74","Pie season is right around the corner.","¡Ya se viene la temporada de pay!"));
			Rows.Add (new Generic_LinesRow("Generic_75","Not every bun is good, but there is something good in each of them.","No todos los bollos son buenos, pero hay algo bueno en cada uno."));
			Rows.Add (new Generic_LinesRow("Generic_76","Eggs are better enjoyed in cake!","¡Los huevos saben mejor cuando están en un pastel!"));
			Rows.Add (new Generic_LinesRow("Generic_77","When life gives you lemons, make lemon pie!","¡Cuando la vida da limones, haz un pay de limón!"));
			Rows.Add (new Generic_LinesRow("Generic_78","Cake is for life, not just birthdays.","¡El pastel es para toda la vida, no solo en cumpleaños!"));
			Rows.Add (new Generic_LinesRow("Generic_79","Coffee and friends. The perfect blend!","Cafe y amigos. ¡La mezcla perfecta!"));
			Rows.Add (new Generic_LinesRow("Generic_80","Coffee is always a good idea.","¡El café siempre es buena idea!"));
			Rows.Add (new Generic_LinesRow("Generic_81","It's food for the soul.","¡Es comida para el alma!"));
			Rows.Add (new Generic_LinesRow("Generic_82","Don't be afraid to take whisks!","¡No tengas miedo de tomar riesgos!"));
			Rows.Add (new Generic_LinesRow("Generic_83","I like your jam, great pastries!","¡Me gusta tu estilo, qué buen pastelillo!"));
			Rows.Add (new Generic_LinesRow("Generic_84","I like big buns and I cannot lie!","Me gustan los bollos grandes y no puedo puedo mentir."));
			Rows.Add (new Generic_LinesRow("Generic_85","Excellent pastries and memories.","Excelentes bizcochos y excelentes memorias."));
			// Last row, at index 86. It must stay last and match rowIds.Generic_86, the highest
			// enum value, because no row exists for any id above it.
			Rows.Add (new Generic_LinesRow("Generic_86","The cake was not a lie!","¡El pastel no era una mentira!"));
		}

		/// <summary>
		/// Keeps the instance in a nested type so that the runtime's type initialization creates it
		/// exactly once, even when several threads read Instance at the same time, and no lock is
		/// needed.
		/// </summary>
		private class Nested
		{
			/// <summary>
			/// The field is readonly, so the reference cannot be replaced after initialization; the
			/// rows inside can still be changed through Rows.
			/// </summary>
			internal static readonly Generic_Lines instance = new Generic_Lines ();
		}
	}
}
