// Stands in for the ATLDemo7 COM component and its interop class, which need Windows.
using System.Runtime.InteropServices;

namespace ATLDemo7Lib
{
	/// <summary>
	/// Keeps the string that the client puts and gives it back.
	/// </summary>
	[ProgId("ATLDemo7.Demo7.1")]
	public class Demo7Class
	{
		private string text;

		public void putString(string text)
		{
			this.text = text;
		}

		public string getString()
		{
			return text;
		}
	}
}
