/*
 * Defines a serializable row holding one English and one Spanish text, both trimmed on
 * construction. A column can be read by index (0 for EN, 1 for SP) or by the exact column name
 * "EN" or "SP"; any other index or name yields an empty string.
 */
#pragma warning disable 0219 // NOTE: Suppress "Variable is assigned but it's value is never used" warning
#pragma warning disable 3009 // NOTE: Suppress "Base type is not CLS-compliant" warning
#pragma warning disable 0168 // NOTE: Suppress "Variable is declared but never used" warning

namespace Google2u
{
	[System.Serializable]
	public class TutorialRow : IGoogle2uRow
	{
		public string        _EN;
		public string        _SP;
		public int Length { get { return 2; } }
		public string this[int i] { get { return GetStringDataByIndex(i); } }

		/// <summary>
		/// The id argument is discarded, and a null text would throw from Trim.
		/// </summary>
		public TutorialRow(string __ID,string __EN,string __SP)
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

		public override string ToString()
		{
			string output = string.Empty;
			output += "{EN : " + _EN.ToString() + "} ";
			output += "{SP : " + _SP.ToString() + "} ";
			return output;
		}
	}
}
