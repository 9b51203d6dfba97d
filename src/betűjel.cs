using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace titkosírás
{
	/// <summary>
	/// Egy titkosírásjel képe. A betű a mondatban álló alakjában marad, az id a jelkulcsbeli
	/// sorszám (0..43), a kép a _id nevű beágyazott erőforrás.
	/// </summary>
	public class betűjel : PictureBox
	{
		public string betű;
		public int id;

		public betűjel(string betű, int id)
		{
			this.betű = betű;
			this.id = id;
			byte[] kép = (byte[])Properties.Resources.ResourceManager.GetObject("_" + id, Properties.Resources.Culture);
			this.Image = Image.FromStream(new MemoryStream(kép));
			this.SizeMode = PictureBoxSizeMode.StretchImage;
		}
	}
}
