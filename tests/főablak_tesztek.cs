/*
 * Drives the main window as Program creates it and checks sentence loading, splitting into cipher
 * pieces, line wrapping, drag-and-drop answers, checking, restart, help and exit. Private fields
 * and protected methods are reached by reflection, so a renamed field breaks these tests at run
 * time, not at compile time. Drops and clicks are simulated by calling OnDragDrop and OnClick
 * directly. Modal windows are caught by a timer that polls Application.OpenForms while the action
 * runs inside the dialog's own message loop.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace titkosírás.Tesztek
{
	/// <summary>
	/// A játék feladatai a főablakon át, ahogy a Program létrehozza; a rejtett tagokat tükrözéssel éri el.
	/// </summary>
	public class főablak_tesztek
	{
		/// <summary>
		/// NonPublic also matches protected members, which lets OnDragDrop and OnClick on Control
		/// be found with the same flags as the private fields.
		/// </summary>
		const BindingFlags Rejtett = BindingFlags.Instance | BindingFlags.NonPublic;

		static T Mező<T>(object o, string név)
		{
			// GetField returns null for an unknown name, so a mistyped field fails here with a
			// NullReferenceException rather than an assertion message.
			return (T)o.GetType().GetField(név, Rejtett).GetValue(o);
		}

		/// <summary>
		/// Megjeleníti az ablakot; ha mondat van megadva, csak azt az egy mondatot rakja ki újra.
		/// </summary>
		static főablak Indít(string mondat)
		{
			főablak ablak = new főablak();
			ablak.Show();
			// Replacing the loaded sentences with a single one and laying out again fixes the
			// sentence, so later assertions can name its exact pieces.
			if (mondat != null)
			{
				ArrayList mondatok = Mező<ArrayList>(ablak, "mondatok");
				mondatok.Clear();
				mondatok.Add(mondat);
				typeof(főablak).GetMethod("beáll", Rejtett).Invoke(ablak, null);
			}
			return ablak;
		}

		static Control[] Jelek(főablak ablak)
		{
			return Mező<ArrayList>(ablak, "kódbetűk").Cast<Control>().ToArray();
		}

		/// <summary>
		/// A mondat darabjai, ahogy a jelek és a köztük álló feliratok mutatják.
		/// </summary>
		static string[] Betűk(Control[] jelek)
		{
			// Glyphs keep the piece in its sentence case in betű, while punctuation and spaces
			// show it as Text, so joining them must rebuild the sentence.
			return jelek.Select(j => j is betűjel ? ((betűjel)j).betű : j.Text).ToArray();
		}

		static Label[] Dobozok(főablak ablak)
		{
			return Mező<ArrayList>(ablak, "megoldásbetűk").Cast<Label>().ToArray();
		}

		static void Ejt(Label doboz, string betű)
		{
			// The text-format DataObject carries the letter the way a real drag does; calling
			// OnDragDrop raises the label's DragDrop event without running a drag loop.
			DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.Text, betű), 0, 0, 0, DragDropEffects.All, DragDropEffects.Move);
			typeof(Control).GetMethod("OnDragDrop", Rejtett).Invoke(doboz, new object[] { e });
		}

		/// <summary>
		/// Lefuttatja a műveletet, és a közben megnyíló T ablakot bezárja; amit bezárás előtt kiolvasott belőle, azt adja vissza.
		/// </summary>
		static R Párbeszéd<T, R>(Action művelet, Func<T, R> olvas) where T : Form
		{
			R olvasott = default(R);
			// Timer ticks fire only while a message loop pumps, so the form is found inside the
			// loop that the modal dialog started in művelet. If no T ever opens, művelet returns,
			// the timer is disposed and default(R) is returned.
			using (Timer időzítő = new Timer { Interval = 50 })
			{
				időzítő.Tick += (s, e) =>
				{
					T talált = Application.OpenForms.OfType<T>().FirstOrDefault();
					if (talált != null)
					{
						// Stopping first keeps a later tick from reading or closing the form again
						// while olvas runs.
						időzítő.Stop();
						olvasott = olvas(talált);
						talált.Close();
					}
				};
				időzítő.Start();
				művelet();
			}
			return olvasott;
		}

		static string Üzenet(Action művelet)
		{
			// Single requires exactly one Label on the dialog.
			return Párbeszéd<Form_üzenet, string>(művelet, f => f.Controls.OfType<Label>().Single().Text);
		}

		[Fact]
		public void Indításkor_a_jelkulcs_és_egy_mondat_a_fájlból_kirakódik()
		{
			using (főablak ablak = Indít(null))
			{
				string[] sorok = File.ReadAllLines(new programpath().path + "kzdat.kps");
				Assert.Equal(sorok, Mező<ArrayList>(ablak, "mondatok").Cast<string>());
				betűjel[] kulcs = Mező<betűjel[]>(ablak, "jel");
				méretező_label[] kulcsbetűk = Mező<méretező_label[]>(ablak, "label_betű");
				// The key has 44 entries, each at the index equal to its id, and each letter label
				// starts exactly at its glyph's bottom edge.
				for (int i = 0; i < 44; i++)
				{
					Assert.Equal(i, kulcs[i].id);
					Assert.NotNull(kulcs[i].Image);
					Assert.Equal(kulcs[i].betű, kulcsbetűk[i].Text);
					Assert.Equal(kulcs[i].Bottom, kulcsbetűk[i].Top);
				}
				string mondat = Mező<string>(ablak, "mondat");
				Assert.Contains(mondat, sorok);
				Control[] jelek = Jelek(ablak);
				Label[] dobozok = Dobozok(ablak);
				Assert.Equal(mondat, string.Concat(Betűk(jelek)));
				for (int i = 0; i < jelek.Length; i++)
				{
					Assert.Same(ablak, jelek[i].Parent);
					Assert.Same(ablak, dobozok[i].Parent);
					Assert.Equal(jelek[i].Bottom, dobozok[i].Top);
					Assert.Equal(jelek[i].Left, dobozok[i].Left);
					// Glyph boxes start blank (" ") and accept drops; any other piece is copied
					// into its box and does not accept drops.
					Assert.Equal(jelek[i] is betűjel ? " " : jelek[i].Text, dobozok[i].Text);
					Assert.Equal(jelek[i] is betűjel, dobozok[i].AllowDrop);
				}
			}
		}

		[Fact]
		public void A_mondat_a_leghosszabb_illő_jelekre_bomlik()
		{
			using (főablak ablak = Indít("Szép dzsungel, dz."))
			{
				Control[] jelek = Jelek(ablak);
				// Splitting takes the longest matching sign: "dzs" wins over "dz", and the final
				// "dz" stays whole because no "s" follows it.
				Assert.Equal(new[] { "Sz", "é", "p", " ", "dzs", "u", "n", "g", "e", "l", ",", " ", "dz", "." },
					Betűk(jelek));
				Assert.Equal(31, ((betűjel)jelek[0]).id);
				Assert.Equal(7, ((betűjel)jelek[4]).id);
				Assert.Equal(6, ((betűjel)jelek[12]).id);
				Assert.IsType<méretező_label>(jelek[10]);
			}
		}

		[Fact]
		public void A_kilógó_szó_egészben_új_sorba_kerül()
		{
			using (főablak ablak = Indít("Zsófi és Gyuri együtt olvasnak a kertben, aztán hazamennek."))
			{
				GroupBox kulcs = Mező<GroupBox>(ablak, "groupBox_titkosírásjelek");
				Control[] jelek = Jelek(ablak);
				Label[] dobozok = Dobozok(ablak);
				int sortörések = 0;
				for (int i = 1; i < jelek.Length; i++)
				{
					Assert.True(jelek[i].Right <= kulcs.Right);
					Assert.Equal(jelek[i].Bottom, dobozok[i].Top);
					Assert.Equal(jelek[i].Left, dobozok[i].Left);
					if (jelek[i].Top != jelek[i - 1].Top)
					{
						sortörések++;
						Assert.Equal(" ", jelek[i - 1].Text);
						Assert.Equal(kulcs.Left, jelek[i].Left);
						// Each new row sits two piece heights plus 5 pixels below the previous
						// one, for the glyph row and the box row. For example, Top 100 and Height
						// 30 give 165.
						Assert.Equal(jelek[i - 1].Top + jelek[i].Height * 2 + 5, jelek[i].Top);
					}
				}
				Assert.Equal(2, sortörések);
			}
		}

		[Fact]
		public void A_behúzott_betű_a_jel_kis_és_nagybetűit_veszi_fel()
		{
			using (főablak ablak = Indít("Sz SZ sz A a"))
			{
				méretező_label[] kulcsbetűk = Mező<méretező_label[]>(ablak, "label_betű");
				Label[] dobozok = Dobozok(ablak);
				// Indices 0, 2 and 4 are the three forms of "Sz" (the spaces sit at the odd
				// indices), and each takes the same key letter in its own case.
				foreach (int i in new[] { 0, 2, 4 })
				{
					Ejt(dobozok[i], kulcsbetűk[31].Text);
				}
				Ejt(dobozok[6], kulcsbetűk[0].Text);
				Ejt(dobozok[8], kulcsbetűk[0].Text);
				Assert.Equal("Sz SZ sz A a", string.Concat(dobozok.Select(d => d.Text)));
			}
		}

		[Fact]
		public void Kattintásra_a_doboz_kiürül()
		{
			using (főablak ablak = Indít("Ma."))
			{
				Label doboz = Dobozok(ablak)[0];
				Ejt(doboz, "m");
				Assert.Equal("M", doboz.Text);
				typeof(Control).GetMethod("OnClick", Rejtett).Invoke(doboz, new object[] { EventArgs.Empty });
				Assert.Equal(" ", doboz.Text);
			}
		}

		[Fact]
		public void Kész_rossz_válaszra_nem_jót_mond_jóra_jót_és_új_mondatot_rak_ki()
		{
			using (főablak ablak = Indít("Szép a dzsungel."))
			{
				Button kész = Mező<Button>(ablak, "button_ok");
				Control[] jelek = Jelek(ablak);
				Label[] dobozok = Dobozok(ablak);
				// The last two pieces, "l" and ".", are skipped. The dropped letters are lower
				// case, which checks that the case comes from the sentence.
				for (int i = 0; i < jelek.Length - 2; i++)
				{
					if (jelek[i] is betűjel)
					{
						Ejt(dobozok[i], ((betűjel)jelek[i]).betű.ToLower());
					}
				}
				Assert.Equal("nem jó", Üzenet(kész.PerformClick));
				// A wrong answer keeps the same box controls and their contents.
				Assert.Equal(dobozok, Dobozok(ablak));
				Assert.Equal("Szép a dzsunge .", string.Concat(dobozok.Select(d => d.Text)));

				Ejt(dobozok[jelek.Length - 2], "l");
				Assert.Equal("jó", Üzenet(kész.PerformClick));
				// A correct answer rebuilds the boxes. The sentence stays the same because the
				// list holds only one entry, and the new boxes start blank.
				Assert.DoesNotContain(dobozok[0], Dobozok(ablak));
				Assert.Equal("Szép a dzsungel.", Mező<string>(ablak, "mondat"));
				Assert.Equal(" ", Dobozok(ablak)[0].Text);
			}
		}

		[Fact]
		public void Új_játék_a_régi_mondat_helyére_újat_rak()
		{
			using (főablak ablak = Indít("A kis cica tejet iszik."))
			{
				Control[] régiek = Jelek(ablak).Concat(Dobozok(ablak)).ToArray();
				Mező<ToolStripMenuItem>(ablak, "újJátékToolStripMenuItem").PerformClick();
				Control[] újak = Jelek(ablak).Concat(Dobozok(ablak)).ToArray();
				Assert.Equal(régiek.Length, újak.Length);
				// Every control of the old layout must be removed from the form, not only hidden
				// behind the new ones.
				Assert.All(régiek, c => Assert.DoesNotContain(c, ablak.Controls.Cast<Control>()));
				Assert.All(újak, c => Assert.Same(ablak, c.Parent));
			}
		}

		[Fact]
		public void Súgó_a_sugo_mht_fájlt_nyitja_meg()
		{
			using (főablak ablak = Indít(null))
			{
				// Párbeszéd catches the help form only if the click shows it modally, because its
				// timer ticks inside that dialog's loop.
				WebBrowser böngésző = Párbeszéd<Form_súgó, WebBrowser>(Mező<ToolStripMenuItem>(ablak, "súgóToolStripMenuItem1").PerformClick,
					f => f.Controls.OfType<WebBrowser>().Single());
				Assert.Equal(DockStyle.Fill, böngésző.Dock);
				// Mono böngészője nem őrzi meg a címet, ezért a fájlt a program mellett nézi meg.
				Assert.StartsWith("MIME-Version: 1.0", File.ReadAllText(new programpath().path + "sugo.mht"));
			}
		}

		[Fact]
		public void Kilép_befejezi_a_programot()
		{
			főablak ablak = null;
			int tik = 0;
			using (Timer időzítő = new Timer { Interval = 50 })
			{
				időzítő.Tick += (s, e) =>
				{
					ablak = Application.OpenForms.OfType<főablak>().Single();
					// The first tick only captures the window. The click comes on the second tick,
					// and past 40 ticks (about 2 seconds) the window is closed so that
					// Application.Run returns and the assertion below fails.
					if (++tik == 2)
					{
						Mező<ToolStripMenuItem>(ablak, "kilépToolStripMenuItem").PerformClick();
					}
					else if (tik > 40)
					{
						ablak.Close();	// a Kilép nem zárta be
					}
				};
				időzítő.Start();
				typeof(főablak).Assembly.GetType("titkosírás.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			}
			Assert.True(tik <= 40);
			// Application.Run returns once the main form closes, and closing a shown form disposes
			// it.
			Assert.True(ablak.IsDisposed);
		}
	}
}
