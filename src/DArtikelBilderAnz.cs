/*
 * Shows the pictures stored for one article, one at a time. On load, MakeSQL queries the file name
 * and path of each picture for the article number held in labArtNr and binds them to a hidden
 * grid, whose current row then serves as the picture cursor. The < and > buttons, the Up and Down
 * keys, clicks on the grid and the original-size box all move or reread that row. Each of them
 * passes the row's name and path to ZeigeDokumentOderBild, which maps the path, loads the bitmap
 * and sizes the picture box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using ZenbeVio;



namespace ZenbeVio
{
	public partial class DArtikelBilderAnz : Form
	{
 

		/// <summary>
		/// Result of the last query; its row count is the total shown after "von".
		/// </summary>
		DataTable dt;

		public DArtikelBilderAnz()
		{
			InitializeComponent();
		}
		private void btnOK_Click(object sender, System.EventArgs e) 
		{
			Close();   
		}
		private void DArtikelBilderAnz_Load(object sender, System.EventArgs e)
		{
			xBib.Biblio.SetDisplaySettings(this);
			#region --> MainMenu.Form
			if (Resources.GlobaleVariablen.bZeigeMenue == true)
				{
				MainMenu oMainMenu = new MainMenu();
				Menu = oMainMenu;
				}
			#endregion
			// labArtNr must hold the article number before the form loads, because the query reads
			// it here.
			MakeSQL();
			// The grid stays hidden; Mono moves the current row of a grid only once it has a window
			// handle, so the < > buttons need it created here.
			IntPtr hGrid = dataGridArt.Handle;
			string sDateiname;
			string sPfadName;
			try
			{
				// Column 0 is the file name and column 1 the path.
				sDateiname = dataGridArt[dataGridArt.CurrentRowIndex,0].ToString().TrimEnd();
				sPfadName = dataGridArt[dataGridArt.CurrentRowIndex,1].ToString().TrimEnd();
			}
			catch (Exception)
			{
				sDateiname = "";
				sPfadName = "";
			}
			// A file name of fewer than two characters shows nothing. This includes the empty name
			// set when reading the grid throws, for example when it has no rows.
			if (sDateiname.Length >1) ZeigeDokumentOderBild(sPfadName, sDateiname);
		}

		private void MakeSQL()
		{

			// Sorting by file name fixes the order that the < and > buttons step through.
			string sSQL ="select MARTBILD.DATEINAME, MARTBILD.PFADNAME from martbild MARTBILD" +
								" WHERE MARTBILD.ARTNR = " + xBib.Biblio.GetSQLString(labArtNr.Text) + " ORDER BY MARTBILD.DATEINAME";
			Cursor.Current = Cursors.WaitCursor;

			try 
			{
 
				dt = xSQL.GetDataSet(sSQL, "Artikel");
				labBilderAnzahl.Text = dt.Rows.Count.ToString();
                DataGridTableStyle ts = new DataGridTableStyle();
                // The mapping name has to equal the bound table's name, or the grid ignores these
                // column styles.
                ts.MappingName = "Artikel";

                DataGridColumnStyle boundColumn1 = new DataGridTextBoxColumn();
                boundColumn1.MappingName = "DATEINAME";
                boundColumn1.HeaderText = "Datei";
                boundColumn1.Width = 100;
                boundColumn1.NullText = "";
                ts.GridColumnStyles.Add(boundColumn1);

                DataGridColumnStyle boundColumn2 = new DataGridTextBoxColumn();
                boundColumn2.MappingName = "PFADNAME";
                boundColumn2.HeaderText = "Pfad";
                boundColumn2.Width = 100;
                boundColumn2.NullText = "";
                ts.GridColumnStyles.Add(boundColumn2);

                dataGridArt.BackgroundColor = System.Drawing.Color.LightGray;

                dataGridArt.TableStyles.Clear();
                dataGridArt.TableStyles.Add(ts);

                dataGridArt.DataSource = dt;

		}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		} 

		private void ZeigeDokumentOderBild (string sPfadName, string sDateiname)
		{
			double yFactor = 1;
			double xFactor = 1;

			// The shared prefixes are turned into forward slashes in place so that they match the
			// path, which is turned the same way.
			Resources.GlobaleVariablen.sBilderOriginalPfad = Resources.GlobaleVariablen.sBilderOriginalPfad.Replace(@"\",@"/");
			Resources.GlobaleVariablen.sBilderNetzwerkPfad = Resources.GlobaleVariablen.sBilderNetzwerkPfad.Replace(@"\",@"/");
			sPfadName = sPfadName.Replace(@"\",@"/").TrimEnd();
			string sPfadName_F = sPfadName;
			
			try
			{
				// The original prefix is swapped for the network one only when both are set. For
				// example, original C:/Bilder, network N:/Bilder and path C:\Bilder\A1\ give
				// N:/Bilder/A1/.
				if (Resources.GlobaleVariablen.sBilderOriginalPfad.Length > 0 &&
				Resources.GlobaleVariablen.sBilderNetzwerkPfad.Length > 0)
				{
					sPfadName_F = sPfadName.Replace(Resources.GlobaleVariablen.sBilderOriginalPfad,Resources.GlobaleVariablen.sBilderNetzwerkPfad).TrimEnd();
				}
 
				// After mapping, the path goes back to the separator of the file system (backslashes on
				// the device).
				sPfadName_F = sPfadName_F.Replace(@"/",System.IO.Path.DirectorySeparatorChar.ToString());
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			

			// The name is appended with no separator in between, so the stored path must already
			// end in one.
			string datei = sPfadName_F + sDateiname.TrimEnd();
			labDateiname.Text = sDateiname.TrimEnd();
			// The row index is zero-based, so the first picture shows as 1.
			labAktuellesBild.Text = (dataGridArt.CurrentRowIndex +1).ToString();

			try 
			{
				webBrowser1.Visible = false;
				pictureBox1.Visible = false;
				pictureBox1.Left = 1;
				pictureBox1.Top = 1;
				Bitmap m = new Bitmap(datei);
				// The previous picture is released before the next one replaces it.
				if (pictureBox1.Image != null) pictureBox1.Image.Dispose();
				pictureBox1.Image = m;
				if (chkBildOriginalgroesse.Checked)
				{
					pictureBox1.SizeMode = PictureBoxSizeMode.Normal;
					pictureBox1.Width = m.Width;
					pictureBox1.Height = m.Height;
				}
				else
				{
					// Pictures at least as wide as the panel are fitted to its width, and their
					// height is scaled by the same factor: 1280×960 in a 640-wide panel gives
					// factor 2, height 480−10=470 and width 630. Narrower pictures are fitted to
					// the panel height instead: 400×600 in a 201-high panel gives width
					// 400·201/600−10=124 and height 191.
					if (m.Width >= panBild.Width)  // Zuerst der Bildbreite anpassen
					{
						pictureBox1.Width = panBild.Width -10;
						xFactor = Convert.ToDouble(m.Width) / (Convert.ToDouble(panBild.Width));
						yFactor = Convert.ToDouble(m.Height) / xFactor;
						pictureBox1.Height = (int)yFactor -10;
					}
					else	// Danach der Bildhöhe anpassen
					{
						pictureBox1.Height = panBild.Height -10;
						xFactor = Convert.ToDouble(m.Height) / (Convert.ToDouble(panBild.Height));
						yFactor = Convert.ToDouble(m.Width) / xFactor;
						pictureBox1.Width = (int)yFactor -10;
					}
					pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
				}
				pictureBox1.Visible = true;
			}
			catch (UnauthorizedAccessException ex)
			{
					MessageBox.Show("Zugriff verweigert auf\n" + datei + ":\n" + ex.Message);
			}

			catch (Exception ex)
			{
				  MessageBox.Show("Fehler beim Anzeigen\n" + datei + ":\n" + ex.Message);
			}
		}

		/// <summary>
		/// Also handles clicks on the original-size box, so toggling it redraws the current picture
		/// in the new mode.
		/// </summary>
		private void dataGridArt_Click(object sender, System.EventArgs e)
		{
			String sDateiname;
			String sPfadName;
			try
			{
				sDateiname = dataGridArt[dataGridArt.CurrentRowIndex,0].ToString();
				sPfadName = dataGridArt[dataGridArt.CurrentRowIndex,1].ToString();
			}
			catch (Exception)
			{
				sPfadName = "";
				sDateiname = "";
			}
			if (sDateiname.Length >1) ZeigeDokumentOderBild(sPfadName, sDateiname);

		}

		/// <summary>
		/// If moving the row throws, the empty catch leaves the shown picture as it was.
		/// </summary>
		private void btnVorheriges_Click(object sender, EventArgs e)
		{
			try
			{
				dataGridArt.CurrentRowIndex = dataGridArt.CurrentRowIndex -1;
				dataGridArt_Click(sender, null);
			}
			catch{}
		}

		private void btnNaechstes_Click(object sender, EventArgs e)
		{
			try
			{
				dataGridArt.CurrentRowIndex = dataGridArt.CurrentRowIndex +1;
				dataGridArt_Click(sender, null);
			}
			catch {}

		}

		/// <summary>
		/// KeyPreview lets the form receive these keys. Down steps to the next picture and Up to
		/// the previous one, and both are marked as handled.
		/// </summary>
		private void DArtikelBilderAnz_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down)
			{
				e.Handled = true;
				btnNaechstes_Click(sender, null);
			}
			if (e.KeyCode == Keys.Up)
			{
				e.Handled = true;
				btnVorheriges_Click(sender, null);
			}
		}
	}
}
