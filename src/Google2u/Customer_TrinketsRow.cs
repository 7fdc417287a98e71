/*
 * Holds one row of a two-column text table, English and Spanish, trimmed when built. Text is read
 * by index 0 or 1 or by column name EN or SP, and any other index or name gives an empty string.
 */
using System;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// A customer's trinket line in English and Spanish. The __ID argument is discarded.
	/// </summary>
	[System.Serializable]
	public class Customer_TrinketsRow : IGoogle2uRow{
	
		public int Length {get { return 2;}}

		public string _EN;
		public string _SP;
		/// <summary>
		/// Trim needs non-null text, so a null English or Spanish value throws here.
		/// </summary>
		public Customer_TrinketsRow(string __ID,string __EN,string __SP)
		{
			this._EN = __EN.Trim();
			this._SP = __SP.Trim();
		}
		
		public string this[int i] {get {return GetStringDataByIndex (i);}}
		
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
		
		public override string ToString()
		{
			string rowData = string.Empty;
			rowData += "{EN : " + this._EN.ToString() + "} ";
			rowData += "{SP : " + this._SP.ToString() + "} ";
			return rowData;
		}
	
	}
}
