using System;
using System.Windows.Forms;
using CNCReportPlus.Views;

namespace CNCReportPlus
{
    public partial class MainView : Form
    {
        /// <summary>
        /// Measures the selected solids anew (stockVolume -1 in yogunluk_TextChanged).
        /// </summary>
        private void button_selBody_Click(object sender, EventArgs e)
        {
            measureStock(-1);
        }

        /// <summary>
        /// Measures every shown solid anew (stockVolume -2 in yogunluk_TextChanged).
        /// </summary>
        private void button_Sel_All_Click(object sender, EventArgs e)
        {
            measureStock(-2);
        }

        private void measureStock(int solids)
        {
            // A new measurement replaces the stock solid of an earlier one.
            globalvars.onlyGetDims = false;
            globalvars.stockVolume = solids;
            string density = yogunluk.Text;
            yogunluk.Text = density + "0";
            yogunluk.Text = density;
        }

        private void button_C_oranguncelle_Click(object sender, EventArgs e)
        {
            convert_tl rates = new convert_tl();
            textBox_c_dolar.Text = rates.toUSD(textBox_c_dolar.Text);
            textBox_c_euro.Text = rates.toEUR(textBox_c_euro.Text);
        }

        private void button_consumpList_Click(object sender, EventArgs e)
        {
            new MachineConsumptionList("tuketim").ShowDialog();
        }

        private void button_katsayilistesi_Click(object sender, EventArgs e)
        {
            new MachineConsumptionList("katsayi").ShowDialog();
        }

        /// <summary>
        /// The chosen currency becomes the report's currency and every currency box shows it.
        /// </summary>
        private void radioButton_Currency_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton currency = (RadioButton)sender;
            if (!currency.Checked)
            {
                return;
            }
            // The saved symbols follow too, as retrievesettings shows them after MainView_Load.
            Properties.Settings.Default.Currency = Properties.Settings.Default.parabirimi = Properties.Settings.Default.parabirimkg = Properties.Settings.Default.parabirimt =
                Properties.Settings.Default.tb_eparabirim = Properties.Settings.Default.tb_iscilikparabirim = Properties.Settings.Default.tb_masspb = currency.Text;
            foreach (TextBox box in new[] { parabirim, parabirimKG, parabirimT, TextBox5, textBox_iscilikparabirim, textBox_masspb, textBox_duraklamapb, textBox_eparabirim })
            {
                box.Text = currency.Text;
            }
        }

        /// <summary>
        /// With a gross salary and the monthly hours, the labour rate is salary per hour.
        /// </summary>
        private void textBox_brutmaas_TextChanged(object sender, EventArgs e)
        {
            if (double.TryParse(textBox_brutmaas.Text, out double salary) && double.TryParse(textBox_aylikmesai.Text, out double hours) && salary > 0 && hours > 0)
            {
                textBox_saatucret.Text = Math.Round(salary / hours, 2).ToString();
            }
        }
    }
}
