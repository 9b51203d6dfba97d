using System;
using System.Windows.Forms;

namespace titkosírás
{
	static class Program
	{
		/// <summary>
		/// A program belépési pontja.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new főablak());
		}
	}
}
