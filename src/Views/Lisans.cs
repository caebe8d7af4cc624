/*
 * Shows a machine code returned by the HDID call in a read-only box and chooses its status line
 * from globalvars.exit_lic. It runs translation only after all its texts are set. A button copies
 * the code to the clipboard. A second button lets the user pick a file and copies it over a fixed
 * file name in SettingsManager.UserDirectory, reporting success or failure in a message box. A
 * link label starts an external address.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Mastercam.IO;

namespace CNCReportPlus.Views
{
    /// <summary>
    /// Licence dialog: shows this machine's product licence code, installs a licence file and
    /// links to purchase and support.
    /// </summary>
    public class Lisans : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label_code;
        private TextBox textBox_code;
        private Button button_copy;
        private Button button_load;
        private Label label_state;
        private LinkLabel linkLabel_buy;
        /// <summary>
        /// The filter has two entries: the first lists only files with the licence extension, and
        /// the second lists all files.
        /// </summary>
        private OpenFileDialog openFileDialog1;

        public Lisans()
        {
            InitializeComponent();
            // The copy button puts exactly this text on the clipboard.
            textBox_code.Text = Norsavikcnc.HDID(true);
            // Opened from the dialog's toolbar the licence is in force; opened by a failed check
            // it is not.
            label_state.Text = globalvars.exit_lic ? "Bu ürün için geçerli bir lisans bulunamadı" : "Lisans Etkin";
            // Runs after label_state has its text, so the status line is set before translation.
            // The window caption is translated by a separate call.
            translate_Lang.translateControl_to_English(this);
            Text = translate_Lang.translate_to_English(Text);
        }

        private void button_copy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(textBox_code.Text);
        }

        private void button_load_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog installs nothing and shows no message.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                installLicense(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// The chosen file becomes the licence file the dialog reads at its next start.
        /// </summary>
        private void installLicense(string file)
        {
            try
            {
                // Overwrite is true, so an existing licence file is replaced. The target path is
                // built by plain concatenation, so UserDirectory must end with a path separator.
                File.Copy(file, SettingsManager.UserDirectory + "license.NorsavikCNC", true);
                MessageBox.Show(translate_Lang.translate_to_English("Lisans yükleme işlemi tamamlandı."));
            }
            catch (Exception ex)
            {
                // Any copy failure, such as a missing source, denied access or a bad path, is
                // shown with the exception message rather than thrown, and nothing is retried.
                MessageBox.Show(translate_Lang.translate_to_English("Hata: Lisans dosyası yüklenemedi.") + "\n" + ex.Message);
            }
        }

        private void linkLabel_buy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.norsavik.com/iletisim/");
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so disposal rests on base.Dispose.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label_code = new Label();
            textBox_code = new TextBox();
            button_copy = new Button();
            button_load = new Button();
            label_state = new Label();
            linkLabel_buy = new LinkLabel();
            openFileDialog1 = new OpenFileDialog();
            SuspendLayout();
            label_code.AutoSize = true;
            label_code.Location = new Point(12, 15);
            label_code.Name = "label_code";
            label_code.Text = "Ürün Lisans Kodu:";
            textBox_code.Location = new Point(12, 34);
            textBox_code.Name = "textBox_code";
            textBox_code.ReadOnly = true;
            textBox_code.Size = new Size(250, 20);
            button_copy.Location = new Point(268, 32);
            button_copy.Name = "button_copy";
            button_copy.Size = new Size(130, 24);
            button_copy.Text = "Panoya Kopyala";
            button_copy.UseVisualStyleBackColor = true;
            button_copy.Click += new EventHandler(button_copy_Click);
            button_load.Location = new Point(12, 66);
            button_load.Name = "button_load";
            button_load.Size = new Size(386, 30);
            button_load.Text = "Lisans Dosyası Yükle";
            button_load.UseVisualStyleBackColor = true;
            button_load.Click += new EventHandler(button_load_Click);
            label_state.AutoSize = true;
            label_state.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            label_state.Location = new Point(12, 106);
            label_state.Name = "label_state";
            linkLabel_buy.Location = new Point(12, 128);
            linkLabel_buy.Name = "linkLabel_buy";
            linkLabel_buy.Size = new Size(386, 30);
            linkLabel_buy.Text = "Satın alma işlemleri, teknik destek ve 7 günlük ücretsiz deneme lisansı için tıklayın";
            linkLabel_buy.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel_buy_LinkClicked);
            openFileDialog1.Filter = "License|*.NorsavikCNC|*.*|*.*";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(410, 166);
            Controls.Add(label_code);
            Controls.Add(textBox_code);
            Controls.Add(button_copy);
            Controls.Add(button_load);
            Controls.Add(label_state);
            Controls.Add(linkLabel_buy);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Lisans";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Lisans";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
