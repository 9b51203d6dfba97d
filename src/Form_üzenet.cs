/*
 * Builds a fixed-size message dialog with one large centered label showing the passed text and an
 * OK button. The OK button carries DialogResult.OK and is the form's AcceptButton, so when the
 * form is shown modally a click or Enter closes it with that result. The form holds no other
 * state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace titkosírás
{
	/// <summary>
	/// Üzenetablak: kiírja a kapott szöveget, és az OK gombbal bezárul.
	/// </summary>
	public class Form_üzenet : Form
	{
		private Label label_üzenet;
		private Button button_ok;

		public Form_üzenet(string üzenet)
		{
			this.label_üzenet = new Label();
			this.button_ok = new Button();
			this.SuspendLayout();
			// 
			// label_üzenet
			// 
			this.label_üzenet.Font = new Font("Times New Roman", 24);
			// With a 280-pixel-wide client area, a 260-wide label at x 10 leaves a 10-pixel margin
			// on each side; its bottom edge falls at 70.
			this.label_üzenet.Location = new Point(10, 10);
			this.label_üzenet.Size = new Size(260, 60);
			this.label_üzenet.Text = üzenet;
			this.label_üzenet.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// button_ok
			// 
			this.button_ok.DialogResult = DialogResult.OK;
			// Centered horizontally: (280 − 100) / 2 = 90; spanning y 80 to 110, it leaves 10
			// pixels below the label and 10 above the client bottom at 120.
			this.button_ok.Location = new Point(90, 80);
			this.button_ok.Size = new Size(100, 30);
			this.button_ok.Text = "OK";
			// 
			// Form_üzenet
			// 
			this.AcceptButton = this.button_ok;
			this.BackColor = Color.FromArgb(255, 192, 128);
			this.ClientSize = new Size(280, 120);
			this.Controls.Add(this.label_üzenet);
			this.Controls.Add(this.button_ok);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Varázsbetű Titkosírás";
			this.ResumeLayout(false);
		}
	}
}
