using System;
using System.Drawing;
using System.Windows.Forms;

namespace titkosírás
{
	/// <summary>
	/// Label, amelynek betűmérete a méretét követi, így a betű kitölti a dobozát.
	/// </summary>
	public class méretező_label : Label
	{
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			this.Font = new Font(this.Font.FontFamily, Math.Max(1, Math.Min(this.Width, this.Height) * 0.5f), GraphicsUnit.Pixel);
		}
	}
}
