namespace ListageAudio
{
	partial class FormListageAudio
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListageAudio));
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonCOLTITRE = new System.Windows.Forms.Button();
			this.labelAide = new System.Windows.Forms.Label();
			this.buttonCOLFOND = new System.Windows.Forms.Button();
			this.buttonCOLMOI = new System.Windows.Forms.Button();
			this.pictureBtnDELETE = new System.Windows.Forms.PictureBox();
			this.labelIMAGE = new System.Windows.Forms.Label();
			this.textBoxComment = new System.Windows.Forms.TextBox();
			this.labelTITRE = new System.Windows.Forms.Label();
			this.labelNOM = new System.Windows.Forms.Label();
			this.labelComment = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.textBoxTitre = new System.Windows.Forms.TextBox();
			this.labelMOI = new System.Windows.Forms.Label();
			this.textBoxMOI = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pictureBtnDossier = new System.Windows.Forms.PictureBox();
			this.panelFond = new System.Windows.Forms.Panel();
			this.labelBaseCOMMENT = new System.Windows.Forms.Label();
			this.labelBaseTITRE = new System.Windows.Forms.Label();
			this.labelBaseMOI = new System.Windows.Forms.Label();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.pictureBtnValider = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBtnDELETE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBtnDossier)).BeginInit();
			this.panelFond.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBtnValider)).BeginInit();
			this.SuspendLayout();
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog1.Tag = "vide";
			// 
			// webBrowser1
			// 
			this.webBrowser1.Location = new System.Drawing.Point(0, 717);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(227, 40);
			this.webBrowser1.TabIndex = 10;
			this.webBrowser1.Visible = false;
			// 
			// colorDialog1
			// 
			this.colorDialog1.FullOpen = true;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Controls.Add(this.pictureBtnDELETE);
			this.panel1.Controls.Add(this.labelIMAGE);
			this.panel1.Controls.Add(this.textBoxComment);
			this.panel1.Controls.Add(this.labelTITRE);
			this.panel1.Controls.Add(this.labelNOM);
			this.panel1.Controls.Add(this.labelComment);
			this.panel1.Controls.Add(this.numericUpDown1);
			this.panel1.Controls.Add(this.textBoxTitre);
			this.panel1.Controls.Add(this.labelMOI);
			this.panel1.Controls.Add(this.textBoxMOI);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(998, 123);
			this.panel1.TabIndex = 23;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.BackColor = System.Drawing.Color.Black;
			this.groupBox1.Controls.Add(this.buttonCOLTITRE);
			this.groupBox1.Controls.Add(this.labelAide);
			this.groupBox1.Controls.Add(this.buttonCOLFOND);
			this.groupBox1.Controls.Add(this.buttonCOLMOI);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.ForeColor = System.Drawing.Color.Maroon;
			this.groupBox1.Location = new System.Drawing.Point(624, -8);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
			this.groupBox1.Size = new System.Drawing.Size(374, 158);
			this.groupBox1.TabIndex = 24;
			this.groupBox1.TabStop = false;
			// 
			// buttonCOLTITRE
			// 
			this.buttonCOLTITRE.BackColor = System.Drawing.Color.Maroon;
			this.buttonCOLTITRE.FlatAppearance.BorderSize = 0;
			this.buttonCOLTITRE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCOLTITRE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonCOLTITRE.ForeColor = System.Drawing.Color.White;
			this.buttonCOLTITRE.Location = new System.Drawing.Point(102, 8);
			this.buttonCOLTITRE.Margin = new System.Windows.Forms.Padding(0);
			this.buttonCOLTITRE.Name = "buttonCOLTITRE";
			this.buttonCOLTITRE.Size = new System.Drawing.Size(150, 48);
			this.buttonCOLTITRE.TabIndex = 20;
			this.buttonCOLTITRE.Text = "Commentaires";
			this.buttonCOLTITRE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.buttonCOLTITRE, "Choix de la couleur du texte affiché en haut du diaporama.");
			this.buttonCOLTITRE.UseVisualStyleBackColor = false;
			this.buttonCOLTITRE.Click += new System.EventHandler(this.buttonCOLTITRE_Click);
			// 
			// labelAide
			// 
			this.labelAide.ForeColor = System.Drawing.Color.Gainsboro;
			this.labelAide.Location = new System.Drawing.Point(210, 88);
			this.labelAide.Name = "labelAide";
			this.labelAide.Size = new System.Drawing.Size(177, 32);
			this.labelAide.TabIndex = 26;
			this.labelAide.Text = "Besoin d\'aide ? Passez votre curseur au-dessus des contrôles.";
			this.toolTip1.SetToolTip(this.labelAide, "Vous avez des soucis d\'utilisation, des problèmes d\'affichage de vos photos,\r\ncont" +
        "actez l\'auteur.\r\nauteur@auteur.example");
			// 
			// buttonCOLFOND
			// 
			this.buttonCOLFOND.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCOLFOND.BackColor = System.Drawing.Color.Maroon;
			this.buttonCOLFOND.FlatAppearance.BorderSize = 0;
			this.buttonCOLFOND.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCOLFOND.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonCOLFOND.ForeColor = System.Drawing.Color.White;
			this.buttonCOLFOND.Location = new System.Drawing.Point(252, 8);
			this.buttonCOLFOND.Margin = new System.Windows.Forms.Padding(0);
			this.buttonCOLFOND.Name = "buttonCOLFOND";
			this.buttonCOLFOND.Size = new System.Drawing.Size(119, 48);
			this.buttonCOLFOND.TabIndex = 16;
			this.buttonCOLFOND.Text = "Fond de page";
			this.buttonCOLFOND.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.toolTip1.SetToolTip(this.buttonCOLFOND, "Choix de la couleur de fond générale de toute la page du diaporama.");
			this.buttonCOLFOND.UseVisualStyleBackColor = false;
			this.buttonCOLFOND.Click += new System.EventHandler(this.buttonCOLFOND_Click);
			// 
			// buttonCOLMOI
			// 
			this.buttonCOLMOI.BackColor = System.Drawing.Color.Maroon;
			this.buttonCOLMOI.FlatAppearance.BorderSize = 0;
			this.buttonCOLMOI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCOLMOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonCOLMOI.ForeColor = System.Drawing.Color.White;
			this.buttonCOLMOI.Location = new System.Drawing.Point(4, 8);
			this.buttonCOLMOI.Margin = new System.Windows.Forms.Padding(0);
			this.buttonCOLMOI.Name = "buttonCOLMOI";
			this.buttonCOLMOI.Size = new System.Drawing.Size(98, 48);
			this.buttonCOLMOI.TabIndex = 19;
			this.buttonCOLMOI.Text = "En-tête\r\net titre";
			this.buttonCOLMOI.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.toolTip1.SetToolTip(this.buttonCOLMOI, "Choix de la couleur de l\'en-tête affiché en haut du diaporama.");
			this.buttonCOLMOI.UseVisualStyleBackColor = false;
			this.buttonCOLMOI.Click += new System.EventHandler(this.buttonCOLMOI_Click);
			// 
			// pictureBtnDELETE
			// 
			this.pictureBtnDELETE.BackColor = System.Drawing.Color.Transparent;
			this.pictureBtnDELETE.BackgroundImage = global::ListageAudio.Properties.Resources.moins;
			this.pictureBtnDELETE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBtnDELETE.Location = new System.Drawing.Point(584, 87);
			this.pictureBtnDELETE.Name = "pictureBtnDELETE";
			this.pictureBtnDELETE.Size = new System.Drawing.Size(32, 32);
			this.pictureBtnDELETE.TabIndex = 29;
			this.pictureBtnDELETE.TabStop = false;
			this.pictureBtnDELETE.Click += new System.EventHandler(this.pictureBtnDELETE_Click);
			// 
			// labelIMAGE
			// 
			this.labelIMAGE.BackColor = System.Drawing.Color.White;
			this.labelIMAGE.ForeColor = System.Drawing.Color.Black;
			this.labelIMAGE.Location = new System.Drawing.Point(168, 64);
			this.labelIMAGE.Name = "labelIMAGE";
			this.labelIMAGE.Size = new System.Drawing.Size(453, 20);
			this.labelIMAGE.TabIndex = 1;
			this.labelIMAGE.Text = "Fichier";
			this.labelIMAGE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.labelIMAGE, "Nom de la photo qui est affichée ci-dessous. Ce nom ne peut être modifié.");
			// 
			// textBoxComment
			// 
			this.textBoxComment.BackColor = System.Drawing.Color.White;
			this.textBoxComment.ForeColor = System.Drawing.Color.Black;
			this.textBoxComment.Location = new System.Drawing.Point(168, 97);
			this.textBoxComment.MaxLength = 50;
			this.textBoxComment.Name = "textBoxComment";
			this.textBoxComment.Size = new System.Drawing.Size(398, 20);
			this.textBoxComment.TabIndex = 3;
			this.textBoxComment.Text = "Entrez un commentaire pour cette image";
			this.toolTip1.SetToolTip(this.textBoxComment, "Tapez ici le commentaire correspondant à la photo affichée ci-dessous.\r\nAppuyez e" +
        "nsuite sur la touche \"Entrée\" de votre clavier pour passer à la photo suivante.");
			this.textBoxComment.TextChanged += new System.EventHandler(this.textBoxComment_TextChanged);
			this.textBoxComment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxComment_KeyPress);
			// 
			// labelTITRE
			// 
			this.labelTITRE.AutoSize = true;
			this.labelTITRE.ForeColor = System.Drawing.Color.White;
			this.labelTITRE.Location = new System.Drawing.Point(13, 41);
			this.labelTITRE.Name = "labelTITRE";
			this.labelTITRE.Size = new System.Drawing.Size(95, 13);
			this.labelTITRE.TabIndex = 21;
			this.labelTITRE.Text = "Titre du diaporama";
			// 
			// labelNOM
			// 
			this.labelNOM.AutoSize = true;
			this.labelNOM.ForeColor = System.Drawing.Color.White;
			this.labelNOM.Location = new System.Drawing.Point(13, 68);
			this.labelNOM.Name = "labelNOM";
			this.labelNOM.Size = new System.Drawing.Size(36, 13);
			this.labelNOM.TabIndex = 6;
			this.labelNOM.Text = "Image";
			// 
			// labelComment
			// 
			this.labelComment.AutoSize = true;
			this.labelComment.ForeColor = System.Drawing.Color.White;
			this.labelComment.Location = new System.Drawing.Point(13, 100);
			this.labelComment.Name = "labelComment";
			this.labelComment.Size = new System.Drawing.Size(73, 13);
			this.labelComment.TabIndex = 7;
			this.labelComment.Text = "Commentaires";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown1.Location = new System.Drawing.Point(144, 56);
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.numericUpDown1.Size = new System.Drawing.Size(18, 38);
			this.numericUpDown1.TabIndex = 9;
			this.numericUpDown1.Tag = "-1";
			this.toolTip1.SetToolTip(this.numericUpDown1, "Faites défiler les images une par une pour ajouter vos commentaires.\r\nVous pouvez" +
        " également utiliser les flèches de votre clavier.");
			this.numericUpDown1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDown1_MouseDown);
			this.numericUpDown1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDown1_MouseUp);
			// 
			// textBoxTitre
			// 
			this.textBoxTitre.BackColor = System.Drawing.Color.White;
			this.textBoxTitre.ForeColor = System.Drawing.Color.Black;
			this.textBoxTitre.Location = new System.Drawing.Point(168, 36);
			this.textBoxTitre.MaxLength = 70;
			this.textBoxTitre.Name = "textBoxTitre";
			this.textBoxTitre.Size = new System.Drawing.Size(453, 20);
			this.textBoxTitre.TabIndex = 12;
			this.textBoxTitre.Text = "Donnez un titre à votre diaporama";
			this.toolTip1.SetToolTip(this.textBoxTitre, "Ce titre apparaîtra en haut au centre de votre page du diaporama.\r\n70 car. maxi.");
			this.textBoxTitre.TextChanged += new System.EventHandler(this.textBoxTitre_TextChanged);
			// 
			// labelMOI
			// 
			this.labelMOI.AutoSize = true;
			this.labelMOI.ForeColor = System.Drawing.Color.White;
			this.labelMOI.Location = new System.Drawing.Point(13, 12);
			this.labelMOI.Name = "labelMOI";
			this.labelMOI.Size = new System.Drawing.Size(108, 13);
			this.labelMOI.TabIndex = 14;
			this.labelMOI.Text = "En-tête du diaporama";
			// 
			// textBoxMOI
			// 
			this.textBoxMOI.BackColor = System.Drawing.Color.White;
			this.textBoxMOI.ForeColor = System.Drawing.Color.Black;
			this.textBoxMOI.Location = new System.Drawing.Point(168, 8);
			this.textBoxMOI.MaxLength = 70;
			this.textBoxMOI.Name = "textBoxMOI";
			this.textBoxMOI.Size = new System.Drawing.Size(453, 20);
			this.textBoxMOI.TabIndex = 13;
			this.textBoxMOI.Text = "Votre en-tête";
			this.toolTip1.SetToolTip(this.textBoxMOI, "Cet en-tête qui peut être votre nom apparaîtra en haut à gauche de votre page du " +
        "diaporama.\r\n70 car. maxi");
			this.textBoxMOI.TextChanged += new System.EventHandler(this.textBoxMOI_TextChanged);
			// 
			// pictureBtnDossier
			// 
			this.pictureBtnDossier.BackColor = System.Drawing.Color.Transparent;
			this.pictureBtnDossier.BackgroundImage = global::ListageAudio.Properties.Resources.dossier;
			this.pictureBtnDossier.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBtnDossier.Location = new System.Drawing.Point(640, 51);
			this.pictureBtnDossier.Name = "pictureBtnDossier";
			this.pictureBtnDossier.Size = new System.Drawing.Size(72, 72);
			this.pictureBtnDossier.TabIndex = 27;
			this.pictureBtnDossier.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBtnDossier, "Choisissez un dossier contenant vos photos.");
			this.pictureBtnDossier.Click += new System.EventHandler(this.pictureBtnDossier_Click);
			// 
			// panelFond
			// 
			this.panelFond.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelFond.BackColor = System.Drawing.Color.Maroon;
			this.panelFond.Controls.Add(this.labelBaseCOMMENT);
			this.panelFond.Controls.Add(this.labelBaseTITRE);
			this.panelFond.Controls.Add(this.labelBaseMOI);
			this.panelFond.Location = new System.Drawing.Point(0, 144);
			this.panelFond.Name = "panelFond";
			this.panelFond.Size = new System.Drawing.Size(998, 574);
			this.panelFond.TabIndex = 25;
			// 
			// labelBaseCOMMENT
			// 
			this.labelBaseCOMMENT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelBaseCOMMENT.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBaseCOMMENT.ForeColor = System.Drawing.Color.White;
			this.labelBaseCOMMENT.Location = new System.Drawing.Point(0, 82);
			this.labelBaseCOMMENT.Name = "labelBaseCOMMENT";
			this.labelBaseCOMMENT.Size = new System.Drawing.Size(998, 33);
			this.labelBaseCOMMENT.TabIndex = 4;
			this.labelBaseCOMMENT.Text = "Commentaires";
			this.labelBaseCOMMENT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelBaseTITRE
			// 
			this.labelBaseTITRE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelBaseTITRE.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBaseTITRE.ForeColor = System.Drawing.Color.White;
			this.labelBaseTITRE.Location = new System.Drawing.Point(0, 38);
			this.labelBaseTITRE.Name = "labelBaseTITRE";
			this.labelBaseTITRE.Size = new System.Drawing.Size(998, 33);
			this.labelBaseTITRE.TabIndex = 3;
			this.labelBaseTITRE.Text = "Titre";
			this.labelBaseTITRE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelBaseMOI
			// 
			this.labelBaseMOI.AutoSize = true;
			this.labelBaseMOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBaseMOI.ForeColor = System.Drawing.Color.White;
			this.labelBaseMOI.Location = new System.Drawing.Point(26, 7);
			this.labelBaseMOI.Name = "labelBaseMOI";
			this.labelBaseMOI.Size = new System.Drawing.Size(66, 24);
			this.labelBaseMOI.TabIndex = 2;
			this.labelBaseMOI.Text = "Auteur";
			// 
			// pictureBtnValider
			// 
			this.pictureBtnValider.BackgroundImage = global::ListageAudio.Properties.Resources.valider;
			this.pictureBtnValider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBtnValider.Location = new System.Drawing.Point(734, 51);
			this.pictureBtnValider.Name = "pictureBtnValider";
			this.pictureBtnValider.Size = new System.Drawing.Size(72, 72);
			this.pictureBtnValider.TabIndex = 27;
			this.pictureBtnValider.TabStop = false;
			this.pictureBtnValider.Click += new System.EventHandler(this.pictureBtnValider_Click);
			// 
			// FormListageAudio
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(998, 718);
			this.Controls.Add(this.pictureBtnDossier);
			this.Controls.Add(this.pictureBtnValider);
			this.Controls.Add(this.panelFond);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.webBrowser1);
			this.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormListageAudio";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Listage des fichiers audio du dossier";
			this.Load += new System.EventHandler(this.FormListageAudio_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBtnDELETE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBtnDossier)).EndInit();
			this.panelFond.ResumeLayout(false);
			this.panelFond.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBtnValider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
