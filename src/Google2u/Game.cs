/*
 * Defines a two-column text row and a fixed table of thirty-six such rows, each keyed by a name.
 * The row keeps trimmed EN and SP strings and returns them by column index, by column name or as
 * one formatted string, with an empty string for any other key. The table follows the pattern of
 * Customer_Trinkets: one shared instance whose private constructor appends rows in rowIds order,
 * so each enum value is a direct index into Rows.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Marked serializable, so its public _EN and _SP fields can be serialized. Length reports the
	/// two column indices, 0 and 1, that the indexer accepts.
	/// </summary>
	[System.Serializable]
	public class GameRow : IGoogle2uRow{
	
		public int Length {get { return 2;}}

		public string _EN;
		public string _SP;
		/// <summary>
		/// Discards __ID and keeps only the two texts, trimmed of surrounding whitespace. Both must
		/// be non-null, since Trim is called on them. For example, the EN text " Rise and shine,
		/// It's baking time!" passed for Notification_Wakeup_0 is stored without its leading space.
		/// </summary>
		public GameRow(string __ID,string __EN,string __SP)
		{
			this._EN = __EN.Trim();
			this._SP = __SP.Trim();
		}
		
		/// <summary>
		/// Delegates to GetStringDataByIndex, so row[0] is EN, row[1] is SP, and any other index
		/// gives an empty string rather than throwing.
		/// </summary>
		public string this[int i] {get {return GetStringDataByIndex (i);}}
		
		/// <summary>
		/// An empty result is ambiguous: exit_confirmation stores "" as its SP text, so index 1 on
		/// that row looks the same as an unknown index.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string rowData = string.Empty;
			switch (index)
			{
				case 0 : rowData = this._EN.ToString(); break;
				case 1 : rowData = this._SP.ToString(); break;
			}
			return rowData;
		}
		
		/// <summary>
		/// Column names must match exactly: "EN" and "SP" hit, while "en" or "Sp" fall through to
		/// an empty string.
		/// </summary>
		public string GetStringData (string colID)
		{
			string rowData = string.Empty;
			switch (colID)
			{
				case "EN": rowData = this._EN.ToString(); break;
				case "SP": rowData = this._SP.ToString(); break;
			}
			return rowData;
		}
		
		/// <summary>
		/// Each column is wrapped in braces and followed by a space, so Drodpown_Trinket gives "{EN
		/// : Menu} {SP : Menú} ".
		/// </summary>
		public override string ToString()
		{
			string rowData = string.Empty;
			rowData += "{EN : " + this._EN.ToString() + "} ";
			rowData += "{SP : " + this._SP.ToString() + "} ";
			return rowData;
		}
	}

	/// <summary>
	/// Rows and rowIds share order, with Drodpown_Trinket at 0 and Share_Clothes_3 at 35. rowNames
	/// lists the same names, but the lookups below don't read it.
	/// </summary>
	public sealed class Game : IGoogle2uDB {
		public string[] rowNames = new string[]{
			"Drodpown_Trinket",
			"Drodpown_Menu",
			"General_share",
			"General_confirm",
			"General_close",
			"General_Buy",
			"General_locked",
			"Cookbook_title",
			"Bakery_Closed",
			"Bakery_Open",
			"Bakery_minutes",
			"Bakery_seconds",
			"exit_confirmation",
			"Notification_Wakeup_0",
			"Notification_Wakeup_1",
			"Notification_Wakeup_2",
			"Notification_Wakeup_3",
			"Notification_Wakeup_4",
			"Notification_Wakeup_5",
			"Notification_Wakeup_6",
			"Notification_Wakeup_7",
			"Notification_Wakeup_8",
			"Notification_Wakeup_9",
			"Notification_Wakeup_10",
			"Share_Trinket_0",
			"Share_Trinket_1",
			"Share_Trinket_2",
			"Share_Trinket_3",
			"Share_Picture_0",
			"Share_Picture_1",
			"Share_Picture_2",
			"Share_Picture_3",
			"Share_Clothes_0",
			"Share_Clothes_1",
			"Share_Clothes_2",
			"Share_Clothes_3"};
		public List<GameRow> Rows = new List<GameRow>();
		
		public enum rowIds { Drodpown_Trinket = 0, Drodpown_Menu = 1, General_share = 2, General_confirm = 3, General_close = 4, General_Buy = 5, General_locked = 6, Cookbook_title = 7, Bakery_Closed = 8, Bakery_Open = 9, Bakery_minutes = 10, Bakery_seconds = 11, exit_confirmation = 12, Notification_Wakeup_0 = 13, Notification_Wakeup_1 = 14, Notification_Wakeup_2 = 15, Notification_Wakeup_3 = 16, Notification_Wakeup_4 = 17, Notification_Wakeup_5 = 18, Notification_Wakeup_6 = 19, Notification_Wakeup_7 = 20, Notification_Wakeup_8 = 21, Notification_Wakeup_9 = 22, Notification_Wakeup_10 = 23, Share_Trinket_0 = 24, Share_Trinket_1 = 25, Share_Trinket_2 = 26, Share_Trinket_3 = 27, Share_Picture_0 = 28, Share_Picture_1 = 29, Share_Picture_2 = 30, Share_Picture_3 = 31, Share_Clothes_0 = 32, Share_Clothes_1 = 33, Share_Clothes_2 = 34, Share_Clothes_3 = 35} 
		
		#region AssetLoader
		/// <summary>
		/// Holds the single shared instance, which Instance always returns.
		/// </summary>
		private class NestedGame { internal static readonly Game instance = new Game(); }
		public static Game Instance {
			get { return NestedGame.instance; }
		}
		#endregion
		
		/// <summary>
		/// The first argument repeats the enum name, but GameRow drops it, so only a row's position
		/// ties it to its enum value.
		/// </summary>
		private Game() {
				Rows.Add (new GameRow("Drodpown_Trinket", "Menu", "Menú" ));
				Rows.Add (new GameRow("Drodpown_Menu", "Trinkets", "Recuerdos" ));
				Rows.Add (new GameRow("General_share", "Share", "Compartir" ));
				Rows.Add (new GameRow("General_confirm", "Thanks!", "¡Gracias!" ));
				Rows.Add (new GameRow("General_close", "Close", "Cerrar" ));
				Rows.Add (new GameRow("General_Buy", "Buy!", "¡Comprar!" ));
				Rows.Add (new GameRow("General_locked", "Locked", "Bloqueado" ));
				Rows.Add (new GameRow("Cookbook_title", "Cookbook", "Recetario" ));
				Rows.Add (new GameRow("Bakery_Closed", "Closed", "Cerrado" ));
				Rows.Add (new GameRow("Bakery_Open", "Opens in:", "Abrimos en:" ));
				Rows.Add (new GameRow("Bakery_minutes", "m", "m" ));
				Rows.Add (new GameRow("Bakery_seconds", "s", "s" ));
				Rows.Add (new GameRow("exit_confirmation", "Are you sure you want to exit?", "" ));
				Rows.Add (new GameRow("Notification_Wakeup_0", " Rise and shine, It's baking time!", "Buen dia alegria. ¡Hora de cocinar!" ));
				Rows.Add (new GameRow("Notification_Wakeup_1", "Customers are waiting, let's get baking!", "Los clientes ya van a llegar. ¡A cocinar!" ));
				Rows.Add (new GameRow("Notification_Wakeup_2", "Time to beat it and knead it!", "¡Es tiempo de amasar y hornear!" ));
				Rows.Add (new GameRow("Notification_Wakeup_3", "Bakers gotta bake!", "¡El horno está listo y los clientes también!" ));
				Rows.Add (new GameRow("Notification_Wakeup_4", "Time to roll...And place them in the oven!", "¡Hora del pan! ¡El que madruga no ayuna!" ));
				Rows.Add (new GameRow("Notification_Wakeup_5", "Mornin' good lookin'! Whatcha' cookin'?!", "¡Conejillo, la gente quiere panecillos!" ));
				Rows.Add (new GameRow("Notification_Wakeup_6", "A new day a new cake!", "Despierta con calma, y hornea alimento para el alma." ));
				Rows.Add (new GameRow("Notification_Wakeup_7", "Wake and bake time!", "¡Despertar y cocinar, la mejor manera de amar!" ));
				Rows.Add (new GameRow("Notification_Wakeup_8", "Time to rise and shine!", "¡Una mañana de amor para el comedor!" ));
				Rows.Add (new GameRow("Notification_Wakeup_9", "Bake the date! Good morning!", "¡Que buen dia! ¡A hornear alegria!" ));
				Rows.Add (new GameRow("Notification_Wakeup_10", "Did you forget about us?", "¿Te olvidaste de nosotros?" ));
				Rows.Add (new GameRow("Share_Trinket_0", "One of the many trinkets my beloved customers have given me for baking their town a better place! #BunnyBuns www.pastrygame.example", "" ));
				Rows.Add (new GameRow("Share_Trinket_1", "There is no better way of thanking me for my work than a reminder of my customers! #BunnyBuns www.pastrygame.example", "" ));
				Rows.Add (new GameRow("Share_Trinket_2", "Objects say a lot about someone. It's great to get to know my customers better! #BunnyBuns www.pastrygame.example", "" ));
				Rows.Add (new GameRow("Share_Trinket_3", "Aspecial surprise from a special customer! #BunnyBuns www.pastrygame.example", "" ));
				Rows.Add (new GameRow("Share_Picture_0", "My customers are like family and a family needs pictures!  #BunnyBuns  www.pastrygame.example", "" ));
				Rows.Add (new GameRow("Share_Picture_1", "Customers are family when you have pictures with them! #BunnyBuns www.pastrygame.example", "" ));
				Rows.Add (new GameRow("Share_Picture_2", "Each customer brings something special to the table! #BunnyBuns www.pastrygame.example", "" ));
				Rows.Add (new GameRow("Share_Picture_3", "You know you have changed a life when you start to form part of it! #BunnyBuns www.pastrygame.example", "" ));
				Rows.Add (new GameRow("Share_Clothes_0", "New apron! Oh my! I'm ready to cook with style! #BunnyBuns www.pastrygame.example", "" ));
				Rows.Add (new GameRow("Share_Clothes_1", "Pie season is right around the corner! Come and checkout all the items this season's apron collection has to offer!  #BunnyBuns www.pastrygame.example", "" ));
				Rows.Add (new GameRow("Share_Clothes_2", "Life is what you bake of it, and im loving my new cook look! Apron lover!  #BunnyBuns  www.pastrygame.example", "" ));
				Rows.Add (new GameRow("Share_Clothes_3", "Looking sharp for the customers always brings them back! Check out my new apron!  #BunnyBuns  www.pastrygame.example", "" ));
		}
		
		/// <summary>
		/// Parses the exact, case-sensitive rowIds name into an index, e.g. "Bakery_Open" gives 9,
		/// whose EN text is "Opens in:". A non-member name, a null string or an out-of-range
		/// numeric string ends in ArgumentException or a subclass, which is logged and leaves the
		/// result null.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString) {
			IGoogle2uRow row = null;
			try {
				row = Rows[(int)System.Enum.Parse(typeof(Game.rowIds), in_RowString)];
			} catch (System.ArgumentException ) {
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return row;
		}
		/// <summary>
		/// Uses the enum value directly as the list index, with no parsing, and returns the row
		/// through the interface type.
		/// </summary>
		public IGoogle2uRow GetGenRow(Game.rowIds in_RowID) {
			IGoogle2uRow row = null;
			try {
				row = Rows[(int)in_RowID];
			} catch (KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return row;
		}
		/// <summary>
		/// Same as the enum GetGenRow, but typed as GameRow, so _EN and _SP can be read without a
		/// cast.
		/// </summary>
		public GameRow GetRow(Game.rowIds in_RowID) {
			GameRow row = null;
			try {
				row = Rows[(int)in_RowID];
			} catch (KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return row;
		}
		/// <summary>
		/// Typed counterpart of the string GetGenRow, with the same parsing and the same null
		/// result after a logged failure.
		/// </summary>
		public GameRow GetRow(string in_RowString) {
			GameRow row = null;
			try {
				row = Rows[(int)System.Enum.Parse(typeof(Game.rowIds), in_RowString)];
			} catch (System.ArgumentException ) {
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return row;
		}
		
	}
}
