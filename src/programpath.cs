using System;
using System.IO;

namespace titkosírás
{
	/// <summary>
	/// A futó program mappája, könyvtárelválasztóval a végén.
	/// </summary>
	public class programpath
	{
		public string path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
	}
}
