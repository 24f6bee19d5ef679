using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ZenbeVio.Tests
{
	/// <summary>
	/// Beantwortet modale Fenster, die der Code während eines Tests öffnet, damit kein Test hängen
	/// bleibt: Meldungen (MessageBox) bekommen die nächste Antwort aus Antworten (sonst Yes) und
	/// ihr Text landet in Meldungen; ein Dialog, für den mit Bei&lt;T&gt; eine Aktion hinterlegt ist,
	/// bekommt sie (sie setzt Felder und DialogResult); jeder andere modale Dialog wird mit Cancel
	/// geschlossen und in Fremde vermerkt. Wirft die Aktion (auch ein Assert in ihr) oder lässt sie
	/// den Dialog offen, landet das in Fehler und der Dialog wird mit Abort geschlossen; TestHilfe
	/// lässt den Test daran scheitern.
	/// </summary>
	public static class Dialoge
	{
		public static readonly List<string> Meldungen = new List<string>();
		public static readonly List<string> Fremde = new List<string>();
		public static readonly List<Exception> Fehler = new List<Exception>();
		public static readonly Queue<DialogResult> Antworten = new Queue<DialogResult>();
		private static readonly Dictionary<Type, Queue<Action<Form>>> aktionen = new Dictionary<Type, Queue<Action<Form>>>();
		private static readonly HashSet<Form> erledigt = new HashSet<Form>();
		private static System.Threading.Timer timer;

		/// <summary>
		/// Vor jedem Test: alle Listen leer.
		/// </summary>
		public static void Leeren()
		{
			lock (aktionen)
			{
				Meldungen.Clear();
				Fremde.Clear();
				Fehler.Clear();
				Antworten.Clear();
				aktionen.Clear();
			}
		}

		/// <summary>
		/// Die nächste Instanz von T, die modal erscheint, bekommt die Aktion.
		/// </summary>
		public static void Bei<T>(Action<T> aktion) where T : Form
		{
			lock (aktionen)
			{
				if (!aktionen.ContainsKey(typeof(T)))
					aktionen[typeof(T)] = new Queue<Action<Form>>();
				aktionen[typeof(T)].Enqueue(f => aktion((T)f));
			}
		}

		public static void Antwort(params DialogResult[] antworten)
		{
			lock (aktionen)
			{
				foreach (DialogResult dr in antworten)
					Antworten.Enqueue(dr);
			}
		}

		internal static void Starten()
		{
			if (timer == null)
				timer = new System.Threading.Timer(Pruefen, null, 100, 100);
		}

		private static void Pruefen(object o)
		{
			Form[] formulare;
			try
			{
				formulare = new Form[Application.OpenForms.Count];
				((System.Collections.ICollection)Application.OpenForms).CopyTo(formulare, 0);
			}
			catch
			{
				return;
			}
			foreach (Form f in formulare)
			{
				if (f == null || !f.Modal || !f.Visible || !f.IsHandleCreated || f.DialogResult != DialogResult.None)
					continue;
				lock (aktionen)
				{
					if (erledigt.Contains(f))
						continue;
					erledigt.Add(f);
				}
				try
				{
					f.BeginInvoke((MethodInvoker)delegate { Beantworten(f); });
				}
				catch
				{
				}
			}
		}

		private static void Beantworten(Form f)
		{
			f.FormClosed += delegate { lock (aktionen) erledigt.Remove(f); };
			Action<Form> aktion = null;
			lock (aktionen)
			{
				if (f.GetType().Name == "MessageBoxForm")
				{
					FieldInfo feld = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					Meldungen.Add(feld != null ? Convert.ToString(feld.GetValue(f)) : f.Text);
					f.DialogResult = Antworten.Count > 0 ? Antworten.Dequeue() : DialogResult.Yes;
					return;
				}
				if (aktionen.ContainsKey(f.GetType()) && aktionen[f.GetType()].Count > 0)
					aktion = aktionen[f.GetType()].Dequeue();
				else
					Fremde.Add(f.GetType().Name);
			}
			// Die Aktion läuft außerhalb der Sperre: sie darf selbst Meldungen öffnen.
			if (aktion == null)
			{
				f.DialogResult = DialogResult.Cancel;
				return;
			}
			try
			{
				aktion(f);
				if (f.DialogResult == DialogResult.None && f.Visible)
					throw new InvalidOperationException(f.GetType().Name + " blieb nach der Aktion offen.");
			}
			catch (Exception ex)
			{
				lock (aktionen)
					Fehler.Add(ex);
				f.DialogResult = DialogResult.Abort;
			}
		}
	}
}
