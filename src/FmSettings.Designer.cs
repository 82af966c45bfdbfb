namespace INOUTALIMENTI
{
    partial class FmSettings
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ture se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSettings));
            this.dataGridView_settings = new System.Windows.Forms.DataGridView();
            this.button_exit = new System.Windows.Forms.Button();
            this.button_salvasettings = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contattiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_settings)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_settings
            // 
            this.dataGridView_settings.AllowUserToAddRows = false;
            this.dataGridView_settings.AllowUserToDeleteRows = false;
            this.dataGridView_settings.AllowUserToResizeColumns = false;
            this.dataGridView_settings.AllowUserToResizeRows = false;
            this.dataGridView_settings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_settings.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_settings.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView_settings.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_settings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_settings.Location = new System.Drawing.Point(12, 127);
            this.dataGridView_settings.MultiSelect = false;
            this.dataGridView_settings.Name = "dataGridView_settings";
            this.dataGridView_settings.RowHeadersVisible = false;
            this.dataGridView_settings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_settings.Size = new System.Drawing.Size(984, 423);
            this.dataGridView_settings.TabIndex = 15;
            this.dataGridView_settings.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_settings_EditingControlShowing);
            // 
            // button_exit
            // 
            this.button_exit.BackgroundImage = global::INOUTALIMENTI.Properties.Resources.exit;
            this.button_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_exit.Location = new System.Drawing.Point(952, 27);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(44, 44);
            this.button_exit.TabIndex = 17;
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // button_salvasettings
            // 
            this.button_salvasettings.BackgroundImage = global::INOUTALIMENTI.Properties.Resources.save1;
            this.button_salvasettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_salvasettings.Location = new System.Drawing.Point(952, 77);
            this.button_salvasettings.Name = "button_salvasettings";
            this.button_salvasettings.Size = new System.Drawing.Size(44, 44);
            this.button_salvasettings.TabIndex = 12;
            this.button_salvasettings.UseVisualStyleBackColor = true;
            this.button_salvasettings.Click += new System.EventHandler(this.button_salvasettings_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 18;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contattiToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(24, 20);
            this.toolStripMenuItem1.Text = "?";
            // 
            // contattiToolStripMenuItem
            // 
            this.contattiToolStripMenuItem.Name = "contattiToolStripMenuItem";
            this.contattiToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.contattiToolStripMenuItem.Text = "Contatti";
            this.contattiToolStripMenuItem.Click += new System.EventHandler(this.contattiToolStripMenuItem_Click);
            // 
            // FmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 562);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.button_exit);
            this.Controls.Add(this.dataGridView_settings);
            this.Controls.Add(this.button_salvasettings);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1024, 600);
            this.MinimumSize = new System.Drawing.Size(1024, 600);
            this.Name = "FmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impostazioni";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_settings)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button button_salvasettings;
        private System.Windows.Forms.DataGridView dataGridView_settings;
        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem contattiToolStripMenuItem;
    }
}
