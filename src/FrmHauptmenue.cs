/*
 * Runs the main menu, where each button starts one workflow. Most workflows open a search or pick
 * dialog, read its public result fields after ShowDialog, and write a summary to labStatus.
 * Order-related functions first call AuftragWaehlen and stop when it yields 0. The chosen number
 * then reaches the next form through that form's labAuftrNr label. The signed-in user is kept in
 * GlobaleVariablen.sUserKurzname and set through BenutzerLesen, which also refreshes the header.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using ZenbeVio.Resources;
using ZenbeVio.xBib;

namespace ZenbeVio
{
	/// <summary>
	/// Hauptmenü: das erste Fenster des Programms, ein Knopf je Funktion. Oben der angemeldete
	/// Benutzer, unten in der Statuszeile, was die letzte Funktion ergeben hat. Schließen beendet
	/// das Programm.
	/// </summary>
	public class FrmHauptmenue : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panBenutzer;
		private System.Windows.Forms.Label labBenutzer;
		private System.Windows.Forms.Panel panKnoepfe;
		private System.Windows.Forms.Label labStatus;
		private OpenNETCF.Windows.Forms.Button2 btnLagerausgabe;
		private OpenNETCF.Windows.Forms.Button2 btnLagerruecknahme;
		private OpenNETCF.Windows.Forms.Button2 btnAuftragskopf;
		private OpenNETCF.Windows.Forms.Button2 btnBenutzer;
		private OpenNETCF.Windows.Forms.Button2 btnBestellung;
		private OpenNETCF.Windows.Forms.Button2 btnLagerort;
		private OpenNETCF.Windows.Forms.Button2 btnHallePlatz;
		private OpenNETCF.Windows.Forms.Button2 btnFahrzeug;
		private OpenNETCF.Windows.Forms.Button2 btnFahrzeugeImAuftrag;
		private OpenNETCF.Windows.Forms.Button2 btnPruefzettel;

		public FrmHauptmenue()
		{
			InitializeComponent();
		}

		#region Formular aufbauen
		/// <summary>
		/// Docked controls are added in reverse order. Controls added later are docked first, so
		/// panKnoepfe fills only the space left after labStatus takes the bottom and panBenutzer
		/// takes the top.
		/// </summary>
		private void InitializeComponent()
		{
			this.panBenutzer = new System.Windows.Forms.Panel();
			this.labBenutzer = new System.Windows.Forms.Label();
			this.panKnoepfe = new System.Windows.Forms.Panel();
			this.labStatus = new System.Windows.Forms.Label();
			this.btnLagerausgabe = new OpenNETCF.Windows.Forms.Button2();
			this.btnLagerruecknahme = new OpenNETCF.Windows.Forms.Button2();
			this.btnAuftragskopf = new OpenNETCF.Windows.Forms.Button2();
			this.btnBenutzer = new OpenNETCF.Windows.Forms.Button2();
			this.btnBestellung = new OpenNETCF.Windows.Forms.Button2();
			this.btnLagerort = new OpenNETCF.Windows.Forms.Button2();
			this.btnHallePlatz = new OpenNETCF.Windows.Forms.Button2();
			this.btnFahrzeug = new OpenNETCF.Windows.Forms.Button2();
			this.btnFahrzeugeImAuftrag = new OpenNETCF.Windows.Forms.Button2();
			this.btnPruefzettel = new OpenNETCF.Windows.Forms.Button2();
			this.panBenutzer.SuspendLayout();
			this.panKnoepfe.SuspendLayout();
			this.SuspendLayout();
			// 
			// panBenutzer
			// 
			this.panBenutzer.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.panBenutzer.Controls.Add(this.labBenutzer);
			this.panBenutzer.Dock = System.Windows.Forms.DockStyle.Top;
			this.panBenutzer.Name = "panBenutzer";
			this.panBenutzer.Size = new System.Drawing.Size(638, 32);
			// 
			// labBenutzer
			// 
			this.labBenutzer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labBenutzer.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.labBenutzer.ForeColor = System.Drawing.Color.White;
			this.labBenutzer.Name = "labBenutzer";
			this.labBenutzer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panKnoepfe
			// 
			this.panKnoepfe.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
			this.panKnoepfe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panKnoepfe.Name = "panKnoepfe";
			Knopf(this.btnLagerausgabe, "Lagerausgabe", 0, 0, new System.EventHandler(this.btnLagerausgabe_Click));
			Knopf(this.btnLagerruecknahme, "Lagerrücknahme", 0, 1, new System.EventHandler(this.btnLagerruecknahme_Click));
			Knopf(this.btnAuftragskopf, "Auftragskopf bearbeiten", 0, 2, new System.EventHandler(this.btnAuftragskopf_Click));
			Knopf(this.btnBenutzer, "Benutzer wechseln", 0, 3, new System.EventHandler(this.btnBenutzer_Click));
			Knopf(this.btnBestellung, "Bestellung suchen", 0, 4, new System.EventHandler(this.btnBestellung_Click));
			Knopf(this.btnLagerort, "Lagerort suchen", 1, 0, new System.EventHandler(this.btnLagerort_Click));
			Knopf(this.btnHallePlatz, "Halle/Platz suchen", 1, 1, new System.EventHandler(this.btnHallePlatz_Click));
			Knopf(this.btnFahrzeug, "Fahrzeug suchen", 1, 2, new System.EventHandler(this.btnFahrzeug_Click));
			Knopf(this.btnFahrzeugeImAuftrag, "Fahrzeuge im Auftrag", 1, 3, new System.EventHandler(this.btnFahrzeugeImAuftrag_Click));
			Knopf(this.btnPruefzettel, "Prüfzettel", 1, 4, new System.EventHandler(this.btnPruefzettel_Click));
			// 
			// labStatus
			// 
			this.labStatus.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.labStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.labStatus.ForeColor = System.Drawing.Color.White;
			this.labStatus.Name = "labStatus";
			this.labStatus.Size = new System.Drawing.Size(638, 48);
			this.labStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmHauptmenue
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.panKnoepfe);
			this.Controls.Add(this.labStatus);
			this.Controls.Add(this.panBenutzer);
			this.Name = "FrmHauptmenue";
			this.Text = "ZenbeVio";
			this.Load += new System.EventHandler(this.FrmHauptmenue_Load);
			this.panBenutzer.ResumeLayout(false);
			this.panKnoepfe.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Ein Knopf des Menüs in Spalte iSpalte (0, 1) und Zeile iZeile (0 bis 4).
		/// </summary>
		private void Knopf(Button2 btn, string sText, int iSpalte, int iZeile, EventHandler ereignis)
		{
			btn.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			btn.BorderColor = System.Drawing.Color.LightGray;
			btn.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			btn.ForeColor = System.Drawing.Color.White;
			// Buttons sit on a 315 by 72 grid with an 8-pixel margin. Column 1, row 2 lands at
			// (323, 152), and the 307 by 64 size leaves 8 pixels between neighbours.
			btn.Location = new System.Drawing.Point(8 + iSpalte * 315, 8 + iZeile * 72);
			btn.Name = "btn" + sText;
			btn.Size = new System.Drawing.Size(307, 64);
			// Tab order runs down column 0 (0 to 4) and then down column 1 (5 to 9).
			btn.TabIndex = iSpalte * 5 + iZeile;
			btn.Text = sText;
			btn.Click += ereignis;
			this.panKnoepfe.Controls.Add(btn);
		}
		#endregion

		private void FrmHauptmenue_Load(object sender, EventArgs e)
		{
			Biblio.SetDisplaySettings(this);
			// Passing the current global name only redraws the header; it does not change the
			// user.
			BenutzerLesen(GlobaleVariablen.sUserKurzname);
			labStatus.Text = "Bitte eine Funktion wählen.";
		}

		/// <summary>
		/// Macht sKurzname zum angemeldeten Benutzer und zeigt ihn oben an.
		/// </summary>
		private void BenutzerLesen(string sKurzname)
		{
			GlobaleVariablen.sUserKurzname = sKurzname;
			labBenutzer.Text = "Benutzer: " + GlobaleVariablen.sUserKurzname;
		}

		/// <summary>
		/// Lässt mit DAuftragSuchen einen Auftrag wählen; 0 = keiner.
		/// </summary>
		private int AuftragWaehlen()
		{
			using (DAuftragSuchen dlg = new DAuftragSuchen())
			{
				// A dialog closed with OK but holding a number of 0 or less also counts as no
				// order.
				if (dlg.ShowDialog() == DialogResult.OK && dlg.iAuftrNr > 0)
					return dlg.iAuftrNr;
			}
			// Callers depend on this status text being set, because they return at once on 0.
			labStatus.Text = "Kein Auftrag gewählt.";
			return 0;
		}

		#region Lager und Aufträge
		private void btnLagerausgabe_Click(object sender, EventArgs e)
		{
			int iAuftrNr = AuftragWaehlen();
			if (iAuftrNr == 0) return;
			using (FrmLagerausgabeBuchen f = new FrmLagerausgabeBuchen())
			{
				// The order number reaches FrmLagerausgabeBuchen only as the text of its
				// labAuftrNr label, set before ShowDialog.
				f.labAuftrNr.Text = iAuftrNr.ToString();
				f.ShowDialog();
			}
			labStatus.Text = "Lagerausgabe für Auftrag " + iAuftrNr.ToString() + " beendet.";
		}

		private void btnLagerruecknahme_Click(object sender, EventArgs e)
		{
			using (DlgLagerRueckAuswahl dlg = new DlgLagerRueckAuswahl())
			{
				if (dlg.ShowDialog() != DialogResult.OK)
				{
					labStatus.Text = "Lagerrücknahme abgebrochen.";
					return;
				}
				using (FrmLagRueckQuick q = new FrmLagRueckQuick())
				{
					// iLetzteAuftrNr is seeded with the chosen order and read back after the form
					// closes, so the status shows the order that was handled last.
					q.iLetzteAuftrNr = dlg.iAuftrNr;
					q.ShowDialog();
					labStatus.Text = "Lagerrücknahme beendet, letzter Auftrag: " + Convert.ToString(q.iLetzteAuftrNr);
				}
			}
		}

		private void btnAuftragskopf_Click(object sender, EventArgs e)
		{
			int iAuftrNr = AuftragWaehlen();
			if (iAuftrNr == 0) return;
			using (DAuftragsKopfBearbeiten dlg = new DAuftragsKopfBearbeiten())
			{
				dlg.labAuftrNr.Text = iAuftrNr.ToString();
				if (dlg.ShowDialog() != DialogResult.OK)
				{
					labStatus.Text = "Auftragskopf " + iAuftrNr.ToString() + " nicht geändert.";
					return;
				}
			}
			// GetAuftrInfoDaten refills the GlobaleVariablen.sMAUFKO_ fields that the next line
			// reads. It must therefore run after the dialog closed with OK and before the status
			// text is built.
			Biblio.GetAuftrInfoDaten(iAuftrNr);
			labStatus.Text = "Auftrag " + iAuftrNr.ToString() + " gespeichert: " + GlobaleVariablen.sMAUFKO_ADRKURZNAME + ", " +
				GlobaleVariablen.sMAUFKO_VERANSTNAME + ", " + GlobaleVariablen.sMAUFKO_VERANSTORT + ", " + GlobaleVariablen.sMAUFKO_VAZeitraum;
		}
		#endregion

		#region Suchen
		private void btnBenutzer_Click(object sender, EventArgs e)
		{
			using (DUserAuswahl dlg = new DUserAuswahl())
			{
				// An empty name from a dialog closed with OK leaves the current user unchanged.
				if (dlg.ShowDialog() == DialogResult.OK && dlg.sUserKurzname != "")
				{
					BenutzerLesen(dlg.sUserKurzname);
					labStatus.Text = "Angemeldet: " + GlobaleVariablen.sUserKurzname;
				}
				else
					labStatus.Text = "Benutzer nicht gewechselt.";
			}
		}

		private void btnBestellung_Click(object sender, EventArgs e)
		{
			using (DSucheBest dlg = new DSucheBest())
			{
				if (dlg.ShowDialog() != DialogResult.OK)
				{
					labStatus.Text = "Keine Bestellung gewählt.";
					return;
				}
				labStatus.Text = "Bestellung " + dlg.sBestNr + ", Pos. " + dlg.sBestPosNr + "/" + dlg.sBestUntPosNr + ", Restmenge " + dlg.sRestmenge;
			}
		}

		private void btnLagerort_Click(object sender, EventArgs e)
		{
			// Each search dialog is disposed by its using block right after its result fields have
			// been read.
			using (DSucheLagerort dlg = new DSucheLagerort())
			{
				if (dlg.ShowDialog() == DialogResult.OK)
					labStatus.Text = "Lagerort: " + dlg.sLagerort;
				else
					labStatus.Text = "Kein Lagerort gewählt.";
			}
		}

		private void btnHallePlatz_Click(object sender, EventArgs e)
		{
			using (DSucheHallePlatz dlg = new DSucheHallePlatz())
			{
				if (dlg.ShowDialog() == DialogResult.OK)
					labStatus.Text = "Halle: " + dlg.sHalle + ", Platz: " + dlg.sPlatz;
				else
					labStatus.Text = "Keine Halle gewählt.";
			}
		}

		private void btnFahrzeug_Click(object sender, EventArgs e)
		{
			using (DSuchFahrzeug dlg = new DSuchFahrzeug())
			{
				if (dlg.ShowDialog() == DialogResult.OK)
					labStatus.Text = "Fahrzeug: " + dlg.sFahrzeug + " " + dlg.sFahrzeugName;
				else
					labStatus.Text = "Kein Fahrzeug gewählt.";
			}
		}

		private void btnFahrzeugeImAuftrag_Click(object sender, EventArgs e)
		{
			int iAuftrNr = AuftragWaehlen();
			if (iAuftrNr == 0) return;
			using (DFahrzeugeImAuftrag dlg = new DFahrzeugeImAuftrag())
			{
				dlg.labAuftrNr.Text = iAuftrNr.ToString();
				if (dlg.ShowDialog() == DialogResult.OK)
					labStatus.Text = "Auftrag " + iAuftrNr.ToString() + ": Fahrzeug " + dlg.sFahrzeug + " " + dlg.sFahrzeugName + ", Status " + Convert.ToString(dlg.iStatusNr);
				else
					labStatus.Text = "Kein Fahrzeug im Auftrag " + iAuftrNr.ToString() + " gewählt.";
			}
		}

		private void btnPruefzettel_Click(object sender, EventArgs e)
		{
			string sInventarNr;
			using (DEingabeText dlgText = new DEingabeText())
			{
				dlgText.labCaption.Text = "Inventar-Nr.:";
				// The input is trimmed, and blank input stops here just as cancel does.
				if (dlgText.ShowDialog() != DialogResult.OK || dlgText.tboxEingabe.Text.Trim() == "")
				{
					labStatus.Text = "Keine Inventar-Nr. eingegeben.";
					return;
				}
				// The number is copied out before the text dialog is disposed at the end of the
				// using block.
				sInventarNr = dlgText.tboxEingabe.Text.Trim();
			}
			using (DSuchPruefzettel dlg = new DSuchPruefzettel())
			{
				// DSuchPruefzettel receives the inventory number through its public field before
				// it is shown.
				dlg.sInventarNr = sInventarNr;
				if (dlg.ShowDialog() == DialogResult.OK)
					labStatus.Text = "Prüfzettel zu " + sInventarNr + ": ID " + Convert.ToString(dlg.iID);
				else
					labStatus.Text = "Kein Prüfzettel zu " + sInventarNr + " gewählt.";
			}
		}
		#endregion
	}
}
