namespace Welrerix.UPC4000.Support.DataSource
{
	/// <summary>
	/// Text helpers of the text rule data.
	/// </summary>
	public static class StringHelper
	{
		/// <summary>
		/// Sequence text of an "x/y" counter text ("x of y"): x, with leading zeros up to the width
		/// of y when asked ("3/12" gives "03" or "3"). A text without '/' is taken as x alone.
		/// </summary>
		public static string AppendSequenceToXy(string _xy, bool _leadingZeros)
		{
			string[] parts = _xy.Split('/');
			string x = parts[0].Trim();
			if (_leadingZeros && parts.Length > 1)
			{
				return x.PadLeft(parts[1].Trim().Length, '0');
			}
			return x;
		}
	}
}
