/*
 * Builds the playlist editor. Choosing a folder runs chargeledossier, which merges the track list
 * saved in audio.prja with the MP3 files actually present, sorts it and shows the first entry. The
 * list lives in fichiers as two-element lists of file name and comment. The arrow keys, the
 * spinner and the Enter key first write the edited comment back into fichiers and then display the
 * entry at the new index. Colour buttons and text boxes update both the stored HTML colour strings
 * and the on-screen preview. Validation fills the basePage template, keeps the menu and script
 * blocks of any page already at the target path, writes the page and then rewrites audio.prja so
 * the next load restores the same settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;
using ListageAudio.Properties;


namespace ListageAudio
{
	public partial class FormListageAudio : Form
	{

		#region Déclarations
		/// <summary>
		/// The user's documents folder, used as the starting point of the folder dialogs and as the
		/// location of the tmp.html preview that chargelapage writes.
		/// </summary>
		private static String MesDocuments = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		/// <summary>
		/// Set only when a folder load ends with at least one track, and cleared when the last one
		/// is removed; the editing handlers and validation do nothing while it is false.
		/// </summary>
		private bool charge = false;
		/// <summary>
		/// The playlist. Each element is an ArrayList whose index 0 is a file name without
		/// directory, relative to strDossier, and whose index 1 is its comment. Its order is the
		/// order of the spinner and of the generated options.
		/// </summary>
		private ArrayList fichiers;
		/// <summary>
		/// Scratch list that most methods reassign; it carries no state from one call to the next.
		/// </summary>
		private ArrayList details;
		/// <summary>
		/// Full paths from the last *.mp3 scan. chargeledossier appends to it, so it must be
		/// emptied before each new folder, as pictureBtnDossier_Click does.
		/// </summary>
		private List<String> cheminsMp3;
		private String[] trouves;
		/// <summary>
		/// Folder holding the audio files; audio.prja is read from it and written to it.
		/// </summary>
		private String strDossier = "";
		private FolderBrowserDialog folderBrowserDialog1;
		private WebBrowser webBrowser1;
		/// <summary>
		/// These Color values drive the on-screen preview. The matching col strings below hold
		/// their HTML form, which is what gets saved to audio.prja and substituted into the page.
		/// </summary>
		private Color couleurCOLTITRE = Color.Yellow;
		private Color couleurCOLITEM = Color.LightBlue;
		private Color couleurCOLFOND = Color.Maroon;
		private Color couleurCOLLIST = Color.SaddleBrown;
		private Color couleurCOLMOI = Color.White;
		private ColorDialog colorDialog1;
		private String colCOLFOND = "";
		private String colCOLLIST = "";
		private String colCOLTITRE = "";
		private String colCOLITEM = "";
		private String colCOLMOI = "";
		/// <summary>
		/// Path from the web page's folder down to strDossier, with forward slashes and no leading
		/// slash. It prefixes every track reference in the page and is empty when the page sits
		/// beside the audio files.
		/// </summary>
		private String dossierRelatif = "";
		/// <summary>
		/// Full path of the last saved page, offered again as the default file name.
		/// </summary>
		private String nomFichierSite = "";
		private Panel panel1;
		private Label labelIMAGE;
		private TextBox textBoxComment;
		private Label labelTITRE;
		private Button buttonCOLTITRE;
		private Button buttonCOLMOI;
		private Label labelNOM;
		private Label labelComment;
		private NumericUpDown numericUpDown1;
		private Button buttonCOLFOND;
		private TextBox textBoxTitre;
		private Label labelMOI;
		private TextBox textBoxMOI;
		private GroupBox groupBox1;
		private ToolTip toolTip1;
		private Label labelAide;
		private Panel panelFond;
		private Label labelBaseTITRE;
		private Label labelBaseMOI;
		private Label labelBaseCOMMENT;
		private SaveFileDialog saveFileDialog1;
		/// <summary>
		/// Templates from the resources with placeholders such as &lt;TITRE&gt; and
		/// &lt;OPTIONS&gt;: basePage is used for the published page, basePageLue for the preview.
		/// </summary>
		private String basePage = "";
		private String basePageLue = "";
		private PictureBox pictureBtnValider;
		private PictureBox pictureBtnDossier;
		private PictureBox pictureBtnDELETE;
		#endregion




		/// <summary>
		/// Separator placed between fields when trierArrayList_Nom flattens entries to strings,
		/// then split on again to rebuild them.
		/// </summary>
		public static String cesure = "¥";

		

		#region Outils généraux

		/// <summary>
		/// Counts days from the day before the base day in the code, plus one, so passing the base
		/// day itself gives 1 + 1 = 2; entierversdate reverses this. Empty input gives 0. The text
		/// is parsed with Convert.ToDateTime, so text that isn't a date throws.
		/// </summary>
		public static int dateversentier(string quand)
		{
			DateTime d1, d2;

			if (quand == "") return 0;
			d1 = Convert.ToDateTime(quand);
			d2 = Convert.ToDateTime("01/01/1900").AddDays(-1);
			return (d1 - d2).Days + 1;
		}


		/// <summary>
		/// Inverse of dateversentier: 2 maps back to the base day, since d2 + (2 - 1) days. Zero
		/// returns four spaces. With precis false, a result whose short date text starts with
		/// "01/01/" is cut to " en " followed by the rest of that text.
		/// </summary>
		public static String entierversdate(bool precis, int jours)
		{
			String retour = "    ";

			if (jours == 0) return retour;
			DateTime d1;
			DateTime d2 = Convert.ToDateTime("01/01/1900").AddDays(-1);
			d1 = d2.AddDays(jours - 1);
			retour = d1.ToShortDateString();
			if (precis == false)
			{
				if (retour.Substring(0, 6) == "01/01/")
				{
					retour = " en " + retour.Substring(6);
				}
			}
			return retour;
		}


		/// <summary>
		/// Returns the text after the last directory separator of the platform, so C:\Music\a.mp3
		/// on Windows and /Music/a.mp3 elsewhere give a.mp3; text without one comes back unchanged.
		/// </summary>
		private String nomfichier(String fich)
		{
			int m;
			m = fich.LastIndexOf(Path.DirectorySeparatorChar);
			if (m > -1)
			{
				return fich.Substring(m + 1);
			}
			else
			{
				return fich;
			}
		}

		/// <summary>
		/// Joins with a backslash without checking whether repert already ends with one.
		/// </summary>
		private String cheminplusfichier(String repert, String fichier)
		{
			return repert + "\\" + fichier;
		}

		/// <summary>
		/// Overwrites any existing file, since append is false, and writes UTF-8; StreamWriter with
		/// Encoding.UTF8 also writes a byte order mark.
		/// </summary>
		private void sauverfichiertexte(String source, String adresse)
		{
			StreamWriter writer = new StreamWriter(adresse, false, System.Text.Encoding.UTF8);
			writer.Write(source);
			writer.Close();
			writer.Dispose();
		}

		#endregion



		public FormListageAudio()
		{
			//
			// Requis pour la prise en charge du concepteur Windows Forms
			//
			InitializeComponent();
		}


		/// <summary>
		/// Converts the default colours to HTML strings first, so a page or audio.prja written
		/// before any colour is picked still has values. Also loads both templates and creates the
		/// lists that chargeledossier and the handlers expect to be non-null.
		/// </summary>
		private void FormListageAudio_Load(object sender, EventArgs e)
		{
			colCOLFOND = ColorTranslator.ToHtml(couleurCOLFOND);
			colCOLLIST = ColorTranslator.ToHtml(couleurCOLLIST);
			colCOLTITRE = ColorTranslator.ToHtml(couleurCOLTITRE);
			colCOLITEM = ColorTranslator.ToHtml(couleurCOLITEM);
			colCOLMOI = ColorTranslator.ToHtml(couleurCOLMOI);

			Location = new Point(0, 0);
			basePage = Resources.basePageAudio;
			basePageLue = Resources.basePageLue;

			cheminsMp3 = new List<String>();
			details = new ArrayList();
			fichiers = new ArrayList();

			strDossier = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

			MAJcouleurs();

		}



		/// <summary>
		/// Rebuilds fichiers for dirinf. It first reads audio.prja if present, restoring header,
		/// title, colours, page name, relative folder and saved entries. If entries were restored
		/// the user may skip the rescan. Otherwise, or on Yes, new MP3 files are appended with an
		/// empty comment and entries whose file is gone are dropped. The list is then sorted by
		/// name and the first entry is displayed.
		/// </summary>
		private void chargeledossier(DirectoryInfo dirinf)
		{

			pictureBtnValider.Enabled = true;

			// fich starts as the audio.prja entry and is replaced by each track's FileInfo at
			// <ITEM>, so the existence check at </ITEM> refers to the last item read.
			FileInfo fichinf = new FileInfo(dirinf.FullName + "/audio.prja");
			FileInfo fich = new FileInfo(fichinf.FullName);
			String bloc = "";
			// Defaults to Yes so that the rescan below also runs when no saved entries exist and
			// no question is asked.
			DialogResult mb = DialogResult.Yes;
			Form f;

			#region lire le dossier


			if (fichinf.Exists)
			{
				// charger les données sauvées...
				bloc = "";
				details = new ArrayList();
				fichiers = new ArrayList();
				using (StreamReader reader = new StreamReader(fichinf.FullName, System.Text.Encoding.UTF8))
				{
					// The file is read line by line: a tag line is followed by its value on the
					// next line, and closing tags other than </FICHIERS> match no case. Reading
					// stops at </FICHIERS> or at end of file, where ReadLine returns null.
					while (bloc != "</FICHIERS>" & bloc != null)
					{
						bloc = reader.ReadLine();
						switch (bloc)
						{
							case "<MOI>":
								textBoxMOI.Text = reader.ReadLine();
								break;
							case "<TITRE>":
								textBoxTitre.Text = reader.ReadLine();
								break;
							case "<COLFOND>":
								colCOLFOND = reader.ReadLine();
								// ColorTranslator.FromHtml throws on text it cannot parse, which
								// aborts the whole load.
								couleurCOLFOND = ColorTranslator.FromHtml(colCOLFOND);
								break;
							case "<COLLIST>":
								colCOLLIST = reader.ReadLine();
								break;
							case "<COLTITRE>":
								colCOLTITRE = reader.ReadLine();
								couleurCOLTITRE = ColorTranslator.FromHtml(colCOLTITRE);
								break;
							case "<COLITEM>":
								colCOLITEM = reader.ReadLine();
								couleurCOLITEM = ColorTranslator.FromHtml(colCOLITEM);
								break;
							case "<COLMOI>":
								colCOLMOI = reader.ReadLine();
								couleurCOLMOI = ColorTranslator.FromHtml(colCOLMOI);
								break;
							case "<NOMFICHIER>":
								nomFichierSite = reader.ReadLine();
								break;    
							case "<RELATIF>":
								dossierRelatif = reader.ReadLine();
								break;
							case "<FICHIERS>":
								details = new ArrayList();
								fichiers = new ArrayList();
								break;
							case "<ITEM>":
								// A fresh list for each item, so every entry added to fichiers is
								// a distinct object.
								details = new ArrayList();
								bloc = reader.ReadLine();
								details.Add(bloc); // l'audio
								fich = new FileInfo(dirinf.FullName + "/" + bloc);
								details.Add(reader.ReadLine()); // le commentaire
								break;
							case "</ITEM>":
								// An item is kept only when both its name and comment lines were
								// read and the file still exists in the folder.
								if (details.Count == 2 & fich.Exists) fichiers.Add(details);
								break;
						}
					}
				}
				fichinf = null;
				fich = null;
			}
			#endregion

			//
			// si il y avait déjà une liste de fichiers proposer de la charger ou non.
			//
			if (fichiers.Count > 0)
			{
				// f serves as the owner of the MessageBox so the question appears above other
				// windows.
				f = new Form();
				f.TopMost = true;
				mb = MessageBox.Show(f,
					"Une liste de lecture déjà existante vient d'être chargée.\r\n" +
					"Elle comprend " + fichiers.Count.ToString() + " audio.\r\n" +
					"Voulez-vous vérifier si d'autres fichiers audio ont été ajoutés dans ce dossier ?",
					"Liste précédente chargée",
					MessageBoxButtons.YesNo);
				f.Dispose();
			}


			if (mb == DialogResult.Yes | fichiers.Count == 0)
			{

				// Only the top folder is scanned; subfolders are ignored.
				trouves = Directory.GetFiles(dirinf.FullName, "*.mp3", SearchOption.TopDirectoryOnly);

				foreach (String r in trouves) cheminsMp3.Add(r);

				if (cheminsMp3.Count > 0)
				{
					pictureBtnValider.Enabled = true;
					for (int i = 0; i < cheminsMp3.Count; i++) // contrôler si nouveaux fichiers trouvés
					{
						String s = cheminsMp3[i];
						bool trouve = false;
						// Matching is by file name only, so an entry restored from audio.prja
						// keeps its comment.
						for (int j = 0; j < fichiers.Count; j++)
						{
							ArrayList dtls = (ArrayList)fichiers[j];
							if (nomfichier(s) == (String)dtls[0]) trouve = true;
						}
						if (trouve == false)
						{
							FileInfo fich2 = new FileInfo(s);
							if (fich2.Exists)
							{
								details = new ArrayList(); //nom/commentaires
								details.Add(nomfichier(s));
								details.Add("");
								fichiers.Add(details);
							}
						}
					}

					// contrôler si on avait des fichiers inexistants dans le dossier chargé
					int k = 0;
					// k advances only when the entry is kept, because RemoveAt shifts the next
					// entry into position k. For names a, b, c where b is gone, k stays 1 after
					// removing b and then checks c.
					while (k < fichiers.Count)
					{
						ArrayList dtls = (ArrayList)fichiers[k];
						String s = (String)dtls[0];
						bool trouve = false;
						for (int i = 0; i < cheminsMp3.Count; i++)
						{
							if (s == nomfichier(cheminsMp3[i]))
							{
								trouve = true;
								break;
							}
						}
						if (trouve == false)
						{
							fichiers.RemoveAt(k);
						}
						else
						{
							k++;
						}
					}
				}
			}

			//trier les fichiers dans l'arraylist par nom
			fichiers = trierArrayList_Nom(fichiers);
			pictureBtnValider.Enabled = fichiers.Count > 0;
			// Tag -1 marks that no entry is current yet.
			pictureBtnValider.Tag = -1;
			numericUpDown1.Value = 0;
			if (fichiers.Count > 0)
			{
				charge = true;
				// The spinner's range matches the list's indices: 3 entries give 0 to 2.
				numericUpDown1.Maximum = fichiers.Count - 1;
				MAJcouleurs();
				// Called with nulls to reuse the display logic, which shows entry 0.
				numericUpDown1_MouseUp(null, null);
			}
			else
			{
				charge = false;
			}
		}


		/// <summary>
		/// Sorting works on strings. Each entry becomes name + cesure + name + cesure + comment,
		/// because the inner loop starts at index 0 and appends the name a second time. For "b.mp3"
		/// with comment "x" that gives "b.mp3¥b.mp3¥x". After List.Sort, Split yields name, name,
		/// comment, and indices 1 and 2 rebuild the two-element entry. If sorting throws, an empty
		/// list is returned.
		/// </summary>
		private ArrayList trierArrayList_Nom(ArrayList arrlist)
		{
			// le premier élément de chaque tableau est une chaîne contenant le nom du fichier
			// séparée par le caractère cesure, du deuxième élément qui est le commentaire,
			// c'est sur le premier élément de chaque tableau que sera fait le tri
			// on ressort le bon ordre grace au caractère cesure, séparateur

			ArrayList retour = new ArrayList();
			List<String> liste = new List<String>();
			String bloc = "";
			foreach (ArrayList dtls in arrlist)
			{
				bloc = (String)dtls[0];
				for (int j = 0; j < dtls.Count; j++)
				{
					bloc = bloc + cesure + (String)dtls[j];
				}
				liste.Add(bloc);
			}
			try
			{
				liste.Sort();
			}
			catch
			{
				return new ArrayList();
			}
			for (int i = 0; i < liste.Count; i++)
			{
				bloc = liste[i];
				ArrayList elements = new ArrayList();
				String[] champs = bloc.Split(cesure.ToCharArray());
				for (int j = 1; j < 3; j++)
				{
					elements.Add(champs[j]);
				}
				retour.Add(elements);
			}
			return retour;
		}


		/// <summary>
		/// Writes audio.prja in the format chargeledossier reads: each opening tag, its value line,
		/// then the closing tag. Header, title and comments pass through texteepure; file names and
		/// colour strings are written unchanged. The file is overwritten each time.
		/// </summary>
		private void calculeliste()
		{
			// sauver tous les fichiers du dossier dans l'ordre et la liste des commentaires dans un fichier pour récupération ultérieure
			FileInfo fichinf = new FileInfo(strDossier + "/audio.prja");
			String bloc = "";
			details = new ArrayList();
			using (StreamWriter writer = new StreamWriter(fichinf.FullName, false, System.Text.Encoding.UTF8))
			{

				bloc = "<MOI>";
				writer.WriteLine(bloc);
				bloc = textBoxMOI.Text;
				writer.WriteLine(texteepure(bloc));
				bloc = "</MOI>";
				writer.WriteLine(bloc);

				bloc = "<TITRE>";
				writer.WriteLine(bloc);
				bloc = textBoxTitre.Text;
				writer.WriteLine(texteepure(bloc));
				bloc = "</TITRE>";
				writer.WriteLine(bloc);

				bloc = "<COLFOND>";
				writer.WriteLine(bloc);
				bloc = colCOLFOND;
				writer.WriteLine(bloc);
				bloc = "</COLFOND>";
				writer.WriteLine(bloc);

				bloc = "<COLLIST>";
				writer.WriteLine(bloc);
				bloc = colCOLLIST;
				writer.WriteLine(bloc);
				bloc = "</COLLIST>";
				writer.WriteLine(bloc);

				bloc = "<COLTITRE>";
				writer.WriteLine(bloc);
				bloc = colCOLTITRE;
				writer.WriteLine(bloc);
				bloc = "</COLTITRE>";
				writer.WriteLine(bloc);

				bloc = "<COLITEM>";
				writer.WriteLine(bloc);
				bloc = colCOLITEM;
				writer.WriteLine(bloc);
				bloc = "</COLITEM>";
				writer.WriteLine(bloc);

				bloc = "<COLMOI>";
				writer.WriteLine(bloc);
				bloc = colCOLMOI;
				writer.WriteLine(bloc);
				bloc = "</COLMOI>";
				writer.WriteLine(bloc);

				bloc = "<NOMFICHIER>";
				writer.WriteLine(bloc);
				bloc = nomFichierSite;
				writer.WriteLine(bloc);
				bloc = "</NOMFICHIER>";
				writer.WriteLine(bloc);

				bloc = "<RELATIF>";
				writer.WriteLine(bloc);
				bloc = dossierRelatif;
				writer.WriteLine(bloc);
				bloc = "</RELATIF>";
				writer.WriteLine(bloc);

				bloc = "<FICHIERS>";
				writer.WriteLine(bloc);
				for (int i = 0; i < fichiers.Count; i++)
				{
					bloc = "<ITEM>";
					writer.WriteLine(bloc);
					details = (ArrayList)fichiers[i];
					bloc = (String)details[0];
					writer.WriteLine(bloc);
					// texteepure never returns null, so every item gets exactly one comment line,
					// empty when there is no comment.
					bloc = texteepure((String)details[1]);
					writer.WriteLine(bloc);
					bloc = "</ITEM>";
					writer.WriteLine(bloc);
				}
				bloc = "</FICHIERS>";
				writer.WriteLine(bloc);
			}
		}


		/// <summary>
		/// Applied to user text that ends up in the page or in audio.prja. Double and single quotes
		/// become a typographic apostrophe so they cannot close the single-quoted attributes of the
		/// template options. Backslashes and pipes become spaces, and "&gt;" becomes "/&gt;", once:
		/// text that already holds "/&gt;" keeps it as it is.
		/// Example: Hi "you" &gt; me becomes Hi ’you’ /&gt; me. A run of four spaces ends as one:
		/// the triple becomes one space, leaving two, and the double becomes one.
		/// </summary>
		private String texteepure(String entree)
		{

			// remplacer quotes, antislashs, pipes et chevrons fermants, réduire les espaces
			String retour = entree;
			if (retour == null) retour = "";
			if (retour.Length > 0)
			{
				retour = retour.Replace("\"", "’"); // remplacer les doubles quotes
				retour = retour.Replace("'", "’"); // remplacer les quotes
				retour = retour.Replace("\\", " "); // remplacer les \\ ou slash
				retour = retour.Replace("|", " "); // remplacer les pipes //
				retour = retour.Replace("/>", ">").Replace(">", "/>"); // protéger le chevron fermant une seule fois
				retour = retour.Replace("   ", " ");
				retour = retour.Replace("  ", " ");
			}
			return retour;
		}


		/// <summary>
		/// Used on file names, which texteepure never touches. An apostrophe in a name becomes
		/// &amp;#39; so it can sit inside the single-quoted value and label attributes.
		/// </summary>
		private String txtHtml(String texte)
		{
			return texte.Replace("'", "&#39;");
		}

		/// <summary>
		/// Generates and saves the web page. It first settles the page's folder and, from it,
		/// dossierRelatif; then it asks for the file name, fills basePage, merges blocks from an
		/// existing file through pageavecanciennesdonneesMenu and writes the result. An early
		/// return leaves nomFichierSite unchanged, and dossierRelatif too unless a site folder was
		/// chosen before Cancel in the save dialog.
		/// </summary>
		private void calculeIndexHTML()
		{
			DialogResult rep = DialogResult.Cancel;
			String MonDossier = "";
			String texte;
			String source = "";
			String lien = "", texteoption, commentaire;
			String nomAudio = "", fichierPage = "", fichier = "";
			String selectionne = " selected";
			// One option per track; <TXTIMG> appears twice, as label and as visible text, and
			// Replace substitutes every occurrence.
			String listeoptions = "<OPTION label='<TXTIMG>' value='<IMG>' title='<COMMENTAIRE>' <SEL>><TXTIMG></OPTION>";

			#region Choisir l'emplacement
			if (dossierRelatif == "")
			{
				rep = MessageBox.Show("Voulez-vous choisir le dossier où se trouvera la page web du lecteur audio ?",
										 "", MessageBoxButtons.YesNo);
			}
			else
			{
				// Recovers the site folder by removing the saved relative part from strDossier;
				// the result is shown to the user and used as the save dialog's start folder.
				MonDossier = strDossier.Replace(dossierRelatif.Replace('/', Path.DirectorySeparatorChar), "");
				rep = MessageBox.Show("La précédente page web du du lecteur audio avait été enregistrée dans le dossier\r\n" + MonDossier +
										  "\r\nVoulez-vous l'enregistrer dans un autre dossier?",
										  "",
										  MessageBoxButtons.YesNo);

			}
			// fichier here is the save dialog's start folder; further down it is reused for each
			// option's display text.
			fichier = MonDossier;
			if (rep == DialogResult.Yes)
			{
				if (MonDossier == "") MonDossier = MesDocuments;
				folderBrowserDialog1.SelectedPath = MonDossier;
				if (folderBrowserDialog1.ShowDialog(this) != DialogResult.OK) return;
				fichier = folderBrowserDialog1.SelectedPath;

				// The chosen site folder must be strDossier or one of its parent folders, since the
				// page refers to the tracks by a path relative to it; otherwise nothing is saved.
				if (!(strDossier + Path.DirectorySeparatorChar).StartsWith(fichier.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar))
				{
					MessageBox.Show("Le dossier « " + strDossier + " » contenant les fichiers audio de votre liste de lecture " +
									 "ne fait pas partie des dossiers enfants de votre site.");
					return;
				}
				else
				{
					// Example: site folder C:\Site and audio folder C:\Site\music\jazz give
					// "\music\jazz", then "/music/jazz", then "music/jazz". Appending a space
					// before Substring keeps an empty string from failing, and Trim removes that
					// space again.
					dossierRelatif = strDossier.Replace(fichier, "").Replace("\\", "/");
					if ((dossierRelatif + " ").Substring(0, 1) == "/")
					{
						dossierRelatif = (dossierRelatif + " ").Substring(1).Trim();
					}
				}

			}


			#endregion

			#region Indiquer une page par défaut
			// Cancel writes nothing and keeps the previous page name.
			if (nomFichierSite != "") saveFileDialog1.FileName = nomFichierSite;
			saveFileDialog1.InitialDirectory = fichier;
			saveFileDialog1.ValidateNames = true;
			saveFileDialog1.Filter = "Fichiers html | *.html";
			saveFileDialog1.Title = "Enregistrer la page du lecteur audio";
			if (saveFileDialog1.ShowDialog(this) != DialogResult.OK) return;
			fichierPage = saveFileDialog1.FileName;
			nomFichierSite = fichierPage;
			#endregion

			#region Listage
			source = basePage;
			texte = texteepure(textBoxTitre.Text);
			String libelle = "";
			// The same cleaned title fills both <TITRE> and <TITREPAGE>.
			source = source.Replace("<TITRE>", texte);
			source = source.Replace("<TITREPAGE>", texte);
			source = source.Replace("<COLFOND>", colCOLFOND); 
			source = source.Replace("<COLLIST>", colCOLLIST);
			source = source.Replace("<COLTITRE>", colCOLTITRE);
			source = source.Replace("<COLITEM>", colCOLITEM);
			source = source.Replace("<COLMOI>", colCOLMOI);


			lien = "";

			for (int i = 0; i < fichiers.Count; i++)
			{

				texteoption = listeoptions;

				// prendre le contenu de chaque fichier
				details = (ArrayList)fichiers[i];
				// nomAudio is the file name with apostrophes escaped; libelle, the visible label,
				// goes through txtHtml once more.
				nomAudio = txtHtml((String)details[0]);
				libelle = txtHtml(nomAudio);
				if (dossierRelatif != "")
				{
					texteoption = texteoption.Replace("<IMG>", dossierRelatif + "/" + nomAudio);
				}
				else
				{
					texteoption = texteoption.Replace("<IMG>", nomAudio);
				}


				commentaire = texteepure((String)details[1]);
				
				// The option's title, and the first track's caption, use the comment, or the file
				// name when the comment is empty.
				if (commentaire != "")
				{
					fichier = commentaire;
				}
				else
				{
					fichier = nomAudio;
				}


				// The first entry also fills <IMG1> and <COMMENTAIRES> and is marked selected.
				if (i == 0)
				{
					if (dossierRelatif != "")
					{
						source = source.Replace("<IMG1>", dossierRelatif + "/" + nomAudio);
					}
					else
					{
						source = source.Replace("<IMG1>", nomAudio);
					}

					source = source.Replace("<COMMENTAIRES>", fichier);
					texteoption = texteoption.Replace("<SEL>", selectionne);
				}
				else
				{
					texteoption = texteoption.Replace("<SEL>", "");
				}

				texteoption = texteoption.Replace("<COMMENTAIRE>", fichier);
				texteoption = texteoption.Replace("<TXTIMG>", libelle);

				// Each option is followed by CRLF and eleven tabs.
				lien = lien + texteoption + "\r\n" + new String('\t',11);
			}

			// Replace already removed every <IMG1> when the list had an entry, so this only takes
			// effect when fichiers is empty.
			source = source.Replace("<IMG1>",cheminplusfichier(strDossier,nomAudio));
			source = source.Replace("<OPTIONS>", lien);
			source = source.Replace("<MOI>", texteepure(textBoxMOI.Text));
			#endregion

			#region Sauvegarder
			// sauver le nouveau fichier à l'endroit indiqué
			if (fichierPage != "")
			{
				// The merge reads the old file before it is overwritten, so these two calls must
				// stay in this order.
				source = pageavecanciennesdonneesMenu(source, fichierPage);

				sauverfichiertexte(source, fichierPage);
				DialogResult reponse;
				reponse = MessageBox.Show("Le fichier \r\n« " + fichierPage + " »\r\n" +
												 "vient d'être créé en tant que page web contenant le lecteur des fichiers audio du dossier\r\n« " + strDossier + " »\r\nVoulez-vous l'ouvrir maintenant dans votre navigateur ?",
												 "Opération terminée", MessageBoxButtons.YesNo);

				if (reponse == DialogResult.Yes)
				{
					try
					{
						// Opens the page with the program associated with its type; any failure is
						// ignored.
						Process.Start(fichierPage);
					}
					catch
					{
					}
				}
			}
			#endregion
		}


		/// <summary>
		/// When the target file already exists, keeps its text between
		/// &lt;!--&lt;JS-STYLE&gt;--&gt; and &lt;!--&lt;/JS-STYLE&gt;--&gt; and between
		/// &lt;!--&lt;MENU&gt;--&gt; and &lt;!--&lt;/MENU&gt;--&gt;, and puts both into the new
		/// page. Nothing is carried over unless both blocks are non-empty.
		/// </summary>
		private String pageavecanciennesdonneesMenu(String laPage, String lefichierasauver)
		{
			//Si le fichier choisi pour la sauvegarde existe déjà on garde les codes correspondant aux couleurs du menu et du js

			String laPageAvecDonneesMenu = laPage;
			String sourceMenu = "";
			String stylJS = "";
			String txtAvant;
			int debutjs = -1;
			int debutMenu = -1;
			int finjs = -1;
			int finMenu = -1;

			FileInfo fichinf = new FileInfo(lefichierasauver);
			if (fichinf.Exists)
			{
				txtAvant = File.ReadAllText(fichinf.FullName);
				debutjs = txtAvant.IndexOf("<!--<JS-STYLE>-->");
				// Moves the start past the 17-character marker so the extract excludes it: a
				// marker at position 100 gives 117. A missing marker leaves -1, which fails the
				// debutjs > 0 test.
				if (debutjs > -1) debutjs += ("<!--<JS-STYLE>-->").Length;
				finjs = txtAvant.IndexOf("<!--</JS-STYLE>-->");

				// The end marker must not come before the start; a missing end marker (-1) fails
				// this test.
				if (debutjs > 0 & finjs > debutjs - 1)
				{
					stylJS = txtAvant.Substring(debutjs, finjs - debutjs);
				}
				else
				{
					stylJS = "";
				}


				debutMenu = txtAvant.IndexOf("<!--<MENU>-->");
				if (debutMenu > -1) debutMenu += ("<!--<MENU>-->").Length;
				finMenu = txtAvant.IndexOf("<!--</MENU>-->");

				if (debutMenu > 0 & finMenu > debutMenu - 1)
				{
					sourceMenu = txtAvant.Substring(debutMenu, finMenu - debutMenu);
				}
				else
				{
					sourceMenu = "";
				}


				if (sourceMenu != "" & stylJS != "")
				{
					// If the template has the markers itself, the old content replaces whatever
					// lies between them, framed by CRLFs.
					debutjs = laPageAvecDonneesMenu.IndexOf("<!--<JS-STYLE>-->");
					if (debutjs > -1)
						debutjs += ("<!--<JS-STYLE>-->").Length;

					finjs = laPageAvecDonneesMenu.IndexOf("<!--</JS-STYLE>-->");

					if (debutjs > 0 & finjs > debutjs - 1)
					{
						laPageAvecDonneesMenu = laPageAvecDonneesMenu.Substring(0, debutjs) + "\r\n" +
														 stylJS +
														 "\r\n" +
														 laPageAvecDonneesMenu.Substring(finjs);
					}
					else
					{
						// Otherwise the block is inserted just before </head>, found
						// case-insensitively, with markers added so the next save can find it.
						debutjs = laPageAvecDonneesMenu.ToLower().IndexOf("</head>");
						laPageAvecDonneesMenu = laPageAvecDonneesMenu.Substring(0, debutjs) + "\r\n<!--<JS-STYLE>-->\r\n" +
														 stylJS +
														 "\r\n<!--</JS-STYLE>-->\r\n" +
														 laPageAvecDonneesMenu.Substring(debutjs);
					}



					debutMenu = laPageAvecDonneesMenu.IndexOf("<!--<MENU>-->");

					if (debutMenu > -1)
						debutMenu += ("<!--<MENU>-->").Length;

					finMenu = laPageAvecDonneesMenu.IndexOf("<!--</MENU>-->");

					if (debutMenu > 0 & finMenu > debutMenu - 1)
					{
						laPageAvecDonneesMenu = laPageAvecDonneesMenu.Substring(0, debutMenu) + "\r\n" +
														 sourceMenu +
														 "\r\n" +
														 laPageAvecDonneesMenu.Substring(finMenu);
					}
					else
					{
						// Without menu markers in the template, the menu is spliced in just after
						// the first ">" after "<body", again with markers around it.
						int posBody = laPageAvecDonneesMenu.ToLower().IndexOf("<body");
						int pos = laPageAvecDonneesMenu.IndexOf(">", posBody);
						debutMenu = pos + 1;
						laPageAvecDonneesMenu = laPageAvecDonneesMenu.Substring(0, debutMenu) + "\r\n<!--<MENU>-->\r\n" +
														 sourceMenu +
														 "\r\n<!--</MENU>-->\r\n" +
														 laPageAvecDonneesMenu.Substring(debutMenu);
					}
				}
			}
			return laPageAvecDonneesMenu;
		}


		/// <summary>
		/// Enter in the comment box saves the comment and moves to the next entry, wrapping from
		/// the last back to 0, so comments can be typed down the whole list with Enter alone.
		/// </summary>
		private void textBoxComment_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!charge) return;
			if (e.KeyChar == '\r')
			{
				// modifier les données état courant
				numericUpDown1_MouseDown(null, null);
				if (numericUpDown1.Value == numericUpDown1.Maximum)
				{
					numericUpDown1.Value = 0;
				}
				else
				{
					numericUpDown1.Value += 1;
				}
				numericUpDown1_MouseUp(null, null);
			}
		}


		/// <summary>
		/// Saves the comment of the displayed entry. The entry is found by the name in labelIMAGE,
		/// not by the index d, and is replaced at the same position by a new two-element list
		/// holding the trimmed comment. Both Tags record d as the current index.
		/// </summary>
		private void numericUpDown1_MouseDown(object sender, MouseEventArgs e)
		{

			// sauver les données de l'image et commentaires courants
			if (!charge) return;
			if (!pictureBtnValider.Enabled) return;
			String nomAudio = "";
			String commentaire = "";

			int d = (int)numericUpDown1.Value;
			numericUpDown1.Tag = d;
			details = (ArrayList)fichiers[d];
			nomAudio = labelIMAGE.Text;
			commentaire = textBoxComment.Text.Trim();

			if (fichiers.Count > 0)
			{
				for (int i = 0; i < fichiers.Count; i++)
				{
					ArrayList dtls = (ArrayList)fichiers[i];
					String nom = (String)dtls[0];
					if (nom == nomAudio)
					{
						details = new ArrayList();
						details.Add(nomAudio);
						details.Add(commentaire);
						fichiers.RemoveAt(i);
						fichiers.Insert(i, details);
						break;
					}
				}
			}

			pictureBtnValider.Tag = d;

		}


		/// <summary>
		/// Shows the entry at the spinner's value: with Value 0 and Maximum 4 the label reads
		/// "Image numéro 1 sur 5". labelIMAGE then holds the name that the next save looks up.
		/// </summary>
		private void numericUpDown1_MouseUp(object sender, MouseEventArgs e)
		{
			// afficher les données du nouvel état courant
			if (!charge) return;
			if (!pictureBtnValider.Enabled) return;
			String nomAudio = "";
			String commentaire = "";

			int d = (int)numericUpDown1.Value;
			int numero = d + 1;
			labelNOM.Text = "Image numéro " + numero.ToString() + " sur " + (numericUpDown1.Maximum + 1).ToString();
			details = (ArrayList)fichiers[d];
			nomAudio = (String)details[0];
			commentaire = (String)details[1];
			labelIMAGE.Text = nomAudio;
			textBoxComment.Text = commentaire;
			labelBaseCOMMENT.Text = commentaire;
			pictureBtnValider.Tag = d;

			textBoxComment.Focus();
			textBoxComment.SelectionStart = textBoxComment.SelectionLength;

		}

		/// <summary>
		/// Pads or cuts to exactly 20 characters: "abc" gains 17 spaces and longer text is
		/// truncated. Null concatenates as empty and gives 20 spaces.
		/// </summary>
		private String debuttexte(String entree)
		{
			const int longueur = 20;
			return (entree + new String(' ', 200)).Substring(0, longueur);
		}

		/// <summary>
		/// Writes a preview page for one track to tmp.html in the documents folder, overwriting any
		/// earlier preview. It uses basePageLue, inserts the texts without texteepure, points
		/// &lt;IMG1&gt; at the local file path and lists only the entry named lefich.
		/// </summary>
		private void chargelapage(String lefich, String lecomment)
		{

			String selectionne = " selected";
			String listeoptions = "<OPTION value='<IMG>'<SEL>> <TEXTE></OPTION>";
			String source = "";

			// préparer une page d'aperçu dans un fichier temporaire

			source = basePageLue;
			String texte = textBoxTitre.Text;
			source = source.Replace("<TITRE>", texte);
			source = source.Replace("<TITREPAGE>", texte);
			source = source.Replace("<COLFOND>", colCOLFOND); 
			source = source.Replace("<COLLIST>", colCOLLIST);
			source = source.Replace("<COLTITRE>", colCOLTITRE);
			source = source.Replace("<COLITEM>", colCOLITEM);
			source = source.Replace("<COLMOI>", colCOLMOI);

			String lien = "";

			for (int i = 0; i < fichiers.Count; i++)
			{
				String afaire = "";

				// prendre le contenu de chaque fichier
				details = (ArrayList)fichiers[i];

				if ((string)details[0] == lefich)
				{
					afaire = (string)details[1];
					lien = lien + listeoptions.Replace("<IMG>", (String)details[0]).Replace("<SEL>", selectionne).Replace("<TEXTE>", afaire) + "\r\n";
					break;
				}
			}

			source = source.Replace("<IMG1>", cheminplusfichier(strDossier, lefich));
			source = source.Replace("<OPTIONS>", lien);
			source = source.Replace("<SEL>", selectionne);
			source = source.Replace("<MOI>", textBoxMOI.Text);
			String nomfichier2 = cheminplusfichier(MesDocuments, "tmp.html");

			sauverfichiertexte(source, nomfichier2);

		}

		/// <summary>
		/// Arrow keys browse the list for the whole form. Up and Left go back, wrapping from the
		/// first entry to the last; Down and Right go forward, wrapping to the first. Each move
		/// saves first and displays afterwards. Delete opens the removal prompt whichever control
		/// has focus, and every key is still passed on to base.ProcessCmdKey.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Up | keyData == Keys.Left)
			{
				// modifier les données état courant
				numericUpDown1_MouseDown(null, null);
				if (numericUpDown1.Value == numericUpDown1.Minimum)
				{
					numericUpDown1.Value = numericUpDown1.Maximum;
				}
				else
				{
					numericUpDown1.Value -= 1;
				}
				numericUpDown1_MouseUp(null, null);
			}
			if (keyData == Keys.Down | keyData == Keys.Right)
			{
				// modifier les données état courant
				numericUpDown1_MouseDown(null, null);
				if (numericUpDown1.Value == numericUpDown1.Maximum)
				{
					numericUpDown1.Value = numericUpDown1.Minimum;
				}
				else
				{
					numericUpDown1.Value += 1;
				}
				numericUpDown1_MouseUp(null, null);
			}
			if (keyData == Keys.Delete)
			{
				pictureBtnDELETE_Click(null, null);
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Ends the program: Application.Exit when this thread runs a message loop, otherwise
		/// Environment.Exit with code 1.
		/// </summary>
		private void exite()
		{
			if (Application.MessageLoop)
			{
				// WinForms App
				Application.Exit();
			}
			else
			{
				// Console App
				Environment.Exit(1);
			}
		}


		/// <summary>
		/// Each colour button sets the dialog's custom colour slots and shows it. On OK it stores
		/// the colour and its HTML string, repaints the preview through MAJcouleurs and redisplays
		/// the current entry; Cancel changes nothing.
		/// </summary>
		private void buttonCOLFOND_Click(object sender, EventArgs e)
		{

			colorDialog1.AllowFullOpen = true;
			colorDialog1.CustomColors = new int[] { 6916092, 15195440, 16107657, 1836924, 3758726, 12566463, 7526079, 7405793, 6945974, 241502, 2296476, 5130294, 3102017, 7324121, 14993507, 11730944 };

			DialogResult result;
			result = colorDialog1.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				// Choix de la couleur du fond
				couleurCOLFOND = colorDialog1.Color;
				colCOLFOND = ColorTranslator.ToHtml(couleurCOLFOND);
				MAJcouleurs();
				numericUpDown1_MouseUp(null, null);
			}
		}

		/// <summary>
		/// Returns black when R + G + B exceeds 255 and white otherwise. Maroon gives 128 + 0 + 0 =
		/// 128, so white; Yellow gives 255 + 255 + 0 = 510, so black.
		/// </summary>
		private Color couleurinverse(Color couleur)
		{
			int rouge, vert, bleu;
			int i, j, k;
			rouge = couleur.R;
			vert = couleur.G;
			bleu = couleur.B;
			int somme = rouge + vert + bleu;
			if (somme > 255)
			{
				i = 0;
				j = 0;
				k = 0;
			}
			else
			{
				i = 255;
				j = 255;
				k = 255;
			}

			return Color.FromArgb(i, j, k);
		}

		/// <summary>
		/// MAJcouleurs has no control for the list colour, so the preview does not change, but the
		/// string still goes into the page and audio.prja.
		/// </summary>
		private void buttonCOLLIST_Click(object sender, EventArgs e)
		{
			colorDialog1.AllowFullOpen = true;
			colorDialog1.CustomColors = new int[] { 6916092, 15195440, 16107657, 1836924, 3758726, 12566463, 7526079, 7405793, 6945974, 241502, 2296476, 5130294, 3102017, 7324121, 14993507, 11730944 };

			DialogResult result;
			result = colorDialog1.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				// Choix de la couleur de la liste
				couleurCOLLIST = colorDialog1.Color;
				colCOLLIST = ColorTranslator.ToHtml(couleurCOLLIST);
				MAJcouleurs();
				numericUpDown1_MouseUp(null, null);
			}

		}

		private void buttonCOLMOI_Click(object sender, EventArgs e)
		{
			colorDialog1.AllowFullOpen = true;
			colorDialog1.CustomColors = new int[] { 6916092, 15195440, 16107657, 1836924, 3758726, 12566463, 7526079, 7405793, 6945974, 241502, 2296476, 5130294, 3102017, 7324121, 14993507, 11730944 };

			DialogResult result;
			result = colorDialog1.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				// Choix de la couleur de l'en-tête
				couleurCOLMOI = colorDialog1.Color;
				colCOLMOI = ColorTranslator.ToHtml(couleurCOLMOI);
				MAJcouleurs();
				numericUpDown1_MouseUp(null, null);
			}
		}

		private void buttonCOLTITRE_Click(object sender, EventArgs e)
		{
			colorDialog1.AllowFullOpen = true;
			colorDialog1.CustomColors = new int[] { 6916092, 15195440, 16107657, 1836924, 3758726, 12566463, 7526079, 7405793, 6945974, 241502, 2296476, 5130294, 3102017, 7324121, 14993507, 11730944 };

			DialogResult result;
			result = colorDialog1.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				// Choix de la couleur du texte
				couleurCOLTITRE = colorDialog1.Color;
				colCOLTITRE = ColorTranslator.ToHtml(couleurCOLTITRE);
				MAJcouleurs();
				numericUpDown1_MouseUp(null, null);
			}

		}

		private void textBoxTitre_TextChanged(object sender, EventArgs e)
		{
			labelBaseTITRE.Text = textBoxTitre.Text;
		}

		/// <summary>
		/// A blank header shows the placeholder "NOM" in the preview.
		/// </summary>
		private void textBoxMOI_TextChanged(object sender, EventArgs e)
		{
			if (textBoxMOI.Text.Trim() != "")
			{
				labelBaseMOI.Text = textBoxMOI.Text;
			}
			else
			{
				labelBaseMOI.Text = "NOM";
			}
		}


		/// <summary>
		/// Disposes the bitmap passed in, so the caller must use only the returned copy. Angles are
		/// compared exactly; any value other than 90, -90 and 180 returns an unrotated copy.
		/// </summary>
		public static Bitmap RotateImage(Bitmap image, float angle)
		{
			int w = image.Width;
			int h = image.Height;
			Bitmap b2;
			// create a copy of the original to rotate it
			b2 = new Bitmap(image, w, h);

			image.Dispose();
			if (angle == 90) b2.RotateFlip(RotateFlipType.Rotate90FlipNone);
			if (angle == -90) b2.RotateFlip(RotateFlipType.Rotate270FlipNone);
			if (angle == 180) b2.RotateFlip(RotateFlipType.Rotate180FlipNone);
			return b2;
		}


		/// <summary>
		/// Mirrors the chosen colours in the preview. The background colour fills the panel and all
		/// three buttons, the header colour goes to the header label and the title colour to the
		/// caption label. COLLIST and COLITEM have no preview here.
		/// </summary>
		private void MAJcouleurs()
		{
			buttonCOLFOND.BackColor = couleurCOLFOND;
			buttonCOLMOI.BackColor = couleurCOLFOND;
			buttonCOLTITRE.BackColor = couleurCOLFOND;

			panelFond.BackColor = couleurCOLFOND;

			labelBaseMOI.ForeColor = couleurCOLMOI;
			labelBaseCOMMENT.ForeColor = couleurCOLTITRE;
			buttonCOLFOND.ForeColor = couleurCOLMOI;
			buttonCOLMOI.ForeColor = couleurCOLMOI;
			buttonCOLTITRE.ForeColor = couleurCOLTITRE;
		}

		/// <summary>
		/// A blank comment shows the placeholder "Commentaires" in the preview caption.
		/// </summary>
		private void textBoxComment_TextChanged(object sender, EventArgs e)
		{
			if (textBoxComment.Text.Trim() != "")
			{
				labelBaseCOMMENT.Text = textBoxComment.Text;
			}
			else
			{
				labelBaseCOMMENT.Text = "Commentaires";
			}
		}


		/// <summary>
		/// The page is built before audio.prja is written because calculeIndexHTML can change
		/// dossierRelatif and nomFichierSite, which calculeliste then saves. calculeliste runs even
		/// when the page was not saved.
		/// </summary>
		private void pictureBtnValider_Click(object sender, EventArgs e)
		{
			if (!charge) return;
			calculeIndexHTML();
			calculeliste();
			Application.DoEvents();
		}

		


		/// <summary>
		/// Starts a fresh load; Cancel in the folder dialog keeps the current list. All three lists
		/// are then replaced, because chargeledossier appends to cheminsMp3, and the page name and
		/// relative folder of the previous folder are cleared. The chosen folder becomes strDossier
		/// and is shown in the tooltip and window title. A folder that does not exist stops here
		/// with the lists empty.
		/// </summary>
		private void pictureBtnDossier_Click(object sender, EventArgs e)
		{
			folderBrowserDialog1.SelectedPath = MesDocuments;
			if (folderBrowserDialog1.ShowDialog() != DialogResult.OK) return;
			cheminsMp3 = new List<String>();
			details = new ArrayList();
			fichiers = new ArrayList();
			dossierRelatif = "";
			nomFichierSite = "";
			strDossier = folderBrowserDialog1.SelectedPath;
			String texte = "Le dossier actif est : " + strDossier + "\r\nVous pouvez choisir un autre dossier de documents audio.";
			toolTip1.SetToolTip(pictureBtnDossier, texte);
			Text = "                Listage des documents audio du dossier << " + strDossier + " >>";
			DirectoryInfo dirinf = new DirectoryInfo(strDossier);
			if (!dirinf.Exists) return;
			chargeledossier(dirinf);
		}



		/// <summary>
		/// Removes only the entry named in labelIMAGE from fichiers; the file stays on disk, and
		/// audio.prja changes only at the next validation. With five entries (Maximum 4), deleting
		/// index 2 lowers Maximum to 3; Value 2 is not above 2, so the entry that followed is shown
		/// at index 2. Deleting index 4 lowers Maximum to 3, which pulls Value down to 3; 3 is
		/// above 2, so the display returns to the first entry. Removing the last one clears charge.
		/// Exceptions are swallowed.
		/// </summary>
		private void pictureBtnDELETE_Click(object sender, EventArgs e)
		{
			Form f = new Form();
			f.TopMost = true;
			DialogResult reponse = MessageBox.Show(f, "Ce document audio sera supprimé de votre liste de lecture mais restera quand même dans le dossier actif", "Supprimer ?", MessageBoxButtons.YesNo);
			f.Dispose();
			if (reponse == DialogResult.Yes)
			{
				try
				{
					for (int i = 0; i < fichiers.Count; i++)
					{
						ArrayList dtls = (ArrayList)fichiers[i];
						String nom = (String)dtls[0];
						if (nom == labelIMAGE.Text)
						{
							fichiers.RemoveAt(i);
							if (numericUpDown1.Maximum > 0) numericUpDown1.Maximum -= 1;
							break;
						}
					}
					charge = fichiers.Count > 0;
					if (numericUpDown1.Value > (numericUpDown1.Maximum - 1))
					{
						numericUpDown1.Value = numericUpDown1.Minimum;
					}
					numericUpDown1_MouseUp(null, null);
				}
				catch
				{
				}
			}
		}
	}
}
