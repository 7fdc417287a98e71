/*
 * Defines a serializable row with English and Spanish columns, plus one shared table of 11 such
 * rows keyed by the rowIds enum. The table's private constructor builds every row from literals,
 * and the row constructor trims each text. Instance hands out the single object held by Nested.
 * Lookups by enum value or by enum name turn the id into an integer and index Rows, so rows must
 * stay in enum order; a bad name is logged and returns null.
 */
#pragma warning disable 0219 // NOTE: Suppress "Variable is assigned but it's value is never used" warning
#pragma warning disable 3009 // NOTE: Suppress "Base type is not CLS-compliant" warning
#pragma warning disable 0168 // NOTE: Suppress "Variable is declared but never used" warning

namespace Google2u
{
	[System.Serializable]
	public class Notification_LinesRow : IGoogle2uRow
	{
		public string        _EN;
		public string        _SP;
		/// <summary>
		/// Column count for the indexer. Only indexes 0 (EN) and 1 (SP) return data; any other
		/// index, including a negative one, gives an empty string.
		/// </summary>
		public int Length { get { return 2; } }
		public string this[int i] { get { return GetStringDataByIndex(i); } }

		/// <summary>
		/// The id argument is not stored; a row's id is known only from its position in Rows. Both
		/// texts are trimmed, so " Rise and shine, It's baking time!" is kept without its leading
		/// space, and a null text would throw from Trim.
		/// </summary>
		public Notification_LinesRow(string __ID,string __EN,string __SP)
		{
			_EN = __EN.Trim();
			_SP = __SP.Trim();
		}

		public string GetStringDataByIndex(int index)
		{
			string output = string.Empty;
			switch (index)
			{
				case 0: output = _EN.ToString(); 	break;
				case 1: output = _SP.ToString(); 	break;
				default: break;
			}
			return output;
		}

		/// <summary>
		/// Column names are matched exactly and case-sensitively, so "en" or any unknown name
		/// returns an empty string rather than failing.
		/// </summary>
		public string GetStringData(string colID)
		{
			string output = string.Empty;
			switch (colID)
			{
				case "EN": output = _EN.ToString(); 	break;
				case "SP": output = _SP.ToString(); 	break;
				default: break;
			}
			return output;
		}

		/// <summary>
		/// Produces one brace group per column, each followed by a space, for example "{EN : Bakers
		/// gotta bake!} {SP : ¡El horno está listo y los clientes también!} ".
		/// </summary>
		public override string ToString()
		{
			string output = string.Empty;
			output += "{EN : " + _EN.ToString() + "} ";
			output += "{SP : " + _SP.ToString() + "} ";
			return output;
		}
	}

	/// <summary>
	/// Uses the same lookup scheme as Generic_Lines: rowIds values 0 to 10 are positions in Rows,
	/// which the constructor fills in that order.
	/// </summary>
	public sealed class Notification_Lines : IGoogle2uDB
	{
		public enum rowIds
		{
			Notification_Wakeup_0 = 0,
			Notification_Wakeup_1 = 1,
			Notification_Wakeup_2 = 2,
			Notification_Wakeup_3 = 3,
			Notification_Wakeup_4 = 4,
			Notification_Wakeup_5 = 5,
			Notification_Wakeup_6 = 6,
			Notification_Wakeup_7 = 7,
			Notification_Wakeup_8 = 8,
			Notification_Wakeup_9 = 9,
			Notification_Wakeup_10 = 10,
		};
		public string[] rowNames = { "Notification_Wakeup_0","Notification_Wakeup_1","Notification_Wakeup_2","Notification_Wakeup_3","Notification_Wakeup_4","Notification_Wakeup_5","Notification_Wakeup_6","Notification_Wakeup_7","Notification_Wakeup_8","Notification_Wakeup_9","Notification_Wakeup_10" };
		public System.Collections.Generic.List<Notification_LinesRow> Rows = new System.Collections.Generic.List<Notification_LinesRow>();

		/// Static singleton property
		public static Notification_Lines Instance { get { return Nested.instance; } }

		/// <summary>
		/// A string that names no member, a null string, or a number above 10 such as "11" ends in
		/// an ArgumentException. It is logged and the method returns null.
		/// </summary>
		public IGoogle2uRow GetGenRow (string in_RowString)
		{
			IGoogle2uRow output = null;
			try {
				output = Rows[(int)(rowIds) System.Enum.Parse (typeof(rowIds), in_RowString)];
			} catch (System.ArgumentException) {
				UnityEngine.Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
			}
			return output;
		}

		public IGoogle2uRow GetGenRow (rowIds in_RowID)
		{
			IGoogle2uRow output = null;
			try {
				output = Rows[(int)in_RowID];
			} catch (System.Collections.Generic.KeyNotFoundException exc) {
				UnityEngine.Debug.LogError (in_RowID + " not found: " + exc.Message);
			}
			return output;
		}

		public Notification_LinesRow GetRow (rowIds in_RowID)
		{
			Notification_LinesRow output = null;
			try {
				output = Rows[(int)in_RowID];
			} catch (System.Collections.Generic.KeyNotFoundException exc) {
				UnityEngine.Debug.LogError (in_RowID + " not found: " + exc.Message);
			}
			return output;
		}

		public Notification_LinesRow GetRow (string in_RowString)
		{
			Notification_LinesRow output = null;
			try {
				output = Rows[(int)(rowIds) System.Enum.Parse (typeof(rowIds), in_RowString)];
			} catch (System.ArgumentException) {
				UnityEngine.Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
			}
			return output;
		}

		/// <summary>
		/// Each Add appends at the next index, so this order decides which text each rowIds value
		/// reaches. Notification_Wakeup_10 must stay the eleventh and last row.
		/// </summary>
		private Notification_Lines()
		{ 
			Rows.Add (new Notification_LinesRow("Notification_Wakeup_0"," Rise and shine, It's baking time!","Buen dia alegria. ¡Hora de cocinar!"));
			Rows.Add (new Notification_LinesRow("Notification_Wakeup_1","Customers are waiting, let's get baking!","Los clientes ya van a llegar. ¡A cocinar!"));
			Rows.Add (new Notification_LinesRow("Notification_Wakeup_2","Time to beat it and knead it!","¡Es tiempo de amasar y hornear!"));
			Rows.Add (new Notification_LinesRow("Notification_Wakeup_3","Bakers gotta bake!","¡El horno está listo y los clientes también!"));
			Rows.Add (new Notification_LinesRow("Notification_Wakeup_4","Time to roll...And place them in the oven!","¡Hora del pan! ¡El que madruga no ayuna!"));
			Rows.Add (new Notification_LinesRow("Notification_Wakeup_5","Mornin' good lookin'! Whatcha' cookin'?!","¡Conejillo, la gente quiere panecillos!"));
			Rows.Add (new Notification_LinesRow("Notification_Wakeup_6","A new day a new cake!","Despierta con calma, y hornea alimento para el alma."));
			Rows.Add (new Notification_LinesRow("Notification_Wakeup_7","Wake and bake time!","¡Despertar y cocinar, la mejor manera de amar!"));
			Rows.Add (new Notification_LinesRow("Notification_Wakeup_8","Time to rise and shine!","¡Una mañana de amor para el comedor!"));
			Rows.Add (new Notification_LinesRow("Notification_Wakeup_9","Bake the date! Good morning!","¡Que buen dia! ¡A hornear alegria!"));
			Rows.Add (new Notification_LinesRow("Notification_Wakeup_10","Did you forget about us?","¿Te olvidaste de nosotros?"));
		}

		private class Nested
		{
			internal static readonly Notification_Lines instance = new Notification_Lines ();
		}
	}
}
