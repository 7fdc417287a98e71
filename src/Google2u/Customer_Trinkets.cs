/*
 * Holds a fixed table of thirty rows, each built from a row name and two text strings, and serves
 * them by name or by enum value. A private nested class creates one shared instance. Its private
 * constructor fills Rows in the same order as rowNames and rowIds, so every enum value doubles as
 * a list index. The string-based lookups turn a name into that index through Enum.Parse. When the
 * name is not in rowIds, they log through Unity's Debug.LogError and return null instead of a row.
 */
namespace Google2u {
	using System;
	using System.Collections.Generic;
	/// <summary>
	/// Rows, rowNames and rowIds must stay the same length and in the same order. Position N in
	/// each names the same row, and every lookup here indexes Rows directly by the enum value.
	/// </summary>
	public sealed class Customer_Trinkets : IGoogle2uDB {
		/// <summary>
		/// Names in row order, e.g. index 4 is "Customer_1_Trinket_1", matching rowIds value 4 and
		/// the fifth Rows.Add call. The lookups in this class don't read this array; they resolve
		/// names through the enum instead.
		/// </summary>
		public string[] rowNames = new string[]{"Customer_0_Trinket_0" /* Row index:0 */,"Customer_0_Trinket_1" /* Row index:1 */,"Customer_0_Trinket_2" /* Row index:2 */,"Customer_1_Trinket_0" /* Row index:3 */,"Customer_1_Trinket_1" /* Row index:4 */,"Customer_1_Trinket_2" /* Row index:5 */,"Customer_2_Trinket_0" /* Row index:6 */,"Customer_2_Trinket_1" /* Row index:7 */,"Customer_2_Trinket_2" /* Row index:8 */,"Customer_3_Trinket_0" /* Row index:9 */,"Customer_3_Trinket_1" /* Row index:10 */,"Customer_3_Trinket_2" /* Row index:11 */,"Customer_4_Trinket_0" /* Row index:12 */,"Customer_4_Trinket_1" /* Row index:13 */,"Customer_4_Trinket_2" /* Row index:14 */,"Customer_5_Trinket_0" /* Row index:15 */,"Customer_5_Trinket_1" /* Row index:16 */,"Customer_5_Trinket_2" /* Row index:17 */,"Customer_6_Trinket_0" /* Row index:18 */,"Customer_6_Trinket_1" /* Row index:19 */,"Customer_6_Trinket_2" /* Row index:20 */,"Customer_7_Trinket_0" /* Row index:21 */,"Customer_7_Trinket_1" /* Row index:22 */,"Customer_7_Trinket_2" /* Row index:23 */,"Customer_8_Trinket_0" /* Row index:24 */,"Customer_8_Trinket_1" /* Row index:25 */,"Customer_8_Trinket_2" /* Row index:26 */,"Customer_9_Trinket_0" /* Row index:27 */,"Customer_9_Trinket_1" /* Row index:28 */,"Customer_9_Trinket_2" /* Row index:29 */};
		
		/// <summary>
		/// Filled by the constructor. Because the list is public and mutable, adding, removing or
		/// reordering entries from outside shifts the indices that every enum value points at.
		/// </summary>
		public List<Customer_TrinketsRow> Rows = new List<Customer_TrinketsRow>();
		
		/// <summary>
		/// Each value equals its row's position: Customer_N_Trinket_M is 3 * N + M, so
		/// Customer_5_Trinket_2 is 15 + 2 = 17. Adding a row means appending a member here, a name
		/// at the same place in rowNames and a Rows.Add at the same position in the constructor.
		/// </summary>
		public enum rowIds {
			Customer_0_Trinket_0 = 0,
			Customer_0_Trinket_1 = 1,
			Customer_0_Trinket_2 = 2,
			Customer_1_Trinket_0 = 3,
			Customer_1_Trinket_1 = 4,
			Customer_1_Trinket_2 = 5,
			Customer_2_Trinket_0 = 6,
			Customer_2_Trinket_1 = 7,
			Customer_2_Trinket_2 = 8,
			Customer_3_Trinket_0 = 9,
			Customer_3_Trinket_1 = 10,
			Customer_3_Trinket_2 = 11,
			Customer_4_Trinket_0 = 12,
			Customer_4_Trinket_1 = 13,
			Customer_4_Trinket_2 = 14,
			Customer_5_Trinket_0 = 15,
			Customer_5_Trinket_1 = 16,
			Customer_5_Trinket_2 = 17,
			Customer_6_Trinket_0 = 18,
			Customer_6_Trinket_1 = 19,
			Customer_6_Trinket_2 = 20,
			Customer_7_Trinket_0 = 21,
			Customer_7_Trinket_1 = 22,
			Customer_7_Trinket_2 = 23,
			Customer_8_Trinket_0 = 24,
			Customer_8_Trinket_1 = 25,
			Customer_8_Trinket_2 = 26,
			Customer_9_Trinket_0 = 27,
			Customer_9_Trinket_1 = 28,
			Customer_9_Trinket_2 = 29,
		} 
		
		#region AssetLoader
		/// <summary>
		/// The single instance lives in a static readonly field of this private nested class and is
		/// built with the private constructor. Every caller of Instance therefore gets the same
		/// object and the same Rows list.
		/// </summary>
		private class NestedCustomer_Trinkets { internal static readonly Customer_Trinkets instance = new Customer_Trinkets(); }
		/// <summary>
		/// Returns that shared instance; the private constructor leaves no other way to obtain one.
		/// </summary>
		public static Customer_Trinkets Instance {
			get { return NestedCustomer_Trinkets.instance; }
		}
		#endregion
		
		/// <summary>
		/// Appends the rows in enum order. Each call passes the row name first, spelled like the
		/// matching rowIds member, then two text strings. Moving a line changes which enum value
		/// reaches that row.
		/// </summary>
		private Customer_Trinkets() { 
				Rows.Add (new Customer_TrinketsRow("Customer_0_Trinket_0","I brush my hair several times a day. I don't brush in public, though, that's not classy. I always wait until I'm alone in the bathroom to do it.","Cepillo mi cabello muchas veces por día. Pero en público jamás, demostraría poca clase. Siempre espero a estar sola en mi baño."));
				Rows.Add (new Customer_TrinketsRow("Customer_0_Trinket_1","It's important to smell nice at all times.","Es importante oler bien a todo momento."));
				Rows.Add (new Customer_TrinketsRow("Customer_0_Trinket_2","A sophisticated lady like myself shouldn't distract herself with such toys. But I just can't help it.","Una dama sofisiticada como yo no se deberia distraer con juguetes de ese tipo. Pero no me puedo resistir."));
				Rows.Add (new Customer_TrinketsRow("Customer_1_Trinket_0","I'm terribly sorry, this has never happened to me before.","¡Mil disculpas, nunca me habia pasado algo así antes!"));
				Rows.Add (new Customer_TrinketsRow("Customer_1_Trinket_1","I like valuable shiny things. Look a this coin I found! I've never seen a coin that looked like a cog... Amazing!","Pensaba que era una moneda cuando la tomé del suelo."));
				Rows.Add (new Customer_TrinketsRow("Customer_1_Trinket_2","This is the best item in my coin collection. It's forbidden to have one of these. An exquisite coin from the old times. ","Soy un coleccionista de monedas. Esta es una de mis favoritas."));
				Rows.Add (new Customer_TrinketsRow("Customer_2_Trinket_0","\"Advanced Alchemy for the Impatient\" - It's been helping me since my early alchemist days.","Soy un alquimista, y este libro contiene los secretos de la transmutación."));
				Rows.Add (new Customer_TrinketsRow("Customer_2_Trinket_1","I tried to turn some dough into gold. Substantial progress was made this time. I'm so close, i think.","Tomé algo de harina e intenté convertirla en oro. Este es el resultado, claramente falle."));
				Rows.Add (new Customer_TrinketsRow("Customer_2_Trinket_2","This dice represents the four elements controlled by the elder gods. Arc-Cane Sugar Fields, The Flour Winds, The Milk Oceans, and the energy of Feelings all around us.","Este es un dado D4 arcano, sus símbolos representa a los dioses antiguos."));
				Rows.Add (new Customer_TrinketsRow("Customer_3_Trinket_0","This pet ghost used to work at a marshmallow factory. He's been with us since our creation date.","Este es mi amigo fantasma. Algunas veces dice cosas raras, pero no le presto mucha atención."));
				Rows.Add (new Customer_TrinketsRow("Customer_3_Trinket_1","This is for a prank that I've been cooking. Don't tell my brothers.","Esto es para una broma que estoy preparando. No le digas a mis hermanos."));
				Rows.Add (new Customer_TrinketsRow("Customer_3_Trinket_2","They guys who sold it to me said it stops drinking water when something bad is about to happen. I hope it doesn't stop on you. Cheers!","Este pequeño pájaro sigue y sigue. ¡Es sorprendente!"));
				Rows.Add (new Customer_TrinketsRow("Customer_4_Trinket_0","This kunai has been with me since my early genin days. I used to hold it upside-down back then. I thought i looked so cool, ridiculous!","Un kunai es una herramienta japonesa originalmente pensada para sembrar. A pesar de ser una herramienta básica , el kunai puede ser usada como un arma multifuncional en manos de un experto de las artes marciales."));
				Rows.Add (new Customer_TrinketsRow("Customer_4_Trinket_1","This cricket likes to pose in sexy ways. I love it.","A este grillo le gusta posar de maneras sensuales. Me encanta."));
				Rows.Add (new Customer_TrinketsRow("Customer_4_Trinket_2","The body replacement technique is one of the hardest ones to master. My first time was so hard to achieve. You just grow so attached to your original body!","La técnica de reemplazo de cuerpo es una de las más difíciles de dominar. El primer paso es escoger el objeto que te reemplazará. Es el sello de un ninja."));
				Rows.Add (new Customer_TrinketsRow("Customer_5_Trinket_0","This spyglass is a great navigation tool. It can be used to paddle during a pickle or when cooking without tools, simply amazing!","El telescopio es probablemente la herramienta más útil para un marinero. Se usa para ver otras naves a la distancia. También lo uso para admirar aves."));
				Rows.Add (new Customer_TrinketsRow("Customer_5_Trinket_1","This is Chad, he's been sleeping for 2 days straight! I won't let him swim around past his bedtime again...","Este es Chad, murió recientemente. Lo extraño mucho."));
				Rows.Add (new Customer_TrinketsRow("Customer_5_Trinket_2","I'm sensitive to sunlight, technically I'm allergic to the sun, that's why I always carry my sunglasses.","Soy sensible a la luz del sol, técnicamente soy alergico a el. Por eso siempre traigo conmigo estos lentes."));
				Rows.Add (new Customer_TrinketsRow("Customer_6_Trinket_0","I make these baskets, they are really handy when you buy things at the market.","Yo hago estas canastas. Son muy útiles cuando compras cosas en el mercado."));
				Rows.Add (new Customer_TrinketsRow("Customer_6_Trinket_1","These truffles are the diamonds of the kitchen. Pies with lazy truffle shavings on top and lazy carrot filling are a must for anyone serious about their pastries. ","Algunas especies de trufa son alimento altamente cotizado. Son los diamantes de la cocina "));
				Rows.Add (new Customer_TrinketsRow("Customer_6_Trinket_2","Given as a graduation trinket from the Bun Bunny College of Pastry. I never baked anything after graduation though, raw ingredients are my jam!","Esta flor posee características que la hacen parecer un rostro que espanta a los depredadores. También es muy rica en fibra."));
				Rows.Add (new Customer_TrinketsRow("Customer_7_Trinket_0","My new favourite! We don't have anything as dry as this back at home.","¡Este es mi dulce favorito! No hay nada como esto de donde yo vengo."));
				Rows.Add (new Customer_TrinketsRow("Customer_7_Trinket_1","I found this weird ink egg near my parent's castle. It tastes funny when I lick it, is it dangerous?","Encontré este peculiar huevo de tinta cerca del castillo de mis padres. No estoy completamente segura que saldrá de él."));
				Rows.Add (new Customer_TrinketsRow("Customer_7_Trinket_2","My hometown is underwater so I have some trouble hearing when I travel to the surface.","Mi lugar de origen se encuentra bajo el agua. Me cuesta algo de trabajo escuchar bien cuando estoy en la superficie."));
				Rows.Add (new Customer_TrinketsRow("Customer_8_Trinket_0","The abacus is probably my most precious tool. It makes me feel in control, my favorite feeling both for me and my pastries.","Soy una hombre de negocios serio, y el ábaco es mi herramienta más preciada."));
				Rows.Add (new Customer_TrinketsRow("Customer_8_Trinket_1","I wouldn't be the owner of my own business company without little things like this paperclip.","No sería dueño de mi propio negocio sin cosas pequeñas como esté sujeta papeles."));
				Rows.Add (new Customer_TrinketsRow("Customer_8_Trinket_2","It helps me measure the size of each coin I get for proper categorization. The categories I go by are: size, shininess, and taste. Just perfect!","Estoy tan concentrado en la parte de negocios que ya no recuerdo la última vez que medí algo."));
				Rows.Add (new Customer_TrinketsRow("Customer_9_Trinket_0","Wood is the best material to build things. Take this block, it can be anything you want!","La madera es el mejor material para construir cosas. ¡Toma este cubo, puede ser lo que tu quieras!"));
				Rows.Add (new Customer_TrinketsRow("Customer_9_Trinket_1","It keeps your cold beverages warm and right were you left them! I just need to fix the part where the beverage stays in place... ","Es solo un prototipo, detiene las bebidas bien pero no las mantiene calientes."));
				// Last row, at index 29, which leaves Rows.Count at 30, one past the highest
				// rowIds value.
				Rows.Add (new Customer_TrinketsRow("Customer_9_Trinket_2","It was signed by grandfather. He was the best carpenter and taught me everything I know.","¡Lo firmo mi abuelo! El era el mejor carpintero, me enseñó todo lo que se."));
		}
		
		/// <summary>
		/// Maps the name to its rowIds value with Enum.Parse, then uses that value as the list
		/// index, e.g. "Customer_2_Trinket_1" parses to 7 and returns Rows[7]. The result is typed
		/// as the IGoogle2uRow interface.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString) {
			IGoogle2uRow row = null;
			try {
				row = Rows[(int)System.Enum.Parse(typeof(Customer_Trinkets.rowIds), in_RowString)];
			} catch (System.ArgumentException ) {
				// Parsing is case-sensitive, so a misspelled or differently cased name throws
				// ArgumentException and ends here. A null string throws ArgumentNullException, a
				// subclass, and lands here too. A numeric string such as "30" parses but makes the
				// Rows indexer throw ArgumentOutOfRangeException, also a subclass, so it is logged
				// with the same message. In each case row stays null.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return row;
		}
		/// <summary>
		/// Casts the enum straight to an index without parsing, so Customer_9_Trinket_2 reads
		/// Rows[29]. The row is returned through the interface type for callers that work
		/// generically.
		/// </summary>
		public IGoogle2uRow GetGenRow(Customer_Trinkets.rowIds in_RowID) {
			IGoogle2uRow row = null;
			try {
				row = Rows[(int)in_RowID];
			} catch (KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return row;
		}
		/// <summary>
		/// Same lookup as the enum GetGenRow, but it returns the concrete row type, so callers can
		/// use its members without a cast.
		/// </summary>
		public Customer_TrinketsRow GetRow(Customer_Trinkets.rowIds in_RowID) {
			Customer_TrinketsRow row = null;
			try {
				row = Rows[(int)in_RowID];
			} catch (KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return row;
		}
		/// <summary>
		/// String counterpart that returns the concrete type. It parses and handles a failed parse
		/// exactly like the string GetGenRow.
		/// </summary>
		public Customer_TrinketsRow GetRow(string in_RowString) {
			Customer_TrinketsRow row = null;
			try {
				row = Rows[(int)System.Enum.Parse(typeof(Customer_Trinkets.rowIds), in_RowString)];
			} catch (System.ArgumentException ) {
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			// Callers must check for null, since a failed parse leaves row at its initial null.
			return row;
		}
		
	}
}
