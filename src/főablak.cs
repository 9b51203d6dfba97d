/*
 * Runs a Hungarian secret-writing puzzle in one fixed-size window. A key of 44 letter signs, each
 * with its letter underneath, fills a box at the bottom, and a sentence picked at random from a
 * data file is shown above it as signs, with a white answer slot under each sign. On load the key
 * and its length-sorted index are built first, then the sentences are read, then beáll builds a
 * round: it clears the old controls, picks a sentence, splits it into letters, creates the code
 * controls and lays them out with their slots. The player drags letters from the key onto the
 * slots and presses the button, and a correct answer starts a new round through beáll.
 * mondat_betűi, kódbetűk and megoldásbetűk stay index-aligned, with one entry per letter of the
 * sentence.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace titkosírás
{
	public class főablak : Form
	{
		private IContainer components;

		private GroupBox groupBox_titkosírásjelek;
		private Button button_ok;
		private Label label_feladatleírás;
		private MenuStrip menusor;
		private ToolStripMenuItem fájlToolStripMenuItem;
		private ToolStripMenuItem újJátékToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem kilépToolStripMenuItem;
        private ToolStripMenuItem súgóToolStripMenuItem;
        private ToolStripMenuItem súgóToolStripMenuItem1;
		/// <summary>
		/// Sentence of the current round, set by mondatbeállítás; button_ok_Click compares the
		/// assembled answer to it with ==, so case must match too.
		/// </summary>
		private string mondat;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the container is disposed here; controls in Controls are disposed by
			// base.Dispose.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox_titkosírásjelek = new System.Windows.Forms.GroupBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.label_feladatleírás = new System.Windows.Forms.Label();
            this.menusor = new System.Windows.Forms.MenuStrip();
            this.fájlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.újJátékToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.kilépToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.súgóToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.súgóToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menusor.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_titkosírásjelek
            // 
            this.groupBox_titkosírásjelek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.groupBox_titkosírásjelek.Location = new System.Drawing.Point(11, 27);
            this.groupBox_titkosírásjelek.Name = "groupBox_titkosírásjelek";
            this.groupBox_titkosírásjelek.Size = new System.Drawing.Size(269, 53);
            this.groupBox_titkosírásjelek.TabIndex = 0;
            this.groupBox_titkosírásjelek.TabStop = false;
            this.groupBox_titkosírásjelek.Text = "Jelkulcs";
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(74, 197);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(149, 31);
            this.button_ok.TabIndex = 1;
            this.button_ok.Text = "Kész";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // label_feladatleírás
            // 
            this.label_feladatleírás.AutoSize = true;
            this.label_feladatleírás.Location = new System.Drawing.Point(58, 101);
            this.label_feladatleírás.Name = "label_feladatleírás";
            this.label_feladatleírás.Size = new System.Drawing.Size(225, 13);
            this.label_feladatleírás.TabIndex = 2;
            this.label_feladatleírás.Text = "Fejtsd meg a titkosírást! Használd a jelkulcsot!";
            // 
            // menusor
            // 
            this.menusor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fájlToolStripMenuItem,
            this.súgóToolStripMenuItem});
            this.menusor.Location = new System.Drawing.Point(0, 0);
            this.menusor.Name = "menusor";
            this.menusor.Size = new System.Drawing.Size(292, 24);
            this.menusor.TabIndex = 3;
            this.menusor.Text = "menuStrip1";
            // 
            // fájlToolStripMenuItem
            // 
            this.fájlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.újJátékToolStripMenuItem,
            this.toolStripMenuItem1,
            this.kilépToolStripMenuItem});
            this.fájlToolStripMenuItem.Name = "fájlToolStripMenuItem";
            this.fájlToolStripMenuItem.Size = new System.Drawing.Size(36, 20);
            this.fájlToolStripMenuItem.Text = "Fájl";
            // 
            // újJátékToolStripMenuItem
            // 
            this.újJátékToolStripMenuItem.Name = "újJátékToolStripMenuItem";
            this.újJátékToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.újJátékToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.újJátékToolStripMenuItem.Text = "Új játék";
            this.újJátékToolStripMenuItem.Click += new System.EventHandler(this.újJátékToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // kilépToolStripMenuItem
            // 
            this.kilépToolStripMenuItem.Name = "kilépToolStripMenuItem";
            this.kilépToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.kilépToolStripMenuItem.Text = "&Kilép";
            this.kilépToolStripMenuItem.Click += new System.EventHandler(this.kilépToolStripMenuItem_Click);
            // 
            // súgóToolStripMenuItem
            // 
            this.súgóToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.súgóToolStripMenuItem1});
            this.súgóToolStripMenuItem.Name = "súgóToolStripMenuItem";
            this.súgóToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.súgóToolStripMenuItem.Text = "&Súgó";
            // 
            // súgóToolStripMenuItem1
            // 
            this.súgóToolStripMenuItem1.Name = "súgóToolStripMenuItem1";
            this.súgóToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.súgóToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.súgóToolStripMenuItem1.Text = "&Súgó";
            this.súgóToolStripMenuItem1.Click += new System.EventHandler(this.súgóToolStripMenuItem1_Click);
            // 
            // főablak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.label_feladatleírás);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.groupBox_titkosírásjelek);
            this.Controls.Add(this.menusor);
            this.MainMenuStrip = this.menusor;
            this.Name = "főablak";
            this.Text = "Varázsbetű Titkosírás";
            this.Load += new System.EventHandler(this.főablak_Load);
            this.menusor.ResumeLayout(false);
            this.menusor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		// Tömbök
		betűjel[] jel = new betűjel[44];							// Titkosírásjeleket tárolja
		/// <summary>
		/// Parallel to jel: label_betű[i] sits under jel[i], shows its letter and is the drag
		/// source for that letter.
		/// </summary>
		méretező_label[] label_betű = new méretező_label[44];		// Titkosírásjelek alatti label
		/// <summary>
		/// Holds jel indexes ordered three-letter first, then two-letter, then single letters, each
		/// group in table order.
		/// </summary>
		int[] hossz_szerinti_sorrend = new int[44];					// Titkosírásjelek indexei rendezve hosszuk szerint

		// Listák
		ArrayList mondat_betűi = new ArrayList();					// Minden betű amiből a mondat epül fel szintén
		/// <summary>
		/// One control per entry of mondat_betűi: a betűjel for a letter found in the key,
		/// otherwise a plain label showing the character itself, such as a space or punctuation.
		/// </summary>
		ArrayList kódbetűk = new ArrayList();						// Titkositott betükből álló lista
		/// <summary>
		/// One label per entry of kódbetűk, placed under it; only those under a betűjel accept
		/// drops.
		/// </summary>
		ArrayList megoldásbetűk = new ArrayList();					// Rebusz alatti lista, amivel a felhasználó eredményt kap
		/// <summary>
		/// One entry per line of the data file.
		/// </summary>
		ArrayList mondatok = new ArrayList();						// Eredeti mondatsorozat(ebből random kerülnek elő a mondatok)

		public főablak()
		{
			// Az InitializeComponent() hívása szükséges a Windows Form Designer számára.
			InitializeComponent();
		}
		
		private void főablak_Load(object sender, EventArgs e)
		{
			// Must run first. It fills jel and hossz_szerinti_sorrend, which the sentence splitting
			// and encoding in beáll read.
			alapbeállítások();
			// Must come before beáll, whose random pick indexes into mondatok.
			mondatfeltöltés();
			beáll();
		}

		private void mondatfeltöltés()
		{
			// Each line of this file in the program folder becomes one sentence.
			string url = new programpath().path + "kzdat.kps";
			StreamReader sr = File.OpenText(url);
			do
			{
				mondatok.Add(sr.ReadLine());
			} while (sr.EndOfStream != true);
			sr.Close();
		}

		private void beáll()
		{
			// Old controls go first; the build steps then append to the emptied lists, and the
			// layout step needs kódbetűk complete.
			takarítás();
			mondatbeállítás();
			// Titkosított mondat felépitése és elhelyezkedése ablakban
			mondat_betűkre_bontás();
			kódbetűk_létrehozása();
			kódbetűk_beállítása();
		}

		private void mondatbeállítás()
		{
			Random mondatszámkiválaszt = new Random();
			// Next(Count) returns 0 to Count-1, so any loaded sentence can come up, including the
			// previous one.
			int kivalasztott_mondatszam = mondatszámkiválaszt.Next(mondatok.Count);
			mondat = (string)mondatok[kivalasztott_mondatszam];
		}

		private void kódbetűk_beállítása()
		{
			// Felületre helyezi a mondatot titkosirásjelekböl
			for (int i = 0; i < mondat_betűi.Count; i++)
			{
				Control x = (Control)kódbetűk[i];
				this.Controls.Add(x);
				if (i == 0)
				{
					// The first control sits 5 px below the task label, at the key box's left
					// edge, sized like one key sign.
					x.Top = label_feladatleírás.Bottom + 5;
					x.Left = this.groupBox_titkosírásjelek.Left;
					x.Height = jel[0].Height;
					x.Width = jel[0].Width;
				}
				else
				{
					Control xe = (Control)kódbetűk[i - 1];
					x.Top = xe.Top;
					x.Size = xe.Size;
					x.Left = xe.Right;
					// On overflow the whole current word moves to a new row.
					if (x.Right > this.groupBox_titkosírásjelek.Right)
					{
						sortöréskeresés(i);
					}
				}
				// Runs after any wrap, so the new slot goes under the control's final position; it
				// appends to megoldásbetűk, keeping index i aligned.
				megoldásbetűk_beállítása(i);
			}
		}
		
		private void sortöréskeresés(int hely)
		{
			// Sorvégi vágás keresés
			int seged = hely;
			// Walks back over betűjel controls to the nearest control that is not one, such as a
			// space label; the word starts right after it.
			do
			{
				hely--;
			}
			while (kódbetűk[hely].GetType().ToString() == "titkosírás.betűjel");
			hely++;
			((Control)kódbetűk[hely]).Left = this.groupBox_titkosírásjelek.Left;
			((Control)kódbetűk[hely]).Top = ((Control)kódbetűk[hely]).Top + ((Control)kódbetűk[hely]).Height * 2 + 5;
			for (int i = hely; i <= seged; i++)
			{
				Control x = (Control)kódbetűk[i];
				if (i > hely)
				{
					Control xe = (Control)kódbetűk[i - 1];
					x.Top = xe.Top;
					x.Left = xe.Right;
				}
				// The slot for seged does not exist yet, because megoldásbetűk_beállítása runs
				// after this call, so only earlier slots are moved.
				if (i != seged)
				{
					Control megoldas = (Control)megoldásbetűk[i];
					megoldas.Top = x.Bottom;
					megoldas.Left = x.Left;
				}
			}
		}
		
		private void megoldásbetűk_beállítása(int i)
		{
			// Adding and then indexing with i requires the list to hold exactly i entries, which
			// holds because the caller goes through i in order after takarítás.
			megoldásbetűk.Add(new méretező_label());
			this.Controls.Add((Control)megoldásbetűk[i]);
			((méretező_label)megoldásbetűk[i]).Top = ((Control)kódbetűk[i]).Bottom;
			((méretező_label)megoldásbetűk[i]).Left = ((Control)kódbetűk[i]).Left;
			((méretező_label)megoldásbetűk[i]).Size = ((Control)kódbetűk[i]).Size;
			// Slots under code signs become drop targets; Tag keeps the sentence letter in its
			// original case for the case rule in megoldásbetű_DragDrop.
			if (((Control)kódbetűk[i]).GetType().ToString() == "titkosírás.betűjel")
			{
				((méretező_label)megoldásbetűk[i]).BackColor = Color.White;
				((méretező_label)megoldásbetűk[i]).BorderStyle = BorderStyle.FixedSingle;
				((méretező_label)megoldásbetűk[i]).AllowDrop = true;
				((méretező_label)megoldásbetűk[i]).DragOver += new DragEventHandler(megoldásbetű_DragOver);
				((méretező_label)megoldásbetűk[i]).DragDrop += new DragEventHandler(megoldásbetű_DragDrop);
				((méretező_label)megoldásbetűk[i]).Click += new EventHandler(megoldásbetűk_Click);
				((méretező_label)megoldásbetűk[i]).Tag = ((betűjel)kódbetűk[i]).betű;
				((méretező_label)megoldásbetűk[i]).Text = " ";
			}
			else
			{
				((méretező_label)megoldásbetűk[i]).Text = ((méretező_label)kódbetűk[i]).Text;
				((méretező_label)megoldásbetűk[i]).Tag = ((méretező_label)kódbetűk[i]).Text;
			}
		}

        /// <summary>
        /// ha nem jó válasz,egyesével visszarakja a labelbe a szöveget
        /// </summary>
        private void megoldásbetűk_Click(object sender, EventArgs e)
        {
            ((méretező_label)sender).Text = " ";
        }
		
		private void kódbetűk_létrehozása()
		{
			//Magát a titkosírást csinálja,
			//összehasonlítja a mondat betűit a lehetséges betükkel,
			//és ha megtalálja a megfelelőt, behelyettesiti azzal
			for (int i = 0; i < mondat_betűi.Count; i++)
			{
				bool van_hasonló = false;
				for (int j = 0; j < jel.Length; j++)
				{
					// Matching ignores case, so "Sz" finds the key sign "sz"; the new betűjel
					// keeps the sentence's text and takes the key sign's id.
					if (((string)mondat_betűi[i]).ToLower() == jel[j].betű.ToLower())
					{
						kódbetűk.Add(new betűjel((string)mondat_betűi[i], jel[j].id));
						van_hasonló = true;
						break;
					}
				}
				// Characters not in the key get a plain label, which later becomes a prefilled
				// slot.
				if (!(van_hasonló))
				{
					kódbetűk.Add(new méretező_label());
					((méretező_label)kódbetűk[kódbetűk.Count - 1]).Text = (string)mondat_betűi[i];
				}
			}
		}
		
		private void takarítás()
		{
			// Ha létezik, mindent vissza kell állítani
			for (int i = 0; i < megoldásbetűk.Count; i++)
			{
				// On the first round the lists are empty and these loops do nothing.
				this.Controls.Remove((Label)megoldásbetűk[i]);
				((Label)megoldásbetűk[i]).Dispose();
			}
			megoldásbetűk.Clear();
			for (int k = 0; k < kódbetűk.Count; k++)
			{
				this.Controls.Remove((Control)kódbetűk[k]);
				((Control)kódbetűk[k]).Dispose();
			}
			kódbetűk.Clear();
			// mondat_betűi must be emptied as well, because the splitter appends to it.
			mondat_betűi.Clear();
		}
		
		/// <summary>
		/// A single capital such as "Á" takes the second branch, since it equals its own upper
		/// case, and gets the dropped letter in upper case.
		/// </summary>
		private void megoldásbetű_DragDrop(object sender, DragEventArgs e)
		{
			// A behúzott betű a kódbetű kis- és nagybetűit veszi fel: "sz" az "Sz"-re "Sz", az "SZ"-re "SZ" lesz
			if (((méretező_label)sender).Tag.ToString() == ((méretező_label)sender).Tag.ToString().ToLower())
			{
				((méretező_label)sender).Text = e.Data.GetData(DataFormats.Text).ToString();
			}
			else if (((méretező_label)sender).Tag.ToString() == ((méretező_label)sender).Tag.ToString().ToUpper())
			{
				((méretező_label)sender).Text = e.Data.GetData(DataFormats.Text).ToString().ToUpper();
			}
			else
			{
				string betű = e.Data.GetData(DataFormats.Text).ToString();
				((méretező_label)sender).Text = betű.Substring(0, 1).ToUpper() + betű.Substring(1);
			}
		}
		
		private void megoldásbetű_DragOver(object sender, DragEventArgs e)
		{
			// Without an effect the drop is refused; Move is within the All that
			// label_betű_MouseDown allows.
			e.Effect = DragDropEffects.Move;
		}
		
		/// <summary>
		/// Matches the longest multi-letter sign first. The first 9 entries of hossz_szerinti_sorrend
		/// are the one three-letter sign and the eight two-letter signs, so "dzs" wins over "dz" and "d".
		/// Anything else is split off one character at a time. mondat must not be empty, because
		/// the loop body runs once before the check.
		/// </summary>
		private void mondat_betűkre_bontás()
		{
			// Meghatározza a mondatból a legnagyobb méretű titkosírásjeleket
			string eddig_nem_osszehasonlított_karakterlanc = mondat;
			do
			{
				bool van_találat = false;
				// Example: "Egy sz" splits into "E", "gy", " ", "sz", because "gy" and "sz" match
				// multi-letter signs and the rest goes one character at a time.
				for (int i = 0; i < 9; i++)
				{
					if (eddig_nem_osszehasonlított_karakterlanc.ToLower().StartsWith(jel[hossz_szerinti_sorrend[i]].betű.ToLower()))
					{
						// Taken from the sentence itself, so the original case such as "Gy" is
						// kept for the encoding and the answer check.
						mondat_betűi.Add(eddig_nem_osszehasonlított_karakterlanc.Substring(0, jel[hossz_szerinti_sorrend[i]].betű.Length));
						van_találat = true;
						eddig_nem_osszehasonlított_karakterlanc = eddig_nem_osszehasonlított_karakterlanc.Substring(jel[hossz_szerinti_sorrend[i]].betű.Length);
						break;
					}
				}
				if (!(van_találat))
				{
					mondat_betűi.Add(eddig_nem_osszehasonlított_karakterlanc.Substring(0, 1));
					eddig_nem_osszehasonlított_karakterlanc = eddig_nem_osszehasonlított_karakterlanc.Substring(1);
				}
			}
			while (eddig_nem_osszehasonlított_karakterlanc != "");
		}

		private void alapbeállítások()
		{
			// Runs first, because every position below reads ClientSize, which the fixed window
			// size sets.
			ablakbeállítás();
			label_feladatleírás.Top = menusor.Bottom + 2;
			label_feladatleírás.Left = ClientSize.Width / 2 - label_feladatleírás.Width / 2;
			groupBox_titkosírásjelek.Font = new Font("Times New Roman", 14);
			// Set before betűfeltöltés, which derives the sign size from this width.
			groupBox_titkosírásjelek.Width = ClientSize.Width - 2 * groupBox_titkosírásjelek.Left;
			betűfeltöltés();
			// Known only once the signs are placed: the bottom of the last label plus 5.
			groupBox_titkosírásjelek.Height = label_betű[jel.Length - 1].Bottom + 5;
			// The box sits 5 px above the client bottom and the button 5 px above the box.
			groupBox_titkosírásjelek.Top = ClientSize.Height - 5 - groupBox_titkosírásjelek.Height;
			button_ok.Left = ClientSize.Width / 2 - button_ok.Width / 2;
			button_ok.Top = groupBox_titkosírásjelek.Top - 5 - button_ok.Height;
		}
		
		private void ablakbeállítás()
		{
			this.Font = new Font("Times New Roman", 16);
			// 95% of the primary screen's working area, truncated: 1920×1040 gives 1824×988.
			this.Width = (int)((Screen.PrimaryScreen.WorkingArea.Width) * 0.95);
			this.Height = (int)((Screen.PrimaryScreen.WorkingArea.Height) * 0.95);
			this.CenterToScreen();
			this.Text = "Varázsbetű Titkosírás";
			this.MaximizeBox = false;
			// Equal minimum and maximum lock the size, so the layout computed from ClientSize
			// stays valid.
			this.MaximumSize = this.Size;
			this.MinimumSize = this.Size;
		}

		private void betűfeltöltés()
		{
            // Inicializálom
            string[] betűk = new string[44];
            betűk[0] = "a";
            betűk[1] = "á";
            betűk[2] = "b";
            betűk[3] = "c";
            betűk[4] = "cs";
            betűk[5] = "d";
            betűk[6] = "dz";
            betűk[7] = "dzs";
            betűk[8] = "e";
            betűk[9] = "é";
            betűk[10] = "f";
            betűk[11] = "g";
            betűk[12] = "gy";
            betűk[13] = "h";
            betűk[14] = "i";
            betűk[15] = "í";
            betűk[16] = "j";
            betűk[17] = "k";
            betűk[18] = "l";
            betűk[19] = "ly";
            betűk[20] = "m";
            betűk[21] = "n";
            betűk[22] = "ny";
            betűk[23] = "o";
            betűk[24] = "ó";
            betűk[25] = "ö";
            betűk[26] = "ő";
            betűk[27] = "p";
            betűk[28] = "q";
            betűk[29] = "r";
            betűk[30] = "s";
            betűk[31] = "sz";
            betűk[32] = "t";
            betűk[33] = "ty";
            betűk[34] = "u";
            betűk[35] = "ú";
            betűk[36] = "ü";
            betűk[37] = "ű";
            betűk[38] = "v";
            betűk[39] = "w";
            betűk[40] = "x";
            betűk[41] = "y";
            betűk[42] = "z";
            betűk[43] = "zs";

			for (int i = 0; i < betűk.Length; i++)
			{
				jel[i] = new betűjel(betűk[i], i);
				// Fits 22 square signs per row after 10 px of margin, using integer division: a
				// client width of 1000 gives 990 / 22 = 45 px.
				jel[i].Width = (groupBox_titkosírásjelek.ClientSize.Width - 10) / 22;
				jel[i].Height = jel[i].Width;
				label_betű[i] = new méretező_label();
				label_betű[i].Text = jel[i].betű;
				label_betű[i].Width = jel[i].Width;
				label_betű[i].Height = jel[i].Height;
				label_betű[i].TextAlign = ContentAlignment.MiddleCenter;
				label_betű[i].BackColor = Color.White;
				label_betű[i].BorderStyle = BorderStyle.FixedSingle;
				label_betű[i].MouseDown += new MouseEventHandler(label_betű_MouseDown);
				if (i == 0)
				{
					jel[i].Top = 15 + 5;
					jel[i].Left = 5;
				}
				else if (i % 22 == 0)
				{
					// Only i = 22 reaches this branch. jel[11] is in the first row, so with 45 px
					// signs the second row starts at 65 + 45 + 3 = 113, leaving room for the
					// labels.
					jel[i].Top = jel[i - 11].Bottom + jel[i].Height + 3;
					jel[i].Left = jel[0].Left;
				}
				else
				{
					jel[i].Top = jel[i - 1].Top;
					jel[i].Left = jel[i - 1].Right;
				}
				label_betű[i].Top = jel[i].Bottom;
				label_betű[i].Left = jel[i].Left;
				groupBox_titkosírásjelek.Controls.Add(jel[i]);
				groupBox_titkosírásjelek.Controls.Add(label_betű[i]);
			}
			// Hasonlitáshoz sorrend válogatás
			int sorszámlálo = 0;
			// Yields 7 (dzs) first, then 4, 6, 12, 19, 22, 31, 33, 43, then the 35 single letters,
			// filling all 44 entries.
			for (int j = 3; j > 0; j--)
			{
				for (int i = 0; i < jel.Length; i++)
				{
					if (jel[i].betű.Length == j)
					{
						hossz_szerinti_sorrend[sorszámlálo] = i;
						sorszámlálo++;
					}
				}
			}
		}
		
		private void label_betű_MouseDown(object sender, MouseEventArgs e)
		{
			// The payload is the key label's text, read back in megoldásbetű_DragDrop as
			// DataFormats.Text.
			this.DoDragDrop(((méretező_label)sender).Text, DragDropEffects.All);
		}
		
		private void button_ok_Click(object sender, EventArgs e)
		{
			// Ezzel ellenőrzi hgy a felhasználó jó választ adott e
			string vegeredemenytxt = "";
			for (int i = 0; i < megoldásbetűk.Count; i++)
			{
				// Slots are read in sentence order; an unfilled slot adds a space.
				vegeredemenytxt += ((Label)megoldásbetűk[i]).Text;
			}
			if (vegeredemenytxt == mondat)
			{
				Form_üzenet j = new Form_üzenet("jó");
				j.ShowDialog();
				j.Dispose();
				// Success replaces all round controls. On failure the slots stay, and clicking a
				// slot clears it.
				beáll();
			}
			else
			{
				Form_üzenet j = new Form_üzenet("nem jó");
				j.ShowDialog();
				j.Dispose();
			}
		}

        private void kilépToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void súgóToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Help is loaded from sugo.mht in the program folder and shown modally.
            string url = new programpath().path + @"sugo.mht";
            Form_súgó fsúgó = new Form_súgó(url);
            fsúgó.ShowDialog();
        }

        private void újJátékToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts a new round from the sentences already loaded; the file is not read again.
            beáll();
        }
	}

}
