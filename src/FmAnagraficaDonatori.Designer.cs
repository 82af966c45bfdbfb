namespace INOUTALIMENTI
{
    partial class FmAnagraficaDonatori
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmAnagraficaDonatori));
            groupBox1 = new System.Windows.Forms.GroupBox();
            button_exit = new System.Windows.Forms.Button();
            button_salvadon_donazione = new System.Windows.Forms.Button();
            comboBox_residenza = new System.Windows.Forms.ComboBox();
            button_salvadonatore = new System.Windows.Forms.Button();
            button_clear = new System.Windows.Forms.Button();
            textBox_insegna = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            textBox_via = new System.Windows.Forms.TextBox();
            dataGridView_cerca_donatore = new System.Windows.Forms.DataGridView();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            movimentiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            listatoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            contattiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_cerca_donatore)).BeginInit();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(button_exit);
            groupBox1.Controls.Add(button_salvadon_donazione);
            groupBox1.Controls.Add(comboBox_residenza);
            groupBox1.Controls.Add(button_salvadonatore);
            groupBox1.Controls.Add(button_clear);
            groupBox1.Controls.Add(textBox_insegna);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(textBox_via);
            groupBox1.Location = new System.Drawing.Point(12, 27);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(984, 108);
            groupBox1.TabIndex = 8;
            groupBox1.TabStop = false;
            groupBox1.Text = "Dati Anagrafici";
            // 
            // button_exit
            // 
            button_exit.BackgroundImage = Properties.Resources.exit;
            button_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button_exit.Location = new System.Drawing.Point(934, 12);
            button_exit.Name = "button_exit";
            button_exit.Size = new System.Drawing.Size(44, 44);
            button_exit.TabIndex = 11;
            button_exit.UseVisualStyleBackColor = true;
            button_exit.Click += button_exit_Click;
            // 
            // button_salvadon_donazione
            // 
            button_salvadon_donazione.BackgroundImage = Properties.Resources.next1;
            button_salvadon_donazione.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button_salvadon_donazione.Location = new System.Drawing.Point(934, 61);
            button_salvadon_donazione.Name = "button_salvadon_donazione";
            button_salvadon_donazione.Size = new System.Drawing.Size(44, 44);
            button_salvadon_donazione.TabIndex = 9;
            button_salvadon_donazione.UseVisualStyleBackColor = true;
            button_salvadon_donazione.Click += button_salvadon_donazione_Click;
            // 
            // comboBox_residenza
            // 
            comboBox_residenza.FormattingEnabled = true;
            comboBox_residenza.Location = new System.Drawing.Point(221, 36);
            comboBox_residenza.Name = "comboBox_residenza";
            comboBox_residenza.Size = new System.Drawing.Size(203, 21);
            comboBox_residenza.TabIndex = 5;
            comboBox_residenza.KeyPress += comboBox_residenza_KeyPress;
            // 
            // button_salvadonatore
            // 
            button_salvadonatore.BackgroundImage = Properties.Resources.save1;
            button_salvadonatore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button_salvadonatore.Location = new System.Drawing.Point(884, 61);
            button_salvadonatore.Name = "button_salvadonatore";
            button_salvadonatore.Size = new System.Drawing.Size(44, 44);
            button_salvadonatore.TabIndex = 8;
            button_salvadonatore.UseVisualStyleBackColor = true;
            button_salvadonatore.Click += button_salvadonatore_Click;
            // 
            // button_clear
            // 
            button_clear.BackgroundImage = Properties.Resources.delete2;
            button_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button_clear.Location = new System.Drawing.Point(440, 45);
            button_clear.Name = "button_clear";
            button_clear.Size = new System.Drawing.Size(44, 44);
            button_clear.TabIndex = 10;
            button_clear.UseVisualStyleBackColor = true;
            button_clear.Click += button_clear_Click;
            // 
            // textBox_insegna
            // 
            textBox_insegna.Location = new System.Drawing.Point(9, 36);
            textBox_insegna.Name = "textBox_insegna";
            textBox_insegna.Size = new System.Drawing.Size(206, 20);
            textBox_insegna.TabIndex = 1;
            textBox_insegna.TextChanged += textBox_insegna_TextChanged;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(8, 61);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(21, 13);
            label6.TabIndex = 2;
            label6.Text = "via";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(218, 20);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(27, 13);
            label5.TabIndex = 0;
            label5.Text = "città";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(9, 20);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(44, 13);
            label2.TabIndex = 10;
            label2.Text = "insegna";
            // 
            // textBox_via
            // 
            textBox_via.Location = new System.Drawing.Point(9, 78);
            textBox_via.Name = "textBox_via";
            textBox_via.Size = new System.Drawing.Size(415, 20);
            textBox_via.TabIndex = 6;
            textBox_via.TextChanged += textBox_via_TextChanged;
            // 
            // dataGridView_cerca_donatore
            // 
            dataGridView_cerca_donatore.AllowUserToAddRows = false;
            dataGridView_cerca_donatore.AllowUserToDeleteRows = false;
            dataGridView_cerca_donatore.AllowUserToResizeRows = false;
            dataGridView_cerca_donatore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridView_cerca_donatore.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView_cerca_donatore.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_cerca_donatore.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridView_cerca_donatore.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView_cerca_donatore.Location = new System.Drawing.Point(12, 141);
            dataGridView_cerca_donatore.MultiSelect = false;
            dataGridView_cerca_donatore.Name = "dataGridView_cerca_donatore";
            dataGridView_cerca_donatore.ReadOnly = true;
            dataGridView_cerca_donatore.RowHeadersVisible = false;
            dataGridView_cerca_donatore.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dataGridView_cerca_donatore.Size = new System.Drawing.Size(984, 409);
            dataGridView_cerca_donatore.TabIndex = 11;
            dataGridView_cerca_donatore.CellClick += dataGridView_cerca_donatore_CellClick;
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { movimentiToolStripMenuItem, toolStripMenuItem1 });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1008, 24);
            menuStrip1.TabIndex = 16;
            menuStrip1.Text = "menuStrip1";
            // 
            // movimentiToolStripMenuItem
            // 
            movimentiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { listatoolStripMenuItem2 });
            movimentiToolStripMenuItem.Name = "movimentiToolStripMenuItem";
            movimentiToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            movimentiToolStripMenuItem.Text = "Movimenti";
            // 
            // listatoolStripMenuItem2
            // 
            listatoolStripMenuItem2.Name = "listatoolStripMenuItem2";
            listatoolStripMenuItem2.Size = new System.Drawing.Size(98, 22);
            listatoolStripMenuItem2.Text = "Lista";
            listatoolStripMenuItem2.Click += listatoolStripMenuItem2_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { contattiToolStripMenuItem });
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(24, 20);
            toolStripMenuItem1.Text = "?";
            // 
            // contattiToolStripMenuItem
            // 
            contattiToolStripMenuItem.Name = "contattiToolStripMenuItem";
            contattiToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            contattiToolStripMenuItem.Text = "Contatti";
            contattiToolStripMenuItem.Click += contattiToolStripMenuItem_Click;
            // 
            // FmAnagraficaDonatori
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1008, 562);
            Controls.Add(dataGridView_cerca_donatore);
            Controls.Add(groupBox1);
            Controls.Add(menuStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximumSize = new System.Drawing.Size(1024, 600);
            MinimumSize = new System.Drawing.Size(1024, 600);
            Name = "FmAnagraficaDonatori";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Anagrafica Donatori";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_cerca_donatore)).EndInit();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_insegna;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_via;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_salvadonatore;
        private System.Windows.Forms.Button button_salvadon_donazione;
        private System.Windows.Forms.ComboBox comboBox_residenza;
        private System.Windows.Forms.DataGridView dataGridView_cerca_donatore;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem contattiToolStripMenuItem;
        private System.Windows.Forms.Button button_clear;
        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.ToolStripMenuItem movimentiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listatoolStripMenuItem2;
    }
}
