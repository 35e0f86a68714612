namespace Generátor_XHTML_Galerií
{
    partial class MainForm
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
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileCloseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.galeryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.galeryAddCategoryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.galeryEditCategoryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.galeryDeleteCategoryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsAutorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsCopyrightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsDescriptionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsKeywordsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsRobotsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsTitleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsMiniaturesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsDirectoryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsQualityMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numberOfViewsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.guideLabel1 = new System.Windows.Forms.Label();
            this.guideLabel3 = new System.Windows.Forms.Label();
            this.guideLabel2 = new System.Windows.Forms.Label();
            this.generateButton = new System.Windows.Forms.Button();
            this.mainMenuStrip.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.galeryMenuItem,
            this.optionsMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(294, 24);
            this.mainMenuStrip.TabIndex = 1;
            this.mainMenuStrip.Text = "minMenuStrip";
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileOpenMenuItem,
            this.fileSaveMenuItem,
            this.fileCloseMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.fileMenuItem.Size = new System.Drawing.Size(53, 20);
            this.fileMenuItem.Text = "&Soubor";
            // 
            // fileOpenMenuItem
            // 
            this.fileOpenMenuItem.Name = "fileOpenMenuItem";
            this.fileOpenMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O)));
            this.fileOpenMenuItem.Size = new System.Drawing.Size(167, 22);
            this.fileOpenMenuItem.Text = "&Otevřít...";
            this.fileOpenMenuItem.Click += new System.EventHandler(this.fileOpenMenuItem_Click);
            // 
            // fileSaveMenuItem
            // 
            this.fileSaveMenuItem.Name = "fileSaveMenuItem";
            this.fileSaveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.U)));
            this.fileSaveMenuItem.Size = new System.Drawing.Size(167, 22);
            this.fileSaveMenuItem.Text = "&Uložit...";
            this.fileSaveMenuItem.Click += new System.EventHandler(this.fileSaveMenuItem_Click);
            // 
            // fileCloseMenuItem
            // 
            this.fileCloseMenuItem.Name = "fileCloseMenuItem";
            this.fileCloseMenuItem.Size = new System.Drawing.Size(167, 22);
            this.fileCloseMenuItem.Text = "Ukončit";
            this.fileCloseMenuItem.Click += new System.EventHandler(this.fileCloseMenuItem_Click);
            // 
            // galeryMenuItem
            // 
            this.galeryMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.galeryAddCategoryMenuItem,
            this.galeryEditCategoryMenuItem,
            this.galeryDeleteCategoryMenuItem});
            this.galeryMenuItem.Name = "galeryMenuItem";
            this.galeryMenuItem.Size = new System.Drawing.Size(52, 20);
            this.galeryMenuItem.Text = "Galerie";
            // 
            // galeryAddCategoryMenuItem
            // 
            this.galeryAddCategoryMenuItem.Name = "galeryAddCategoryMenuItem";
            this.galeryAddCategoryMenuItem.Size = new System.Drawing.Size(185, 22);
            this.galeryAddCategoryMenuItem.Text = "Přidat kategorii...";
            this.galeryAddCategoryMenuItem.Click += new System.EventHandler(this.galeryAddCategoryToolStripMenuItem_Click);
            // 
            // galeryEditCategoryMenuItem
            // 
            this.galeryEditCategoryMenuItem.Name = "galeryEditCategoryMenuItem";
            this.galeryEditCategoryMenuItem.Size = new System.Drawing.Size(185, 22);
            this.galeryEditCategoryMenuItem.Text = "Upravit kategorie...";
            this.galeryEditCategoryMenuItem.Click += new System.EventHandler(this.galeryEditCategoryMenuItem_Click);
            // 
            // galeryDeleteCategoryMenuItem
            // 
            this.galeryDeleteCategoryMenuItem.Name = "galeryDeleteCategoryMenuItem";
            this.galeryDeleteCategoryMenuItem.Size = new System.Drawing.Size(185, 22);
            this.galeryDeleteCategoryMenuItem.Text = "Odebrat kategorie...";
            this.galeryDeleteCategoryMenuItem.Click += new System.EventHandler(this.galeryDeleteCategoryMenuItem_Click);
            // 
            // optionsMenuItem
            // 
            this.optionsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsAutorMenuItem,
            this.optionsCopyrightMenuItem,
            this.optionsDescriptionMenuItem,
            this.optionsKeywordsMenuItem,
            this.optionsRobotsMenuItem,
            this.optionsTitleMenuItem,
            this.optionsMiniaturesMenuItem,
            this.optionsDirectoryMenuItem,
            this.optionsHeaderMenuItem,
            this.optionsQualityMenuItem,
            this.numberOfViewsMenuItem});
            this.optionsMenuItem.Name = "optionsMenuItem";
            this.optionsMenuItem.Size = new System.Drawing.Size(67, 20);
            this.optionsMenuItem.Text = "Nastavení";
            // 
            // optionsAutorMenuItem
            // 
            this.optionsAutorMenuItem.Name = "optionsAutorMenuItem";
            this.optionsAutorMenuItem.Size = new System.Drawing.Size(268, 22);
            this.optionsAutorMenuItem.Text = "Autor...";
            this.optionsAutorMenuItem.Click += new System.EventHandler(this.optionsAutorToolStripMenuItem_Click);
            // 
            // optionsCopyrightMenuItem
            // 
            this.optionsCopyrightMenuItem.Name = "optionsCopyrightMenuItem";
            this.optionsCopyrightMenuItem.Size = new System.Drawing.Size(268, 22);
            this.optionsCopyrightMenuItem.Text = "Copyright...";
            this.optionsCopyrightMenuItem.Click += new System.EventHandler(this.optionsCopyrightToolStripMenuItem_Click);
            // 
            // optionsDescriptionMenuItem
            // 
            this.optionsDescriptionMenuItem.Name = "optionsDescriptionMenuItem";
            this.optionsDescriptionMenuItem.Size = new System.Drawing.Size(268, 22);
            this.optionsDescriptionMenuItem.Text = "Popis...";
            this.optionsDescriptionMenuItem.Click += new System.EventHandler(this.optionsDescriptionToolStripMenuItem_Click);
            // 
            // optionsKeywordsMenuItem
            // 
            this.optionsKeywordsMenuItem.Name = "optionsKeywordsMenuItem";
            this.optionsKeywordsMenuItem.Size = new System.Drawing.Size(268, 22);
            this.optionsKeywordsMenuItem.Text = "Klíčová slova...";
            this.optionsKeywordsMenuItem.Click += new System.EventHandler(this.optionsKeywordsToolStripMenuItem_Click);
            // 
            // optionsRobotsMenuItem
            // 
            this.optionsRobotsMenuItem.Name = "optionsRobotsMenuItem";
            this.optionsRobotsMenuItem.Size = new System.Drawing.Size(268, 22);
            this.optionsRobotsMenuItem.Text = "Roboti...";
            this.optionsRobotsMenuItem.Click += new System.EventHandler(this.optionsRobotsToolStripMenuItem_Click);
            // 
            // optionsTitleMenuItem
            // 
            this.optionsTitleMenuItem.Name = "optionsTitleMenuItem";
            this.optionsTitleMenuItem.Size = new System.Drawing.Size(268, 22);
            this.optionsTitleMenuItem.Text = "Titulek galerie...";
            this.optionsTitleMenuItem.Click += new System.EventHandler(this.optionsTitleToolStripMenuItem_Click);
            // 
            // optionsMiniaturesMenuItem
            // 
            this.optionsMiniaturesMenuItem.Name = "optionsMiniaturesMenuItem";
            this.optionsMiniaturesMenuItem.Size = new System.Drawing.Size(268, 22);
            this.optionsMiniaturesMenuItem.Text = "Velikost náhledů...";
            this.optionsMiniaturesMenuItem.Click += new System.EventHandler(this.optionsMiniaturesToolStripMenuItem_Click);
            // 
            // optionsDirectoryMenuItem
            // 
            this.optionsDirectoryMenuItem.Name = "optionsDirectoryMenuItem";
            this.optionsDirectoryMenuItem.Size = new System.Drawing.Size(268, 22);
            this.optionsDirectoryMenuItem.Text = "Adresář galerie...";
            this.optionsDirectoryMenuItem.Click += new System.EventHandler(this.optionsDirectoryToolStripMenuItem_Click);
            // 
            // optionsHeaderMenuItem
            // 
            this.optionsHeaderMenuItem.Name = "optionsHeaderMenuItem";
            this.optionsHeaderMenuItem.Size = new System.Drawing.Size(268, 22);
            this.optionsHeaderMenuItem.Text = "Hlavička galerie...";
            this.optionsHeaderMenuItem.Click += new System.EventHandler(this.optionsHeaderMenuItem_Click);
            // 
            // optionsQualityMenuItem
            // 
            this.optionsQualityMenuItem.Name = "optionsQualityMenuItem";
            this.optionsQualityMenuItem.Size = new System.Drawing.Size(268, 22);
            this.optionsQualityMenuItem.Text = "Kvalita JPEG...";
            this.optionsQualityMenuItem.Click += new System.EventHandler(this.optionsQualityMenuItem_Click);
            // 
            // numberOfViewsMenuItem
            // 
            this.numberOfViewsMenuItem.Name = "numberOfViewsMenuItem";
            this.numberOfViewsMenuItem.Size = new System.Drawing.Size(268, 22);
            this.numberOfViewsMenuItem.Text = "Maximální počet náhledů na stránku...";
            this.numberOfViewsMenuItem.Click += new System.EventHandler(this.numberOfViewsMenuItem_Click);
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.guideLabel1);
            this.groupBox.Controls.Add(this.guideLabel3);
            this.groupBox.Controls.Add(this.guideLabel2);
            this.groupBox.Location = new System.Drawing.Point(12, 27);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(268, 124);
            this.groupBox.TabIndex = 2;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Základní informace";
            // 
            // guideLabel1
            // 
            this.guideLabel1.Location = new System.Drawing.Point(6, 95);
            this.guideLabel1.Name = "guideLabel1";
            this.guideLabel1.Size = new System.Drawing.Size(256, 26);
            this.guideLabel1.TabIndex = 3;
            this.guideLabel1.Text = "Nastavte požadovanou kvalitu obrázků. Nižší kvalita umožní rychlejší načítání XHTM" +
    " galerie.";
            // 
            // guideLabel3
            // 
            this.guideLabel3.Location = new System.Drawing.Point(6, 55);
            this.guideLabel3.Name = "guideLabel3";
            this.guideLabel3.Size = new System.Drawing.Size(256, 26);
            this.guideLabel3.TabIndex = 2;
            this.guideLabel3.Text = "Věnujte pozornost nastavení velikosti náhledů, meta tagů, hlavičky a adresáři ga" +
    "lerie.";
            // 
            // guideLabel2
            // 
            this.guideLabel2.Location = new System.Drawing.Point(6, 16);
            this.guideLabel2.Name = "guideLabel2";
            this.guideLabel2.Size = new System.Drawing.Size(256, 29);
            this.guideLabel2.TabIndex = 1;
            this.guideLabel2.Text = "Zvolte požadovaný počet kategorií a fotografie, které jim budou náležet.";
            // 
            // generateButton
            // 
            this.generateButton.Location = new System.Drawing.Point(12, 171);
            this.generateButton.Name = "generateButton";
            this.generateButton.Size = new System.Drawing.Size(83, 23);
            this.generateButton.TabIndex = 4;
            this.generateButton.Text = "Vytvořit galerii";
            this.generateButton.UseVisualStyleBackColor = true;
            this.generateButton.Click += new System.EventHandler(this.vytvorButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ClientSize = new System.Drawing.Size(294, 208);
            this.Controls.Add(this.generateButton);
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.mainMenuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.mainMenuStrip;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Generátor XHTML galerie";
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileOpenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileSaveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem galeryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem galeryAddCategoryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem galeryDeleteCategoryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsMiniaturesMenuItem;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Label guideLabel2;
        private System.Windows.Forms.Label guideLabel3;
        private System.Windows.Forms.ToolStripMenuItem optionsDirectoryMenuItem;
        private System.Windows.Forms.Button generateButton;
        private System.Windows.Forms.ToolStripMenuItem optionsAutorMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsCopyrightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsDescriptionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsKeywordsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsRobotsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsTitleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem galeryEditCategoryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileCloseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsHeaderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsQualityMenuItem;
        private System.Windows.Forms.Label guideLabel1;
        private System.Windows.Forms.ToolStripMenuItem numberOfViewsMenuItem;
    }
}
