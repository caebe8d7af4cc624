/*
 * Provides four cost-related dialogs for the report tool. MachineConsumptionList and
 * malzemelistesi edit two-column tables. Each loads its table from a text file under the Mastercam
 * user directory in its Load handler. When OK is clicked, each copies the selected row's value
 * into a text box on the open "MainView" form, rewrites the file from the grid, and closes.
 * PromptDialog is a small numeric-entry box, and toolCostHelp shows read-only help text beside an
 * image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Management;
using System.IO;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;

namespace CNCReportPlus.Views
{
   /// <summary>
   /// One form serves two tables, and formType picks which file, title and headers it uses.
   /// </summary>
   public class MachineConsumptionList : System.Windows.Forms.Form
   {
      private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer)null;
      private DataGridView dataGridView1;
      private Button button_consp_ok;
      private Button button_consp_add;
      private Button button_consp_delete;
      private DataGridViewTextBoxColumn MakineModeli;
      private DataGridViewTextBoxColumn MakineTuketimi;
      /// <summary>
      /// "tuketim" selects the power consumption table and pconsumption.dat; any other value
      /// selects the coefficient table and coefficients.dat.
      /// </summary>
      private string formType = "";
      /// <summary>
      /// Base path that both file methods prepend to the subfolder and file name.
      /// </summary>
      private string userdir = Mastercam.IO.SettingsManager.UserDirectory;
      /// <summary>
      /// Field initializers run before the constructor body, so "MainView" must already be open
      /// when this form is created; otherwise OpenForms returns null and the lookup fails.
      /// </summary>
      private TextBox M_textboxharcama = Application.OpenForms["MainView"].Controls["textBox_eharcama"] as TextBox;
      private TextBox M_textboxkatsayi = Application.OpenForms["MainView"].Controls["textBox_ekatsayi"] as TextBox;
      public MachineConsumptionList(string formType)
      {
         this.formType = formType;
         this.InitializeComponent();
      }

      private void MachineConsumptionList_Load(object sender, EventArgs e)
      {
         // With no placeholder new row, every row in the grid is real data, so write_data_to_file
         // never writes an empty trailing row.
         this.dataGridView1.AllowUserToAddRows = false;
         this.dataGridView1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         this.read_data_from_file();
         if (this.formType == "tuketim")
         {
            this.Text = "Makine Güç Tüketimi Tablosu";
         }
         else
         {
            this.dataGridView1.Columns[0].HeaderText = "İşleme Türü";
            this.dataGridView1.Columns[1].HeaderText = "Güç Katsayısı";
            this.Text = "Güç Tüketim Katsayı Tablosu";
         }
         // Translation runs after the branch, so it applies to whichever title and headers that
         // branch left in place.
         this.Text = translate_Lang.translate_to_English(this.Text);
         this.button_consp_add.Text = translate_Lang.translate_to_English(this.button_consp_add.Text);
         this.button_consp_delete.Text = translate_Lang.translate_to_English(this.button_consp_delete.Text);
         this.dataGridView1.Columns[0].HeaderText = translate_Lang.translate_to_English(this.dataGridView1.Columns[0].HeaderText);
         this.dataGridView1.Columns[1].HeaderText = translate_Lang.translate_to_English(this.dataGridView1.Columns[1].HeaderText);
      }

      private void button_consp_ok_Click(object sender, EventArgs e)
      {
         if (this.formType == "tuketim")
         {
            // SelectedRows[0] needs a selected row; FullRowSelect with MultiSelect off gives at
            // most one.
            this.M_textboxharcama.Text = this.dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim();
            string text = this.M_textboxharcama.Text;
            // Assigning a different value raises TextChanged, so cycling through "_" and "0" and
            // back makes the main view's text box raise change events even when the chosen value
            // equals its current text.
            this.M_textboxharcama.Text = "_";
            this.M_textboxharcama.Text = "0";
            this.M_textboxharcama.Text = text;
            this.M_textboxharcama.Text = this.dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim();
         }
         else
         {
            this.M_textboxkatsayi.Text = this.dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim();
            string text = this.M_textboxkatsayi.Text;
            this.M_textboxkatsayi.Text = "_";
            this.M_textboxkatsayi.Text = "0";
            this.M_textboxkatsayi.Text = text;
            this.M_textboxkatsayi.Text = this.dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim();
         }
         // The file is saved only on OK; closing the window any other way discards added, edited
         // or deleted rows.
         this.write_data_to_file();
         this.Close();
      }

      private void button_consp_delete_Click(object sender, EventArgs e)
      {
         // Removal is skipped while only one row remains, so the table cannot be emptied from
         // here.
         if (this.dataGridView1.Rows.Count > 1)
         {
            foreach (DataGridViewRow selectedRow in (BaseCollection)this.dataGridView1.SelectedRows)
               this.dataGridView1.Rows.Remove(selectedRow);
         }
         this.dataGridView1.Refresh();
      }

      private void button_consp_add_Click(object sender, EventArgs e)
      {
         // The new row goes at the top with an empty first cell, so index is always 0.
         this.dataGridView1.Rows.Insert(0, new object[1]{ ""});
         int index = this.dataGridView1.Rows[0].Index;
         this.dataGridView1.CurrentCell = this.dataGridView1.Rows[index].Cells[0];
         string str = "Yeni Makine";
         if (this.formType != "tuketim")
            str = "Yeni İşleme Türü";
         // An empty name is replaced by a default label, which differs by form type.
         if (this.dataGridView1.Rows[index].Cells[0].Value.ToString() == "")
            this.dataGridView1.Rows[index].Cells[0].Value = str;
         this.dataGridView1.Rows[index].Cells[1].Value = "0";
         if (string.IsNullOrEmpty(this.dataGridView1.Rows[index].Cells[0].Value.ToString()) || string.IsNullOrWhiteSpace(this.dataGridView1.Rows[index].Cells[0].Value.ToString()))
            this.dataGridView1.Rows[index].Cells[0].Selected = true;
         else
            this.dataGridView1.Rows[index].Cells[0].Selected = true;
         // BeginEdit(true) selects the cell's text, so typing overwrites the default name.
         this.dataGridView1.BeginEdit(true);
      }

      private void write_data_to_file()
      {
         string path2 = "coefficients.dat";
         if (this.formType == "tuketim")
            path2 = "pconsumption.dat";
         // The file is overwritten, one cell value per line. For example, rows (A, 5) and (B, 7)
         // become the four lines A, 5, B, 7.
         using (TextWriter textWriter = (TextWriter)new StreamWriter(this.userdir + "Norsavik CNC\\" + path2, false))
         {
            foreach (DataGridViewRow row in this.dataGridView1.Rows)
            {
               foreach (DataGridViewCell cell in (BaseCollection)this.dataGridView1.Rows[row.Index].Cells)
                  textWriter.WriteLine(cell.Value);
            }
         }
      }

      private void read_data_from_file()
      {
         string path2 = "coefficients.dat";
         if (this.formType == "tuketim")
            path2 = "pconsumption.dat";
         using (StreamReader streamReader = new StreamReader(this.userdir + "Norsavik CNC\\" + path2, false))
         {
            while (!streamReader.EndOfStream)
            {
               // Each loop pass consumes two lines, a name and then a value, mirroring the layout
               // write_data_to_file produces.
               int index = this.dataGridView1.Rows.Add();
               this.dataGridView1.Rows[index].Cells[0].Value = streamReader.ReadLine().Trim();
               this.dataGridView1.Rows[index].Cells[1].Value = streamReader.ReadLine().Trim();
            }
            streamReader.Close();
            streamReader.Dispose();
         }
      }

      /// <summary>
      /// Releases designer components before the base form's resources.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && this.components != null)
            this.components.Dispose();
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.dataGridView1 = new DataGridView();
         this.button_consp_ok = new Button();
         this.button_consp_add = new Button();
         this.button_consp_delete = new Button();
         this.MakineModeli = new DataGridViewTextBoxColumn();
         this.MakineTuketimi = new DataGridViewTextBoxColumn();
         ((System.ComponentModel.ISupportInitialize)this.dataGridView1).BeginInit();
         this.SuspendLayout();
         this.dataGridView1.AllowUserToResizeRows = false;
         this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dataGridView1.Columns.AddRange((DataGridViewColumn)this.MakineModeli, (DataGridViewColumn)this.MakineTuketimi);
         this.dataGridView1.Location = new Point(13, 12);
         this.dataGridView1.MultiSelect = false;
         this.dataGridView1.Name = "dataGridView1";
         this.dataGridView1.RowHeadersVisible = false;
         this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
         this.dataGridView1.Size = new Size(335, 224);
         this.dataGridView1.TabIndex = 0;
         this.button_consp_ok.Location = new Point(63, 279);
         this.button_consp_ok.Name = "button_consp_ok";
         this.button_consp_ok.Size = new Size(234, 34);
         this.button_consp_ok.TabIndex = 1;
         this.button_consp_ok.Text = "Tamam";
         this.button_consp_ok.UseVisualStyleBackColor = true;
         this.button_consp_ok.Click += new EventHandler(this.button_consp_ok_Click);
         this.button_consp_add.Location = new Point(265, 242);
         this.button_consp_add.Name = "button_consp_add";
         this.button_consp_add.Size = new Size(83, 22);
         this.button_consp_add.TabIndex = 2;
         this.button_consp_add.Text = "Yeni Ekle";
         this.button_consp_add.UseVisualStyleBackColor = true;
         this.button_consp_add.Click += new EventHandler(this.button_consp_add_Click);
         this.button_consp_delete.Location = new Point(176, 242);
         this.button_consp_delete.Name = "button_consp_delete";
         this.button_consp_delete.Size = new Size(83, 22);
         this.button_consp_delete.TabIndex = 3;
         this.button_consp_delete.Text = "Seçimi Kaldır";
         this.button_consp_delete.UseVisualStyleBackColor = true;
         this.button_consp_delete.Click += new EventHandler(this.button_consp_delete_Click);
         this.MakineModeli.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         this.MakineModeli.HeaderText = "Makine";
         this.MakineModeli.Name = "MakineModeli";
         this.MakineTuketimi.HeaderText = "Güç Tüketimi (kWh)";
         this.MakineTuketimi.MinimumWidth = 130;
         this.MakineTuketimi.Name = "MakineTuketimi";
         this.MakineTuketimi.Width = 130;
         this.AutoScaleDimensions = new SizeF(6f, 13f);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.ClientSize = new Size(362, 325);
         this.Controls.Add((Control)this.button_consp_delete);
         this.Controls.Add((Control)this.button_consp_add);
         this.Controls.Add((Control)this.button_consp_ok);
         this.Controls.Add((Control)this.dataGridView1);
         this.FormBorderStyle = FormBorderStyle.FixedDialog;
         this.Name = "MachineConsumptionList";
         this.StartPosition = FormStartPosition.CenterScreen;
         this.Text = "MachineConsumptionList";
         this.Load += new EventHandler(this.MachineConsumptionList_Load);
         ((System.ComponentModel.ISupportInitialize)this.dataGridView1).EndInit();
         this.ResumeLayout(false);
      }
   }

   /// <summary>
   /// Material list dialog: it edits names and densities stored in library.mat and sends the chosen
   /// density and material name back to the main view.
   /// </summary>
   public class malzemelistesi : System.Windows.Forms.Form
   {
      private string maindir = Mastercam.IO.SettingsManager.MainDirectory + "\\chooks\\Ses3000CNC\\";
      private string userdir = Mastercam.IO.SettingsManager.UserDirectory;
      private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer)null;
      private Button button_tamam;
      private DataGridView dataGridView1;
      private Button button1;
      private Button button2;
      private Label label_materialInformation;
      private DataGridViewTextBoxColumn Column1;
      private DataGridViewTextBoxColumn Column2;

      public malzemelistesi()
      {
         this.InitializeComponent();
         this.dataGridView1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         // Control translation runs only for the "EN" language setting; otherwise the designer
         // texts stay as built.
         if (!(CNCReportPlus.Properties.Settings.Default.Language == "EN"))
            return;
         translate_Lang.translateControl_to_English(this);
         this.Text = translate_Lang.translate_to_English(this.Text);
         // The density header is set directly instead of being passed through the translator.
         this.dataGridView1.Columns[1].HeaderText = "Density";
      }

      private void malzemelistesi_Load(object sender, EventArgs e)
      {
         this.dataGridView1.AllowUserToResizeRows = false;
         this.read_data_from_file();
         this.dataGridView1.Columns[0].HeaderText = translate_Lang.translate_to_English(this.dataGridView1.Columns[0].HeaderText);
         this.dataGridView1.Columns[1].HeaderText = translate_Lang.translate_to_English(this.dataGridView1.Columns[1].HeaderText);
         // Tag starts as "empty" from the designer and becomes "ok" when a stored row already
         // matches the current material from globalvars.itemsDict.
         foreach (DataGridViewRow row in this.dataGridView1.Rows)
         {
            if (row.Cells[0].Value.ToString() == globalvars.itemsDict[translate_Lang.translate_to_English("Malzeme")])
               this.dataGridView1.Tag = "ok";
         }
         // Sorting by density, highest first, makes the row selected next the densest material.
         this.dataGridView1.Sort(this.dataGridView1.Columns["Column2"], System.ComponentModel.ListSortDirection.Descending);
         this.dataGridView1.Rows[0].Selected = true;
      }

      private void malzemelistesi_FormClosed(object sender, FormClosedEventArgs e)
      {
      }

      private void button_tamam_Click(object sender, EventArgs e)
      {
         (Application.OpenForms["MainView"].Controls["yogunluk"] as TextBox).Text = this.dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim();
         // The material name is passed through Title_Boxes under the "Malzeme" key.
         new Title_Boxes().set_title_value("Malzeme", this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString().Trim());
         this.write_data_to_file();
         this.Close();
      }

      /// <summary>
      /// The first row added while Tag is not "ok" is filled with the current material name; after
      /// that, new rows get a default name.
      /// </summary>
      private void button1_Click(object sender, EventArgs e)
      {
         this.dataGridView1.Rows.Insert(0, new object[1]{ ""});
         int index = this.dataGridView1.Rows[0].Index;
         this.dataGridView1.CurrentCell = this.dataGridView1.Rows[index].Cells[0];
         // Example: if the loaded file lacks the current material, the first click adds it and
         // sets Tag, and a second click adds a default-named row.
         if (this.dataGridView1.Tag.ToString() != "ok")
         {
            this.dataGridView1.Rows[index].Cells[0].Value = globalvars.itemsDict[translate_Lang.translate_to_English("Malzeme")];
            this.dataGridView1.Tag = "ok";
         }
         else
            this.dataGridView1.Rows[index].Cells[0].Value = translate_Lang.translate_to_English("Yeni Malzeme");
         // A blank name becomes a single space.
         if (this.dataGridView1.Rows[index].Cells[0].Value.ToString() == "")
            this.dataGridView1.Rows[index].Cells[0].Value = " ";
         this.dataGridView1.Rows[index].Cells[1].Value = "0";
         if (string.IsNullOrEmpty(this.dataGridView1.Rows[index].Cells[0].Value.ToString()) || string.IsNullOrWhiteSpace(this.dataGridView1.Rows[index].Cells[0].Value.ToString()))
            this.dataGridView1.Rows[index].Cells[0].Selected = true;
         else
            this.dataGridView1.Rows[index].Cells[0].Selected = true;
         this.dataGridView1.BeginEdit(true);
      }

      private void button2_Click(object sender, EventArgs e)
      {
         // Keeps at least one row, as in the consumption list.
         if (this.dataGridView1.Rows.Count > 1)
         {
            foreach (DataGridViewRow selectedRow in (BaseCollection)this.dataGridView1.SelectedRows)
               this.dataGridView1.Rows.Remove(selectedRow);
         }
         this.dataGridView1.Refresh();
      }

      private void write_data_to_file()
      {
         // Same alternating name/value line layout as the consumption files, overwritten in full
         // on OK.
         using (TextWriter textWriter = (TextWriter)new StreamWriter(this.userdir + "Norsavik CNC\\library.mat", false))
         {
            foreach (DataGridViewRow row in this.dataGridView1.Rows)
            {
               foreach (DataGridViewCell cell in (BaseCollection)this.dataGridView1.Rows[row.Index].Cells)
                  textWriter.WriteLine(cell.Value);
            }
         }
      }

      private void read_data_from_file()
      {
         using (StreamReader streamReader = new StreamReader(this.userdir + "Norsavik CNC\\library.mat", false))
         {
            while (!streamReader.EndOfStream)
            {
               int index = this.dataGridView1.Rows.Add();
               this.dataGridView1.Rows[index].Cells[0].Value = streamReader.ReadLine().Trim();
               float result;
               // A density that does not parse as float is stored as 0, so a bad line yields a
               // zero-density row rather than stopping the load.
               if (float.TryParse(this.convertUnit(streamReader.ReadLine().Trim()), out result))
                  this.dataGridView1.Rows[index].Cells[1].Value = result;
               else
                  this.dataGridView1.Rows[index].Cells[1].Value = 0;
            }
            streamReader.Close();
            streamReader.Dispose();
         }
      }

      /// <summary>
      /// Returns its input unchanged, so densities are parsed exactly as stored.
      /// </summary>
      private string convertUnit(string input)
      {
         return input;
      }

      private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
      {
      }

      private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
      {
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && this.components != null)
            this.components.Dispose();
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.button_tamam = new Button();
         this.dataGridView1 = new DataGridView();
         this.Column1 = new DataGridViewTextBoxColumn();
         this.Column2 = new DataGridViewTextBoxColumn();
         this.button1 = new Button();
         this.button2 = new Button();
         this.label_materialInformation = new Label();
         ((System.ComponentModel.ISupportInitialize)this.dataGridView1).BeginInit();
         this.SuspendLayout();
         this.button_tamam.Location = new Point(95, 467);
         this.button_tamam.Name = "button_tamam";
         this.button_tamam.Size = new Size(234, 34);
         this.button_tamam.TabIndex = 3;
         this.button_tamam.Text = "Tamam";
         this.button_tamam.UseVisualStyleBackColor = true;
         this.button_tamam.Click += new EventHandler(this.button_tamam_Click);
         this.dataGridView1.AllowUserToAddRows = false;
         this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dataGridView1.Columns.AddRange((DataGridViewColumn)this.Column1, (DataGridViewColumn)this.Column2);
         this.dataGridView1.Location = new Point(12, 12);
         this.dataGridView1.MultiSelect = false;
         this.dataGridView1.Name = "dataGridView1";
         this.dataGridView1.RowHeadersVisible = false;
         this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
         this.dataGridView1.Size = new Size(429, 374);
         this.dataGridView1.TabIndex = 0;
         this.dataGridView1.Tag = "empty";
         this.dataGridView1.CellLeave += new DataGridViewCellEventHandler(this.dataGridView1_CellLeave);
         this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
         this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         this.Column1.HeaderText = "Malzeme Adı";
         this.Column1.Name = "Column1";
         this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         this.Column2.HeaderText = "Malzeme Yoğunluğu";
         this.Column2.Name = "Column2";
         this.button1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
         this.button1.Location = new Point(358, 392);
         this.button1.Name = "button1";
         this.button1.Size = new Size(83, 22);
         this.button1.TabIndex = 2;
         this.button1.Text = "Yeni Ekle";
         this.button1.UseVisualStyleBackColor = true;
         this.button1.Click += new EventHandler(this.button1_Click);
         this.button2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
         this.button2.Location = new Point(269, 392);
         this.button2.Name = "button2";
         this.button2.Size = new Size(83, 22);
         this.button2.TabIndex = 1;
         this.button2.Text = "Seçimi Kaldır";
         this.button2.UseVisualStyleBackColor = true;
         this.button2.Click += new EventHandler(this.button2_Click);
         this.label_materialInformation.AutoSize = true;
         this.label_materialInformation.Location = new Point(57, 438);
         this.label_materialInformation.Margin = new Padding(0);
         this.label_materialInformation.Name = "label_materialInformation";
         this.label_materialInformation.Size = new Size(338, 26);
         this.label_materialInformation.TabIndex = 4;
         this.label_materialInformation.Text = "Seçilen malzeme yalnızca oluşturulacak rapor için geçerlidir. Modele \r\nait malzeme seçimini ana uygulama menülerinden gerçekleştirebilirsiniz.";
         this.label_materialInformation.TextAlign = ContentAlignment.MiddleCenter;
         this.label_materialInformation.Visible = false;
         this.AutoScaleDimensions = new SizeF(6f, 13f);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.ClientSize = new Size(453, 513);
         this.Controls.Add((Control)this.label_materialInformation);
         this.Controls.Add((Control)this.dataGridView1);
         this.Controls.Add((Control)this.button2);
         this.Controls.Add((Control)this.button1);
         this.Controls.Add((Control)this.button_tamam);
         this.FormBorderStyle = FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.Name = "malzemelistesi";
         this.StartPosition = FormStartPosition.CenterScreen;
         this.Text = "Malzeme Listesi";
         this.FormClosed += new FormClosedEventHandler(this.malzemelistesi_FormClosed);
         this.Load += new EventHandler(this.malzemelistesi_Load);
         ((System.ComponentModel.ISupportInitialize)this.dataGridView1).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }

   /// <summary>
   /// Small numeric-entry dialog with a read-only label box and an editable value box that starts
   /// at "0".
   /// </summary>
   public class PromptDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private Button btn1;
        private TextBox txtbox1;
        private TextBox txtbox2;

        public PromptDialog()
        {
            InitializeComponent();
            // Focuses the value box, so the user can type as soon as the dialog opens.
            ActiveControl = txtbox2;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter clicks the OK button, and other keys are filtered to a numeric form.
        /// </summary>
        private void txtbox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                // btn1 has DialogResult.OK, so this click both sets the result and closes the
                // dialog.
                btn1.PerformClick();
                return;
            }
            // Digits, control keys such as Backspace, and '.' pass; every other character is
            // dropped.
            if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)) && e.KeyChar != '.')
                e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btn1 = new Button();
            txtbox1 = new TextBox();
            txtbox2 = new TextBox();
            SuspendLayout();
            btn1.DialogResult = DialogResult.OK;
            btn1.Location = new Point(34, 38);
            btn1.Name = "btn1";
            btn1.Size = new Size(200, 38);
            btn1.TabIndex = 0;
            btn1.Text = "Tamam";
            btn1.UseVisualStyleBackColor = true;
            btn1.Click += new EventHandler(button1_Click);
            txtbox1.Location = new Point(34, 12);
            txtbox1.Name = "txtbox1";
            txtbox1.ReadOnly = true;
            txtbox1.Size = new Size(38, 20);
            txtbox1.TabIndex = 1;
            txtbox1.TextAlign = HorizontalAlignment.Right;
            txtbox2.Location = new Point(78, 12);
            txtbox2.Name = "txtbox2";
            txtbox2.Size = new Size(156, 20);
            txtbox2.TabIndex = 2;
            txtbox2.Text = "0";
            txtbox2.KeyPress += new KeyPressEventHandler(txtbox2_KeyPress);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(270, 88);
            Controls.Add(txtbox2);
            Controls.Add(txtbox1);
            Controls.Add(btn1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PromptDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CNC Maliyeti (Maliyet/Saat)";
            ResumeLayout(false);
            PerformLayout();
        }
    }

   /// <summary>
   /// Read-only help window that explains the tool cost table, showing text beside an image.
   /// </summary>
   public class toolCostHelp : System.Windows.Forms.Form
   {
      private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer)null;
      private TextBox textBox_toolcostHelp;
      private Button button_ok;
      private PictureBox pictureBox1;

      public toolCostHelp()
      {
         this.InitializeComponent();
         // Clears the caret selection, so the multiline text does not appear highlighted.
         this.textBox_toolcostHelp.SelectionStart = 0;
         this.textBox_toolcostHelp.SelectionLength = 0;
      }

      private void button_ok_Click(object sender, EventArgs e)
      {
         this.Close();
      }

      private void toolCostHelp_Load(object sender, EventArgs e)
      {
         this.button_ok.Text = translate_Lang.translate_to_English(this.button_ok.Text);
         this.Text = translate_Lang.translate_to_English(this.Text);
         // In English mode the resource text is replaced by a built-in English version; otherwise
         // the text from the resources stays.
         if (CNCReportPlus.Properties.Settings.Default.Language == "EN")
            this.textBox_toolcostHelp.Text = "Tool Cost: Cost corresponding to the tool wear rate\r\n\r\nAdvanced Options:\r\n\r\nTool Price: Tool price value\r\nCorner Life: Maximum wear time (min.) or max. milling channel length (m) allowed for 1 corner of the cutting tool\r\nCorner Count: Number of corners on the used tool\r\nTool Count: Number of tools attached to the tool\r\n\r\nRelated report headers in the 'List Headers' menu:\r\n(CR Tool Price, CR Tool Life, CR Corner Life, CR Corner Count, CR Tool Count, Tool Cost)\r\n\r\nNOTE: If any of the active cells in the row where the edit is made is left blank, the row where the cell is located is not included in the calculation.";
         // Clears the selection again after the text may have been replaced.
         this.textBox_toolcostHelp.Select(0, 0);
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && this.components != null)
            this.components.Dispose();
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (CNCReportPlus.Views.toolCostHelp));
         this.textBox_toolcostHelp = new TextBox();
         this.button_ok = new Button();
         this.pictureBox1 = new PictureBox();
         ((System.ComponentModel.ISupportInitialize) this.pictureBox1).BeginInit();
         this.SuspendLayout();
         this.textBox_toolcostHelp.Location = new Point(12, 12);
         this.textBox_toolcostHelp.Multiline = true;
         this.textBox_toolcostHelp.Name = "textBox_toolcostHelp";
         this.textBox_toolcostHelp.ReadOnly = true;
         this.textBox_toolcostHelp.Size = new Size(349, 240);
         this.textBox_toolcostHelp.TabIndex = 12;
         this.textBox_toolcostHelp.Text = componentResourceManager.GetString("textBox_toolcostHelp.Text");
         this.button_ok.Location = new Point(12, 258);
         this.button_ok.Name = "button_ok";
         this.button_ok.Size = new Size(674, 48);
         this.button_ok.TabIndex = 13;
         this.button_ok.Text = "Tamam";
         this.button_ok.UseVisualStyleBackColor = true;
         this.button_ok.Click += new EventHandler(this.button_ok_Click);
         this.pictureBox1.Image = (Image) CNCReportPlus.Properties.Resources.toolhelp;
         this.pictureBox1.Location = new Point(367, 12);
         this.pictureBox1.Name = "pictureBox1";
         this.pictureBox1.Size = new Size(319, 240);
         this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
         this.pictureBox1.TabIndex = 14;
         this.pictureBox1.TabStop = false;
         this.AutoScaleDimensions = new SizeF(6f, 13f);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.ClientSize = new Size(698, 318);
         this.Controls.Add((Control) this.pictureBox1);
         this.Controls.Add((Control) this.button_ok);
         this.Controls.Add((Control) this.textBox_toolcostHelp);
         this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "toolCostHelp";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = FormStartPosition.CenterScreen;
         this.Text = "Takım maliyeti tablosu hakkında";
         this.TopMost = true;
         this.Load += new EventHandler(this.toolCostHelp_Load);
         ((System.ComponentModel.ISupportInitialize) this.pictureBox1).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
