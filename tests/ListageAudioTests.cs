/*
 * NUnit fixture that drives FormListageAudio through its private members via Ui, one fresh
 * temporary site per test. Each test opens the audio tool from FormUtilitaires' Audio button. It
 * queues the button texts for the modal dialogs it expects with Ui.Answer, then calls the tool's
 * handlers directly. Charger, Liste, Texte, Touche and Commenter wrap the most common steps:
 * loading the music folder, reading the list, reading a control's text, pressing a key and
 * committing a comment. The tests cover sorting, the saved list file, navigation, the preview,
 * colours, deletion, HTML page writing and the merge of an existing page's blocks.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using ListageAudio;
using UtilitairesFENTEREL;

namespace Tests
{
	[TestFixture]
	public class ListageAudioTests
	{
		FormUtilitaires programme;
		FormListageAudio audio;
		/// <summary>
		/// site is a unique temporary root for the test; musique is the folder the tool lists and
		/// where it saves its list.
		/// </summary>
		string site, musique;

		[SetUp]
		public void Ouvrir()
		{
			// French culture so that the date helpers parse and print day/month/year as the
			// assertions expect.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
			// A GUID in "N" form keeps each test's folder apart from any other run; TearDown
			// deletes it.
			site = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N"));
			musique = Path.Combine(site, "musique");
			Directory.CreateDirectory(musique);
			// The files are written out of order (c, a, b) so that the sorted listing the tests
			// expect comes from the tool and not from directory order.
			foreach (string nom in new[] { "c.mp3", "a.mp3", "b.mp3" }) File.WriteAllText(Path.Combine(musique, nom), nom);
			audio = Ui.OuvrirAudio(out programme);
		}

		[TearDown]
		public void Fermer()
		{
			programme.Dispose();
			audio.Dispose();
			// The recursive delete also removes the audio.prja and page.html files the tests make
			// the tool write.
			Directory.Delete(site, true);
		}

		/// <summary>
		/// Where the tool's folder dialogs open, so that OK picks that folder.
		/// </summary>
		static void MesDocuments(string dossier)
		{
			// MesDocuments is a private static field, so the value holds for every
			// FormListageAudio until changed; tests set it just before each folder dialog.
			typeof(FormListageAudio).GetField("MesDocuments", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, dossier);
		}

		/// <summary>
		/// The first "OK" accepts the folder dialog; any extra answers go to dialogs the load
		/// itself opens. An empty Ui.Reste afterwards proves every expected dialog appeared.
		/// </summary>
		void Charger(params string[] reponses)
		{
			MesDocuments(musique);
			Ui.Answer(new[] { "OK" }.Concat(reponses).ToArray());
			Ui.Call(audio, "pictureBtnDossier_Click", null, EventArgs.Empty);
			Assert.IsEmpty(Ui.Reste);
		}

		string Liste()
		{
			// fichiers holds one two-item ArrayList per entry (name, comment), rendered for
			// example as "a.mp3=Un b.mp3= c.mp3=".
			return string.Join(" ", Ui.Get<ArrayList>(audio, "fichiers").Cast<ArrayList>().Select(e => e[0] + "=" + e[1]));
		}

		string Texte(string nom)
		{
			return Ui.Get<Control>(audio, nom).Text;
		}

		void Touche(Keys touche)
		{
			// ProcessCmdKey is called directly with an empty Message, so the key acts without the
			// form having focus.
			Ui.Call(audio, "ProcessCmdKey", new Message(), touche);
		}

		void Commenter(string commentaire)
		{
			Ui.Get<TextBox>(audio, "textBoxComment").Text = commentaire;
			// Enter commits the comment; the navigation test shows it also moves on to the next
			// entry.
			Ui.Call(audio, "textBoxComment_KeyPress", null, new KeyPressEventArgs('\r'));
		}

		[Test]
		public void ChoisirUnDossierListeSesMp3Tries()
		{
			Charger();
			Assert.AreEqual("a.mp3= b.mp3= c.mp3=", Liste());
			Assert.AreEqual("a.mp3", Texte("labelIMAGE"));
			// labelNOM counts from 1: the first of three files reads "Image numéro 1 sur 3".
			Assert.AreEqual("Image numéro 1 sur 3", Texte("labelNOM"));

			Commenter("Un");
			// Cancelling the folder dialog must leave the current list and its new comment
			// untouched.
			Ui.Answer("Cancel");
			Ui.Call(audio, "pictureBtnDossier_Click", null, EventArgs.Empty);
			Assert.AreEqual("a.mp3=Un b.mp3= c.mp3=", Liste());

			// A folder with no saved list resets dossierRelatif and nomFichierSite to empty
			// strings.
			Ui.Set(audio, "dossierRelatif", "ailleurs");
			Ui.Set(audio, "nomFichierSite", Path.Combine(site, "autre.html"));
			Charger();
			Assert.AreEqual("", Ui.Get<string>(audio, "dossierRelatif"));
			Assert.AreEqual("", Ui.Get<string>(audio, "nomFichierSite"));
		}

		[Test]
		public void RechargerRestaureLaListeSauveeEtProposeLesNouveauxFichiers()
		{
			Charger();
			Commenter("Premier");
			Ui.Get<TextBox>(audio, "textBoxMOI").Text = "Moi";
			Ui.Get<TextBox>(audio, "textBoxTitre").Text = "Ma liste";
			Ui.Set(audio, "colCOLFOND", "#102030");
			Ui.Set(audio, "nomFichierSite", Path.Combine(site, "page.html"));
			Ui.Set(audio, "dossierRelatif", "musique");
			// Saves the current state so that the reopenings below find it in the music folder.
			Ui.Call(audio, "calculeliste");
			// Between save and reload, b.mp3 disappears and d.mp3 appears.
			File.Delete(Path.Combine(musique, "b.mp3"));
			File.WriteAllText(Path.Combine(musique, "d.mp3"), "d");

			// The tool is reopened twice. "No" declines to add the new d.mp3 and "Yes" appends it.
			// Either way b.mp3 is gone, and the other settings come back from the saved list.
			foreach (string reponse in new[] { "No", "Yes" })
			{
				programme.Dispose();
				audio.Dispose();
				audio = Ui.OuvrirAudio(out programme);
				Charger(reponse);
				Assert.AreEqual(reponse == "Yes" ? "a.mp3=Premier c.mp3= d.mp3=" : "a.mp3=Premier c.mp3=", Liste());
				Assert.AreEqual("Moi", Texte("textBoxMOI"));
				Assert.AreEqual("Ma liste", Texte("textBoxTitre"));
				Assert.AreEqual(ColorTranslator.FromHtml("#102030"), Ui.Get<Panel>(audio, "panelFond").BackColor);
				Assert.AreEqual(Path.Combine(site, "page.html"), Ui.Get<string>(audio, "nomFichierSite"));
				Assert.AreEqual("musique", Ui.Get<string>(audio, "dossierRelatif"));
			}
		}

		[Test]
		public void LesFlechesLaMoletteEtEntreeParcourentLaListe()
		{
			Charger();
			// Up on the first entry wraps to the last, and Right on the last wraps to the first.
			Touche(Keys.Up);
			Assert.AreEqual("c.mp3", Texte("labelIMAGE"));
			Assert.AreEqual("Image numéro 3 sur 3", Texte("labelNOM"));
			Touche(Keys.Right);
			Assert.AreEqual("a.mp3", Texte("labelIMAGE"));
			Commenter("Un");
			Assert.AreEqual("b.mp3", Texte("labelIMAGE"));
			// The comment typed before the mouse-driven change stays with b.mp3. Value 0 selects
			// a.mp3, whose comment "Un" is reloaded into the box.
			Ui.Get<TextBox>(audio, "textBoxComment").Text = "Deux";
			Ui.Call(audio, "numericUpDown1_MouseDown", null, null);
			Ui.Get<NumericUpDown>(audio, "numericUpDown1").Value = 0;
			Ui.Call(audio, "numericUpDown1_MouseUp", null, null);
			Assert.AreEqual("Un", Texte("textBoxComment"));
			Assert.AreEqual("a.mp3=Un b.mp3=Deux c.mp3=", Liste());
		}

		[Test]
		public void LesZonesDeTexteMettentAJourLApercu()
		{
			Ui.Get<TextBox>(audio, "textBoxMOI").Text = "Moi";
			Ui.Get<TextBox>(audio, "textBoxTitre").Text = "Ma liste";
			Ui.Get<TextBox>(audio, "textBoxComment").Text = "Joli";
			Assert.AreEqual("Moi", Texte("labelBaseMOI"));
			Assert.AreEqual("Ma liste", Texte("labelBaseTITRE"));
			Assert.AreEqual("Joli", Texte("labelBaseCOMMENT"));
			// Blank or empty text puts the placeholder ("NOM", "Commentaires") back in the
			// preview.
			Ui.Get<TextBox>(audio, "textBoxMOI").Text = " ";
			Ui.Get<TextBox>(audio, "textBoxComment").Text = "";
			Assert.AreEqual("NOM", Texte("labelBaseMOI"));
			Assert.AreEqual("Commentaires", Texte("labelBaseCOMMENT"));
		}

		[Test]
		public void LesBoutonsDeCouleurRepeignentLApercuEtGardentLaCouleurHtml()
		{
			ColorDialog dialogue = Ui.Get<ColorDialog>(audio, "colorDialog1");
			var boutons = new[] { "buttonCOLFOND", "buttonCOLMOI", "buttonCOLTITRE" };
			var champs = new[] { "colCOLFOND", "colCOLMOI", "colCOLTITRE" };
			var apercus = new Func<Color>[] {
				() => Ui.Get<Panel>(audio, "panelFond").BackColor,
				() => Ui.Get<Label>(audio, "labelBaseMOI").ForeColor,
				() => Ui.Get<Label>(audio, "labelBaseCOMMENT").ForeColor };
			for (int i = 0; i < boutons.Length; i++)
			{
				// Each button gets its own blue component 0x50 + i, so the HTML form is "#12345" +
				// i; for example i = 2 gives 0x52 and "#123452".
				dialogue.Color = Color.FromArgb(0x12, 0x34, 0x50 + i);
				Ui.Answer("OK");
				Ui.Click(audio, boutons[i]);
				Assert.AreEqual(Color.FromArgb(0x12, 0x34, 0x50 + i).ToArgb(), apercus[i]().ToArgb(), boutons[i]);
				Assert.AreEqual("#12345" + i, Ui.Get<string>(audio, champs[i]));

				// With Cancel, the white left in the dialog must not replace the stored colour.
				dialogue.Color = Color.White;
				Ui.Answer("Cancel");
				Ui.Click(audio, boutons[i]);
				Assert.AreEqual("#12345" + i, Ui.Get<string>(audio, champs[i]));
			}
		}

		[Test]
		public void SupprimerRetireLEntreeApresOuiEtLaisseLeFichier()
		{
			Charger();
			// "No" keeps the entry; the Delete key and the delete button are both exercised.
			Ui.Answer("No");
			Touche(Keys.Delete);
			Assert.AreEqual("a.mp3= b.mp3= c.mp3=", Liste());
			Ui.Answer("Yes");
			Ui.Call(audio, "pictureBtnDELETE_Click", null, EventArgs.Empty);
			Assert.AreEqual("b.mp3= c.mp3=", Liste());
			Assert.AreEqual("b.mp3", Texte("labelIMAGE"));
			// Only the list entry goes; the mp3 file stays on disk.
			Assert.IsTrue(File.Exists(Path.Combine(musique, "a.mp3")));

			Ui.Answer("Yes", "Yes");
			Touche(Keys.Delete);
			Touche(Keys.Delete);
			Assert.AreEqual("", Liste());
			// Pressing Down on an empty list must not throw.
			Touche(Keys.Down);
		}

		[Test]
		public void SupprimerLeDernierRevientAuPremier()
		{
			Charger();
			Touche(Keys.Up);
			Ui.Answer("Yes");
			Touche(Keys.Delete);
			Assert.AreEqual("a.mp3= b.mp3=", Liste());
			Assert.AreEqual("a.mp3", Texte("labelIMAGE"));
			Assert.AreEqual("Image numéro 1 sur 2", Texte("labelNOM"));
		}

		/// <summary>
		/// Points the folder dialog at dossierDuSite, sets the page path and returns the page text,
		/// or null when no page was written.
		/// </summary>
		string Valider(string dossierDuSite, params string[] reponses)
		{
			MesDocuments(dossierDuSite);
			Ui.Set(audio, "nomFichierSite", Path.Combine(site, "page.html"));
			Ui.Answer(reponses);
			Ui.Call(audio, "pictureBtnValider_Click", null, EventArgs.Empty);
			Assert.IsEmpty(Ui.Reste);
			string page = Path.Combine(site, "page.html");
			return File.Exists(page) ? File.ReadAllText(page) : null;
		}

		[Test]
		public void ValiderEcritLaPageAvecUnCheminRelatifPuisLaListe()
		{
			Charger();
			Touche(Keys.Down);
			Commenter("Deuxième");
			Ui.Get<TextBox>(audio, "textBoxMOI").Text = "Moi";
			Ui.Get<TextBox>(audio, "textBoxTitre").Text = "Ma liste";
			string page = Valider(site, "Yes", "OK", "Save", "No");

			// With no colours chosen, the page uses Yellow, White and Maroon. Paths are relative
			// to the site folder ("musique/a.mp3"), the first option is selected, and an option's
			// title is its comment, or its file name when it has none.
			StringAssert.Contains("<title>Ma liste</title>", page);
			StringAssert.Contains("<h1 style=\"color:Yellow; text-align:center\">Ma liste</h1>", page);
			StringAssert.Contains("<div style=\"color:White\">Moi</div>", page);
			StringAssert.Contains("<body style=\"background-color:Maroon\">", page);
			StringAssert.Contains("src=\"musique/a.mp3\"", page);
			StringAssert.Contains("<OPTION label='a.mp3' value='musique/a.mp3' title='a.mp3'  selected>a.mp3</OPTION>", page);
			StringAssert.Contains("<OPTION label='b.mp3' value='musique/b.mp3' title='Deuxième' >b.mp3</OPTION>", page);
			StringAssert.Contains("value='musique/c.mp3'", page);
			// The list is saved as audio.prja in the music folder; Replace adapts the expected
			// lines to the platform's newline.
			string liste = File.ReadAllText(Path.Combine(musique, "audio.prja"));
			StringAssert.Contains("<RELATIF>\r\nmusique\r\n</RELATIF>".Replace("\r\n", Environment.NewLine), liste);
			StringAssert.Contains("<ITEM>\r\nb.mp3\r\nDeuxième\r\n</ITEM>".Replace("\r\n", Environment.NewLine), liste);

			File.WriteAllText(Path.Combine(site, "page.html"), "gardée");
			// Answering "No" then "Cancel" leaves an existing page exactly as it was.
			Assert.AreEqual("gardée", Valider(site, "No", "Cancel"));
		}

		[Test]
		public void ValiderRefuseUnDossierDeSiteQuiNeContientPasLaMusique()
		{
			Charger();
			string ailleurs = Path.Combine(site, "ailleurs");
			Directory.CreateDirectory(ailleurs);
			// The chosen site folder does not contain the music folder, so no page is written and
			// dossierRelatif stays empty; the second call cancels the folder choice.
			Assert.IsNull(Valider(ailleurs, "Yes", "OK", "OK"));
			Assert.AreEqual("", Ui.Get<string>(audio, "dossierRelatif"));
			Assert.IsNull(Valider(site, "Yes", "Cancel"));
			Assert.AreEqual("", Ui.Get<string>(audio, "dossierRelatif"));
		}

		[Test]
		public void ValiderGardeLeMenuEtLeScriptDeLaPageExistante()
		{
			Charger();
			File.WriteAllText(Path.Combine(site, "page.html"), "<html><head><!--<JS-STYLE>-->STYLE<!--</JS-STYLE>--></head>" +
				"<body><!--<MENU>-->MENU<!--</MENU>--></body></html>");
			// One more dialog is answered than when no page exists yet.
			string page = Valider(site, "Yes", "OK", "Save", "OK", "No");
			StringAssert.Contains("\r\n<!--<JS-STYLE>-->\r\nSTYLE\r\n<!--</JS-STYLE>-->\r\n</head>", page);
			StringAssert.Contains("<body style=\"background-color:Maroon\">\r\n<!--<MENU>-->\r\nMENU\r\n<!--</MENU>-->\r\n", page);
		}

		[Test]
		public void LesOutilsPublicsConvertissentLesDatesEtTournentLesImages()
		{
			// Day numbers: "01/01/1900" gives 2 and "" gives 0. With false, the first of January
			// prints only " en year", any other day the full date; day 0 prints four spaces.
			int jours = FormListageAudio.dateversentier("01/01/2000");
			Assert.AreEqual(2, FormListageAudio.dateversentier("01/01/1900"));
			Assert.AreEqual(0, FormListageAudio.dateversentier(""));
			Assert.AreEqual("01/01/2000", FormListageAudio.entierversdate(true, jours));
			Assert.AreEqual(" en 2000", FormListageAudio.entierversdate(false, jours));
			Assert.AreEqual("02/01/2000", FormListageAudio.entierversdate(false, jours + 1));
			Assert.AreEqual("    ", FormListageAudio.entierversdate(true, 0));

			Bitmap image = new Bitmap(4, 2);
			// Turning 90 degrees swaps a 4×2 image to 2×4 and disposes the source, so reading its
			// Width throws; 45 degrees keeps the size.
			Bitmap tournee = FormListageAudio.RotateImage(image, 90);
			Assert.AreEqual(new Size(2, 4), tournee.Size);
			Assert.Throws<ArgumentException>(() => { var l = image.Width; });
			Assert.AreEqual(new Size(2, 4), FormListageAudio.RotateImage(tournee, 45).Size);
		}

		[Test]
		public void LeTriParNomGardeLesCommentaires()
		{
			var liste = new ArrayList();
			foreach (var e in new[] { new[] { "c.mp3", "trois" }, new[] { "a.mp3", "" }, new[] { "b.mp3", "deux" } })
				liste.Add(new ArrayList(e));
			// Sorting moves each comment with its file name.
			Ui.Set(audio, "fichiers", Ui.Call(audio, "trierArrayList_Nom", liste));
			Assert.AreEqual("a.mp3= b.mp3=deux c.mp3=trois", Liste());
		}

		[Test]
		public void TexteEpureProtegeLesGuillemetsEtReduitLesEspaces()
		{
			// Double and single quotes become ’ and ">" becomes "/>". Backslash and "|" become
			// spaces, runs of spaces shrink to one, and null gives "".
			Assert.AreEqual("Un ’deux’ /> trois’ quatre cinq", Ui.Call(audio, "texteepure", "Un \"deux\" > trois'    quatre\\|cinq"));
			Assert.AreEqual("", Ui.Call(audio, "texteepure", new object[] { null }));
		}

		[Test]
		public void LaFusionGardeLesDeuxBlocsOuRien()
		{
			string ancienne = Path.Combine(site, "ancienne.html");
			File.WriteAllText(ancienne, "<head><!--<JS-STYLE>-->JS<!--</JS-STYLE>--></head><body><!--<MENU>-->MENU<!--</MENU>--></body>");
			string avecMarques = "<head><!--<JS-STYLE>-->x<!--</JS-STYLE>--></head><BODY a='1'><!--<MENU>-->y<!--</MENU>--></BODY>";
			// When the new page has both markers, the old blocks' contents replace theirs. Without
			// markers, the blocks are inserted before the closing head tag and after the opening
			// body tag, whatever their case.
			Assert.AreEqual("<head><!--<JS-STYLE>-->\r\nJS\r\n<!--</JS-STYLE>--></head><BODY a='1'><!--<MENU>-->\r\nMENU\r\n<!--</MENU>--></BODY>",
				Ui.Call(audio, "pageavecanciennesdonneesMenu", avecMarques, ancienne));
			Assert.AreEqual("<HEAD>\r\n<!--<JS-STYLE>-->\r\nJS\r\n<!--</JS-STYLE>-->\r\n</HEAD><Body a='1'>\r\n<!--<MENU>-->\r\nMENU\r\n<!--</MENU>-->\r\n</Body>",
				Ui.Call(audio, "pageavecanciennesdonneesMenu", "<HEAD></HEAD><Body a='1'></Body>", ancienne));

			// If the old page lacks the JS-STYLE block, the new page comes back unchanged.
			File.WriteAllText(ancienne, "<head></head><body><!--<MENU>-->MENU<!--</MENU>--></body>");
			Assert.AreEqual("<head></head><body></body>", Ui.Call(audio, "pageavecanciennesdonneesMenu", "<head></head><body></body>", ancienne));
		}
	}
}
