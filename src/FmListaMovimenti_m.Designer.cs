namespace INOUTALIMENTI
{
    partial class FmListaMovimenti_m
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmListaMovimenti_m));
            button_exit = new System.Windows.Forms.Button();
            dataGridView_movimenti_m = new System.Windows.Forms.DataGridView();
            dataGridView_movimenti_d = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_movimenti_m)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_movimenti_d)).BeginInit();
            SuspendLayout();
            // 
            // button_exit
            // 
            button_exit.BackgroundImage = Properties.Resources.exit;
            button_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button_exit.Location = new System.Drawing.Point(952, 12);
            button_exit.Name = "button_exit";
            button_exit.Size = new System.Drawing.Size(44, 44);
            button_exit.TabIndex = 0;
            button_exit.UseVisualStyleBackColor = true;
            button_exit.Click += button_exit_Click;
            // 
            // dataGridView_movimenti_m
            // 
            dataGridView_movimenti_m.AllowUserToAddRows = false;
            dataGridView_movimenti_m.AllowUserToDeleteRows = false;
            dataGridView_movimenti_m.AllowUserToResizeRows = false;
            dataGridView_movimenti_m.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridView_movimenti_m.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView_movimenti_m.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridView_movimenti_m.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView_movimenti_m.Location = new System.Drawing.Point(12, 62);
            dataGridView_movimenti_m.MultiSelect = false;
            dataGridView_movimenti_m.Name = "dataGridView_movimenti_m";
            dataGridView_movimenti_m.ReadOnly = true;
            dataGridView_movimenti_m.RowHeadersVisible = false;
            dataGridView_movimenti_m.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView_movimenti_m.Size = new System.Drawing.Size(984, 260);
            dataGridView_movimenti_m.TabIndex = 1;
            dataGridView_movimenti_m.CellClick += dataGridView_movimenti_m_CellClick;
            // 
            // dataGridView_movimenti_d
            // 
            dataGridView_movimenti_d.AllowUserToAddRows = false;
            dataGridView_movimenti_d.AllowUserToDeleteRows = false;
            dataGridView_movimenti_d.AllowUserToResizeRows = false;
            dataGridView_movimenti_d.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridView_movimenti_d.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_movimenti_d.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridView_movimenti_d.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView_movimenti_d.Location = new System.Drawing.Point(12, 328);
            dataGridView_movimenti_d.Name = "dataGridView_movimenti_d";
            dataGridView_movimenti_d.ReadOnly = true;
            dataGridView_movimenti_d.RowHeadersVisible = false;
            dataGridView_movimenti_d.Size = new System.Drawing.Size(984, 222);
            dataGridView_movimenti_d.TabIndex = 2;
            // 
            // FmListaMovimenti_m
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1008, 562);
            Controls.Add(dataGridView_movimenti_d);
            Controls.Add(dataGridView_movimenti_m);
            Controls.Add(button_exit);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximumSize = new System.Drawing.Size(1024, 600);
            MinimumSize = new System.Drawing.Size(1024, 600);
            Name = "FmListaMovimenti_m";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Lista Movimenti";
            ((System.ComponentModel.ISupportInitialize)(dataGridView_movimenti_m)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_movimenti_d)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.DataGridView dataGridView_movimenti_m;
        private System.Windows.Forms.DataGridView dataGridView_movimenti_d;
    }
}
