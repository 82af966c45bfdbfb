namespace INOUTALIMENTI
{
    partial class FmContatti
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmContatti));
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            donatoriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            impostazioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            label_contatti = new System.Windows.Forms.Label();
            label_licenza = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            textBox_chiave = new System.Windows.Forms.TextBox();
            button_registra = new System.Windows.Forms.Button();
            button_exit = new System.Windows.Forms.Button();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { donatoriToolStripMenuItem, impostazioniToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(504, 24);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            // 
            // donatoriToolStripMenuItem
            // 
            donatoriToolStripMenuItem.Name = "donatoriToolStripMenuItem";
            donatoriToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            donatoriToolStripMenuItem.Text = "Donatori";
            donatoriToolStripMenuItem.Click += donatoriToolStripMenuItem_Click;
            // 
            // impostazioniToolStripMenuItem
            // 
            impostazioniToolStripMenuItem.Name = "impostazioniToolStripMenuItem";
            impostazioniToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
            impostazioniToolStripMenuItem.Text = "Impostazioni";
            impostazioniToolStripMenuItem.Click += impostazioniToolStripMenuItem_Click;
            // 
            // label_contatti
            // 
            label_contatti.AutoSize = true;
            label_contatti.Location = new System.Drawing.Point(12, 40);
            label_contatti.Name = "label_contatti";
            label_contatti.Size = new System.Drawing.Size(250, 13);
            label_contatti.TabIndex = 1;
            label_contatti.Text = "Assistenza: assistenza@supporto.example";
            // 
            // label_licenza
            // 
            label_licenza.Location = new System.Drawing.Point(12, 66);
            label_licenza.Name = "label_licenza";
            label_licenza.Size = new System.Drawing.Size(420, 40);
            label_licenza.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 114);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 13);
            label1.TabIndex = 3;
            label1.Text = "chiave di licenza";
            // 
            // textBox_chiave
            // 
            textBox_chiave.Location = new System.Drawing.Point(12, 130);
            textBox_chiave.Name = "textBox_chiave";
            textBox_chiave.Size = new System.Drawing.Size(420, 20);
            textBox_chiave.TabIndex = 4;
            // 
            // button_registra
            // 
            button_registra.BackgroundImage = Properties.Resources.check;
            button_registra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button_registra.Location = new System.Drawing.Point(448, 118);
            button_registra.Name = "button_registra";
            button_registra.Size = new System.Drawing.Size(44, 44);
            button_registra.TabIndex = 5;
            button_registra.UseVisualStyleBackColor = true;
            button_registra.Click += button_registra_Click;
            // 
            // button_exit
            // 
            button_exit.BackgroundImage = Properties.Resources.exit;
            button_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button_exit.Location = new System.Drawing.Point(448, 40);
            button_exit.Name = "button_exit";
            button_exit.Size = new System.Drawing.Size(44, 44);
            button_exit.TabIndex = 6;
            button_exit.UseVisualStyleBackColor = true;
            button_exit.Click += button_exit_Click;
            // 
            // FmContatti
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(504, 176);
            Controls.Add(button_exit);
            Controls.Add(button_registra);
            Controls.Add(textBox_chiave);
            Controls.Add(label1);
            Controls.Add(label_licenza);
            Controls.Add(label_contatti);
            Controls.Add(menuStrip1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            MaximizeBox = false;
            Name = "FmContatti";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Contatti";
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem donatoriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem impostazioniToolStripMenuItem;
        private System.Windows.Forms.Label label_contatti;
        private System.Windows.Forms.Label label_licenza;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_chiave;
        private System.Windows.Forms.Button button_registra;
        private System.Windows.Forms.Button button_exit;
    }
}
