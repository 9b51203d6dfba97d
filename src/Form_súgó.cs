using System.Drawing;
using System.Windows.Forms;

namespace titkosírás
{
	/// <summary>
	/// Súgóablak: az egész ablakot kitöltő böngésző a kapott fájlt mutatja.
	/// </summary>
	public class Form_súgó : Form
	{
		private WebBrowser webBrowser_súgó;

		public Form_súgó(string url)
		{
			this.webBrowser_súgó = new WebBrowser();
			this.SuspendLayout();
			this.webBrowser_súgó.Dock = DockStyle.Fill;
			this.ClientSize = new Size(640, 480);
			this.Controls.Add(this.webBrowser_súgó);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Súgó";
			this.ResumeLayout(false);
			this.webBrowser_súgó.Navigate(url);
		}
	}
}
