/*
 * Runs a small launcher that lives in the notification area. A hidden form's buttons, and the tray
 * icon's context menu, open one of four tool forms, open a help page or exit. Each tool form is
 * held in one shared field, so opening a tool disposes the tool form opened before it. On load the
 * process ends itself if another process with the same name is running, then the form moves
 * off-screen and hides. Context-menu entries call PerformClick on the matching button, so each
 * action has a single handler.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using MenuPerso;
using ListagePhotos;
using ListageAudio;
using MiseEnFormeHTML_ReferencementWeb;

namespace UtilitairesFENTEREL
{
    public class FormUtilitaires : Form
    {
        /// <summary>
        /// The one tool form the launcher currently holds. It is null until the first tool opens,
        /// and each open replaces it after disposing the previous form.
        /// </summary>
        private Form outilOuvert = null;
        private Button buttonMenus;
        private Button buttonPhotos;
        private Button buttonAudio;
        private Button buttonExit;
        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem fermerLesUtilitairesToolStripMenuItem;
        private ToolStripMenuItem menusDéroulantsToolStripMenuItem;
        private ToolStripMenuItem listesDeLectureAudioToolStripMenuItem;
        private ToolStripMenuItem diaporamasToolStripMenuItem;
        private NotifyIcon notifyIcon1;
        private Button buttonAide;
        private ToolStripMenuItem aideToolStripMenuItem;
        private Button buttonReferencement;
        private ToolStripMenuItem referencementToolStripMenuItem;

        public FormUtilitaires()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each tool handler follows the same order: dispose the held form, clear the field, create
        /// the new form, then show it without blocking.
        /// </summary>
        private void buttonMenus_Click(object sender, EventArgs e)
        {
            if (outilOuvert != null)
            {
                outilOuvert.Dispose();
                outilOuvert = null;
            }
            outilOuvert = new FormMenu();
            outilOuvert.Show();
        }
        private void buttonPhotos_Click(object sender, EventArgs e)
        {

            if (outilOuvert != null)
            {
                outilOuvert.Dispose();
                outilOuvert = null;
            }
            outilOuvert = new FormListagePhotos();
            outilOuvert.Show();
        }
        private void buttonAudio_Click(object sender, EventArgs e)
        {
            if (outilOuvert != null)
            {
                outilOuvert.Dispose();
                outilOuvert = null;
            }
            outilOuvert = new FormListageAudio();
            outilOuvert.Show();
        }
        private void FormUtilitaires_Load(object sender, EventArgs e)
        {
            // The check runs once at load. When another process has the same name, the newly
            // started process kills itself, so the earlier instance keeps running.
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcesses();
            foreach (Process process in processes)
            {
                if (current.Id != process.Id)
                {
                    // Kill targets the current process, not the other match, so the loop never
                    // reaches its end in that case.
                    if (current.ProcessName == process.ProcessName) current.Kill();
                }
            }
            // Moving the form to -500,-500 and hiding it leaves the tray icon and its context menu
            // as the visible entry point.
            this.Top = -500;
            this.Left = -500;
            this.Visible = false;
        }
        /// <summary>
        /// With a message loop running, Application.Exit closes the forms normally; without one,
        /// the tray icon is released and the process ends with exit code 1.
        /// </summary>
        private void exite()
        {
            if (Application.MessageLoop)
            {
                // WinForms app
                Application.Exit();
            }
            else
            {
                // Console app; Mono also says there is no message loop once a dialog has closed
                notifyIcon1.Dispose();
                System.Environment.Exit(1);
            }
        }
        private void buttonExit_Click(object sender, EventArgs e)
        {
            exite();
        }

        /// <summary>
        /// This entry and the other context-menu entries below reuse the button handlers through
        /// PerformClick, so the menu and the buttons share the same behaviour.
        /// </summary>
        private void diaporamasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonPhotos.PerformClick();
        }

        private void listesDeLectureAudioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonAudio.PerformClick();
        }

        private void menusDéroulantsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonMenus.PerformClick();
        }

        private void fermerLesUtilitairesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonExit.PerformClick();
        }
        private void buttonAide_Click(object sender, EventArgs e)
        {
            string nomfic = "http:\\\\www.site-perso.example\\Aide\\UtilitairesFENTEREL.htm";
            try
            {
                // The help target is passed to Process.Start. Any failure, such as no program to
                // open it, is swallowed silently by the empty catch.
                Process.Start(nomfic);
            }
            catch { }
        }
        /// <summary>
        /// This handler follows the same dispose-then-replace steps as the other tool buttons.
        /// </summary>
        private void buttonReferencement_Click(object sender, EventArgs e)
        {
            if (outilOuvert != null)
            {
                outilOuvert.Dispose();
                outilOuvert = null;
            }
            outilOuvert = new Form1();
            outilOuvert.Show();
        }

        private void aideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonAide.PerformClick();
        }

        private void referencementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonReferencement.PerformClick();
        }

        /// <summary>
        /// Disposing components and the tray icon, which Mono does not add to components, releases
        /// the icon; otherwise it would linger in the notification area.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // notifyIcon1 is disposed only inside this branch. InitializeComponent always assigns
            // components, so the branch depends only on disposing.
            if ((disposing) && (components != null))
            {
                components.Dispose();
                notifyIcon1.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons are stacked in a narrow column at x = 3. The form and the tray icon share
        /// contextMenuStrip1. Setting notifyIcon1.Visible to true shows the tray icon as soon as
        /// the form is constructed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUtilitaires));
            this.buttonMenus = new System.Windows.Forms.Button();
            this.buttonPhotos = new System.Windows.Forms.Button();
            this.buttonAudio = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fermerLesUtilitairesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menusDéroulantsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listesDeLectureAudioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diaporamasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.buttonAide = new System.Windows.Forms.Button();
            this.buttonReferencement = new System.Windows.Forms.Button();
            this.referencementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonMenus
            // 
            this.buttonMenus.Location = new System.Drawing.Point(3, 7);
            this.buttonMenus.Name = "buttonMenus";
            this.buttonMenus.Size = new System.Drawing.Size(99, 22);
            this.buttonMenus.TabIndex = 0;
            this.buttonMenus.Text = "Menus";
            this.buttonMenus.UseVisualStyleBackColor = true;
            this.buttonMenus.Click += new System.EventHandler(this.buttonMenus_Click);
            // 
            // buttonPhotos
            // 
            this.buttonPhotos.Location = new System.Drawing.Point(3, 35);
            this.buttonPhotos.Name = "buttonPhotos";
            this.buttonPhotos.Size = new System.Drawing.Size(99, 22);
            this.buttonPhotos.TabIndex = 1;
            this.buttonPhotos.Text = "Photos";
            this.buttonPhotos.UseVisualStyleBackColor = true;
            this.buttonPhotos.Click += new System.EventHandler(this.buttonPhotos_Click);
            // 
            // buttonAudio
            // 
            this.buttonAudio.Location = new System.Drawing.Point(3, 63);
            this.buttonAudio.Name = "buttonAudio";
            this.buttonAudio.Size = new System.Drawing.Size(99, 23);
            this.buttonAudio.TabIndex = 2;
            this.buttonAudio.Text = "Audio";
            this.buttonAudio.UseVisualStyleBackColor = true;
            this.buttonAudio.Click += new System.EventHandler(this.buttonAudio_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(3, 156);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(99, 23);
            this.buttonExit.TabIndex = 4;
            this.buttonExit.Text = "Fermer";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menusDéroulantsToolStripMenuItem,
            this.listesDeLectureAudioToolStripMenuItem,
            this.diaporamasToolStripMenuItem,
            this.referencementToolStripMenuItem,
            this.aideToolStripMenuItem,
            this.fermerLesUtilitairesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(192, 158);
            // 
            // fermerLesUtilitairesToolStripMenuItem
            // 
            this.fermerLesUtilitairesToolStripMenuItem.Name = "fermerLesUtilitairesToolStripMenuItem";
            this.fermerLesUtilitairesToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.fermerLesUtilitairesToolStripMenuItem.Text = "Fermer les utilitaires";
            this.fermerLesUtilitairesToolStripMenuItem.Click += new System.EventHandler(this.fermerLesUtilitairesToolStripMenuItem_Click);
            // 
            // menusDéroulantsToolStripMenuItem
            // 
            this.menusDéroulantsToolStripMenuItem.Name = "menusDéroulantsToolStripMenuItem";
            this.menusDéroulantsToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.menusDéroulantsToolStripMenuItem.Text = "Menus déroulants";
            this.menusDéroulantsToolStripMenuItem.Click += new System.EventHandler(this.menusDéroulantsToolStripMenuItem_Click);
            // 
            // listesDeLectureAudioToolStripMenuItem
            // 
            this.listesDeLectureAudioToolStripMenuItem.Name = "listesDeLectureAudioToolStripMenuItem";
            this.listesDeLectureAudioToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.listesDeLectureAudioToolStripMenuItem.Text = "Listes de lecture audio";
            this.listesDeLectureAudioToolStripMenuItem.Click += new System.EventHandler(this.listesDeLectureAudioToolStripMenuItem_Click);
            // 
            // diaporamasToolStripMenuItem
            // 
            this.diaporamasToolStripMenuItem.Name = "diaporamasToolStripMenuItem";
            this.diaporamasToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.diaporamasToolStripMenuItem.Text = "Diaporamas";
            this.diaporamasToolStripMenuItem.Click += new System.EventHandler(this.diaporamasToolStripMenuItem_Click);
            // 
            // aideToolStripMenuItem
            // 
            this.aideToolStripMenuItem.Name = "aideToolStripMenuItem";
            this.aideToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.aideToolStripMenuItem.Text = "Aide";
            this.aideToolStripMenuItem.Click += new System.EventHandler(this.aideToolStripMenuItem_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Utilitaires FENTEREL\r\npour mon site";
            this.notifyIcon1.Visible = true;
            // 
            // buttonAide
            // 
            this.buttonAide.Location = new System.Drawing.Point(3, 127);
            this.buttonAide.Name = "buttonAide";
            this.buttonAide.Size = new System.Drawing.Size(99, 23);
            this.buttonAide.TabIndex = 6;
            this.buttonAide.Text = "Aide";
            this.buttonAide.UseVisualStyleBackColor = true;
            this.buttonAide.Click += new System.EventHandler(this.buttonAide_Click);
            // 
            // buttonReferencement
            // 
            this.buttonReferencement.Location = new System.Drawing.Point(3, 92);
            this.buttonReferencement.Name = "buttonReferencement";
            this.buttonReferencement.Size = new System.Drawing.Size(99, 29);
            this.buttonReferencement.TabIndex = 7;
            this.buttonReferencement.Text = "Référencement";
            this.buttonReferencement.UseVisualStyleBackColor = true;
            this.buttonReferencement.Click += new System.EventHandler(this.buttonReferencement_Click);
            // 
            // referencementToolStripMenuItem
            // 
            this.referencementToolStripMenuItem.Name = "referencementToolStripMenuItem";
            this.referencementToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.referencementToolStripMenuItem.Text = "Referencement";
            this.referencementToolStripMenuItem.Click += new System.EventHandler(this.referencementToolStripMenuItem_Click);
            // 
            // FormUtilitaires
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(106, 187);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.buttonReferencement);
            this.Controls.Add(this.buttonAide);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonMenus);
            this.Controls.Add(this.buttonAudio);
            this.Controls.Add(this.buttonPhotos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormUtilitaires";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Utilitaires FENTEREL pour site";
            this.Load += new System.EventHandler(this.FormUtilitaires_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
