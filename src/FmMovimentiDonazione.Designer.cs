namespace INOUTALIMENTI
{
    partial class FmMovimentiDonazione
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmMovimentiDonazione));
            label1 = new System.Windows.Forms.Label();
            label_insegna = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            dateTimePicker_data = new System.Windows.Forms.DateTimePicker();
            button_salvadonazione = new System.Windows.Forms.Button();
            button_exit = new System.Windows.Forms.Button();
            dataGridView_articoli = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_articoli)).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 14);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(52, 13);
            label1.TabIndex = 0;
            label1.Text = "donatore";
            // 
            // label_insegna
            // 
            label_insegna.AutoSize = true;
            label_insegna.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            label_insegna.Location = new System.Drawing.Point(12, 32);
            label_insegna.Name = "label_insegna";
            label_insegna.Size = new System.Drawing.Size(0, 19);
            label_insegna.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(440, 14);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(28, 13);
            label2.TabIndex = 2;
            label2.Text = "data";
            // 
            // dateTimePicker_data
            // 
            dateTimePicker_data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker_data.Location = new System.Drawing.Point(440, 32);
            dateTimePicker_data.Name = "dateTimePicker_data";
            dateTimePicker_data.Size = new System.Drawing.Size(120, 20);
            dateTimePicker_data.TabIndex = 3;
            // 
            // button_salvadonazione
            // 
            button_salvadonazione.BackgroundImage = Properties.Resources.save1;
            button_salvadonazione.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button_salvadonazione.Location = new System.Drawing.Point(902, 12);
            button_salvadonazione.Name = "button_salvadonazione";
            button_salvadonazione.Size = new System.Drawing.Size(44, 44);
            button_salvadonazione.TabIndex = 4;
            button_salvadonazione.UseVisualStyleBackColor = true;
            button_salvadonazione.Click += button_salvadonazione_Click;
            // 
            // button_exit
            // 
            button_exit.BackgroundImage = Properties.Resources.exit;
            button_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button_exit.Location = new System.Drawing.Point(952, 12);
            button_exit.Name = "button_exit";
            button_exit.Size = new System.Drawing.Size(44, 44);
            button_exit.TabIndex = 5;
            button_exit.UseVisualStyleBackColor = true;
            button_exit.Click += button_exit_Click;
            // 
            // dataGridView_articoli
            // 
            dataGridView_articoli.AllowUserToAddRows = false;
            dataGridView_articoli.AllowUserToDeleteRows = false;
            dataGridView_articoli.AllowUserToResizeRows = false;
            dataGridView_articoli.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridView_articoli.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_articoli.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_articoli.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridView_articoli.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView_articoli.Location = new System.Drawing.Point(12, 68);
            dataGridView_articoli.MultiSelect = false;
            dataGridView_articoli.Name = "dataGridView_articoli";
            dataGridView_articoli.RowHeadersVisible = false;
            dataGridView_articoli.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dataGridView_articoli.Size = new System.Drawing.Size(984, 482);
            dataGridView_articoli.TabIndex = 6;
            dataGridView_articoli.CellBeginEdit += dataGridView_articoli_CellBeginEdit;
            // 
            // FmMovimentiDonazione
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1008, 562);
            Controls.Add(dataGridView_articoli);
            Controls.Add(button_exit);
            Controls.Add(button_salvadonazione);
            Controls.Add(dateTimePicker_data);
            Controls.Add(label2);
            Controls.Add(label_insegna);
            Controls.Add(label1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximumSize = new System.Drawing.Size(1024, 600);
            MinimumSize = new System.Drawing.Size(1024, 600);
            Name = "FmMovimentiDonazione";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Donazione";
            ((System.ComponentModel.ISupportInitialize)(dataGridView_articoli)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_insegna;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_data;
        private System.Windows.Forms.Button button_salvadonazione;
        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.DataGridView dataGridView_articoli;
    }
}
