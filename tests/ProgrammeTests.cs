/*
 * Tests FormUtilitaires itself. They check that it starts off-screen with a tray icon and a
 * six-item menu, and that both close commands end the message loop and release the icon. Other
 * tests cover that a second launch exits while the first keeps running, that every tool opens from
 * its button and menu item replacing the previous one, and that the help commands survive a failed
 * Process.Start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using ListageAudio;
using ListagePhotos;
using MenuPerso;
using MiseEnFormeHTML_ReferencementWeb;
using UtilitairesFENTEREL;

namespace Tests
{
	[TestFixture]
	public class ProgrammeTests
	{
		FormUtilitaires programme;

		[TearDown]
		public void Fermer()
		{
			if (programme != null) programme.Dispose();
		}

		[Test]
		public void DemarreDansLaZoneDeNotificationEtFermerTermineLaBoucle()
		{
			foreach (string fermer in new[] { "buttonExit", "fermerLesUtilitairesToolStripMenuItem" })
			{
				// The timer ticks inside Application.Run. The first tick records the window
				// position and tray state, then clicks the close command. A second tick means the
				// loop survived, so it records the failure and closes the form itself.
				programme = new FormUtilitaires();
				int gauche = 0, haut = 0, articles = 0;
				bool icone = false, force = false, iconeLiberee = false;
				var minuteur = new System.Windows.Forms.Timer { Interval = 300 };
				minuteur.Tick += delegate
				{
					if (articles > 0) { force = true; minuteur.Stop(); programme.Close(); return; }
					gauche = programme.Left;
					haut = programme.Top;
					NotifyIcon notification = Ui.Get<NotifyIcon>(programme, "notifyIcon1");
					notification.Disposed += delegate { iconeLiberee = true; };
					icone = notification.Visible && notification.Icon != null;
					articles = notification.ContextMenuStrip.Items.Count;
					Ui.Click(programme, fermer);
				};
				minuteur.Start();
				Application.Run(programme);
				minuteur.Dispose();

				// Both coordinates are -500, placing the window off-screen.
				Assert.AreEqual(-500, gauche);
				Assert.AreEqual(-500, haut);
				Assert.IsTrue(icone);
				Assert.AreEqual(6, articles);
				Assert.IsFalse(force, fermer + " n'a pas terminé la boucle");
				Assert.IsTrue(programme.IsDisposed && iconeLiberee, fermer + " n'a pas libéré l'icône");
			}
		}

		[Test]
		public void UnSecondLancementSeTermineEtLePremierReste()
		{
			// Mono names every other Mono process after its runtime, so both copies run under a
			// copy of the runtime that bears the program's name, as the README says.
			string exe = Path.Combine(Path.GetDirectoryName(typeof(FormUtilitaires).Assembly.Location), "UtilitairesFENTEREL.exe");
			// Both launches use a copy of the current runtime named after the program.
			string runtime = Path.Combine(Path.GetDirectoryName(exe), "UtilitairesFENTEREL");
			File.Copy(Process.GetCurrentProcess().MainModule.FileName, runtime, true);
			Process premier = Process.Start(runtime, "\"" + exe + "\"");
			try
			{
				// The wait lets the first instance finish starting before the second begins.
				Thread.Sleep(5000);
				Process second = Process.Start(runtime, "\"" + exe + "\"");
				// The second launch must exit within 30 seconds while the first keeps running.
				Assert.IsTrue(second.WaitForExit(30000), "le second lancement tourne encore");
				Assert.IsFalse(premier.HasExited, "le premier lancement s'est arrêté");
			}
			finally
			{
				// In a finally block, so no instance is left running when an assertion fails.
				if (!premier.HasExited) premier.Kill();
			}
		}

		[Test]
		public void AudioOuvreLaListeDeLectureEtRemplaceLaPrecedente()
		{
			FormListageAudio audio = Ui.OuvrirAudio(out programme);
			Assert.IsTrue(audio.Visible);
			// Reopening the audio tool disposes the open instance and shows a new one.
			Ui.Click(programme, "listesDeLectureAudioToolStripMenuItem");
			Assert.IsTrue(audio.IsDisposed);
			Form suivant = Ui.Get<Form>(programme, "outilOuvert");
			Assert.IsInstanceOf<FormListageAudio>(suivant);
			Assert.IsTrue(suivant.Visible);
		}

		[Test]
		public void ChaqueOutilSOuvreEtFermeCeluiOuvertAvant()
		{
			programme = new FormUtilitaires();
			programme.Show();
			// Each of the three tools is opened both from its button and from its menu item.
			var outils = new object[,] {
				{ "buttonMenus", typeof(FormMenu) }, { "menusDéroulantsToolStripMenuItem", typeof(FormMenu) },
				{ "buttonPhotos", typeof(FormListagePhotos) }, { "diaporamasToolStripMenuItem", typeof(FormListagePhotos) },
				{ "buttonReferencement", typeof(Form1) }, { "referencementToolStripMenuItem", typeof(Form1) } };
			Form avant = null;
			for (int i = 0; i < outils.GetLength(0); i++)
			{
				Ui.Click(programme, (string)outils[i, 0]);
				Form ouvert = Ui.Get<Form>(programme, "outilOuvert");
				Assert.IsInstanceOf((Type)outils[i, 1], ouvert, (string)outils[i, 0]);
				Assert.IsTrue(ouvert.Visible);
				// Every opening must dispose the tool opened before it.
				if (avant != null) Assert.IsTrue(avant.IsDisposed);
				avant = ouvert;
			}
		}

		[Test]
		public void AideConfieLAdresseAuSystemeSansArreterLeProgramme()
		{
			programme = new FormUtilitaires();
			programme.Show();
			// Nothing here opens the address, so Process.Start throws: the click must swallow it.
			Assert.DoesNotThrow(() => Ui.Click(programme, "buttonAide"));
			Assert.DoesNotThrow(() => Ui.Click(programme, "aideToolStripMenuItem"));
			// The program still opens tools after both help clicks.
			Ui.Click(programme, "buttonAudio");
			Assert.IsInstanceOf<FormListageAudio>(Ui.Get<Form>(programme, "outilOuvert"));
		}
	}
}
