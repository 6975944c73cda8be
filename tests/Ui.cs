using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ListageAudio;
using UtilitairesFENTEREL;

namespace Tests
{
	/// <summary>
	/// Reaches the forms' private members and answers the modal dialogs they open.
	/// </summary>
	static class Ui
	{
		const BindingFlags Tous = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static T Get<T>(object objet, string nom)
		{
			return (T)objet.GetType().GetField(nom, Tous).GetValue(objet);
		}

		public static void Set(object objet, string nom, object valeur)
		{
			objet.GetType().GetField(nom, Tous).SetValue(objet, valeur);
		}

		public static object Call(object objet, string nom, params object[] arguments)
		{
			return objet.GetType().GetMethod(nom, Tous).Invoke(objet, arguments);
		}

		/// <summary>
		/// Clicks the private button or menu item named.
		/// </summary>
		public static void Click(object objet, string nom)
		{
			object element = objet.GetType().GetField(nom, Tous).GetValue(objet);
			if (element is Button) ((Button)element).PerformClick();
			else ((ToolStripItem)element).PerformClick();
		}

		/// <summary>
		/// Whatever Answer has not clicked yet; a test that expects its dialogs checks it is empty.
		/// </summary>
		public static Queue<string> Reste = new Queue<string>();
		static Timer minuteur;

		/// <summary>
		/// Clicks, in order, the button of that text in each dialog that opens; a dialog that
		/// doesn't hold the next one, or opens once all are clicked, is closed after a few seconds,
		/// so no test hangs on it.
		/// </summary>
		public static void Answer(params string[] boutons)
		{
			Reste = new Queue<string>(boutons);
			int attente = 0;
			if (minuteur != null) minuteur.Dispose();
			minuteur = new Timer { Interval = 100 };
			minuteur.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					Button b = Reste.Count > 0 ? Bouton(f, Reste.Peek()) : null;
					if (b != null && f.Visible)
					{
						Reste.Dequeue();
						attente = 0;
						// Clicked from the message loop, not from the tick, so that a dialog this
						// click opens is answered too.
						f.BeginInvoke((Action)b.PerformClick);
						return;
					}
				}
				if (++attente > 50)
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
						if (f.GetType() != typeof(Form) && f.GetType().Assembly == typeof(Form).Assembly) f.Close();
			};
			minuteur.Start();
		}

		static Button Bouton(Control parent, string texte)
		{
			foreach (Control c in parent.Controls)
			{
				if (c is Button && c.Visible && c.Text.Replace("&", "") == texte) return (Button)c;
				Button b = Bouton(c, texte);
				if (b != null) return b;
			}
			return null;
		}

		/// <summary>
		/// Starts the program's window as Program does, without its message loop, and opens the
		/// audio tool from its Audio button.
		/// </summary>
		public static FormListageAudio OuvrirAudio(out FormUtilitaires programme)
		{
			programme = new FormUtilitaires();
			programme.Show();
			Click(programme, "buttonAudio");
			return (FormListageAudio)Get<Form>(programme, "outilOuvert");
		}
	}
}
