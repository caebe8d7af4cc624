using System;
using System.Drawing;
using System.Windows.Forms;

namespace CNCReportPlus.Views
{
    /// <summary>
    /// Currency converter: an amount converted between ₺, $ and € at the rates of the cost page
    /// (lira per dollar and lira per euro).
    /// </summary>
    public class form_kurdonusum : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox textBox_amount;
        private ComboBox comboBox_from;
        private ComboBox comboBox_to;
        private TextBox textBox_result;
        private Label label_arrow;

        public form_kurdonusum()
        {
            InitializeComponent();
            comboBox_from.SelectedIndex = 1;
            comboBox_to.SelectedIndex = 0;
        }

        /// <summary>
        /// Lira per one unit of the currency; a rate that is not set gives 0.
        /// </summary>
        private static double rate(string currency)
        {
            string box = currency == "$" ? "textBox_c_dolar" : currency == "€" ? "textBox_c_euro" : null;
            if (box == null)
                return 1;
            double.TryParse(Application.OpenForms["MainView"].Controls[box].Text, out double value);
            return value;
        }

        private void convert(object sender, EventArgs e)
        {
            double.TryParse(textBox_amount.Text, out double amount);
            double to = rate(comboBox_to.Text);
            textBox_result.Text = to == 0 ? "0" : Math.Round(amount * rate(comboBox_from.Text) / to, 2).ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            textBox_amount = new TextBox();
            comboBox_from = new ComboBox();
            comboBox_to = new ComboBox();
            textBox_result = new TextBox();
            label_arrow = new Label();
            SuspendLayout();
            textBox_amount.Location = new Point(12, 12);
            textBox_amount.Name = "textBox_amount";
            textBox_amount.Size = new Size(90, 20);
            textBox_amount.Text = "1";
            textBox_amount.TextAlign = HorizontalAlignment.Right;
            textBox_amount.TextChanged += new EventHandler(convert);
            comboBox_from.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_from.Items.AddRange(new object[] { "₺", "$", "€" });
            comboBox_from.Location = new Point(108, 12);
            comboBox_from.Name = "comboBox_from";
            comboBox_from.Size = new Size(45, 21);
            comboBox_from.SelectedIndexChanged += new EventHandler(convert);
            label_arrow.AutoSize = true;
            label_arrow.Location = new Point(160, 15);
            label_arrow.Name = "label_arrow";
            label_arrow.Text = "=";
            textBox_result.Location = new Point(178, 12);
            textBox_result.Name = "textBox_result";
            textBox_result.ReadOnly = true;
            textBox_result.Size = new Size(90, 20);
            textBox_result.TextAlign = HorizontalAlignment.Right;
            comboBox_to.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_to.Items.AddRange(new object[] { "₺", "$", "€" });
            comboBox_to.Location = new Point(274, 12);
            comboBox_to.Name = "comboBox_to";
            comboBox_to.Size = new Size(45, 21);
            comboBox_to.SelectedIndexChanged += new EventHandler(convert);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(331, 45);
            Controls.Add(textBox_amount);
            Controls.Add(comboBox_from);
            Controls.Add(label_arrow);
            Controls.Add(textBox_result);
            Controls.Add(comboBox_to);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "form_kurdonusum";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "₺ $ €";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
