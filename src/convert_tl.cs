/*
 * Fetches the currency feed named in settings and turns the TRY rate in it into a two-decimal
 * string. toUSD divides the TRY rate by the USD rate, and toEUR returns the TRY rate as published.
 * Both load the XML, hand it to currencyExchange, and on any exception show a message and return
 * "0". currencyExchange also returns "0" when either rate fails to parse.
 */
using System;
using System.Xml;
using System.Globalization;
using System.Windows.Forms;

namespace CNCReportPlus
{
    class convert_tl
    {
        public string toUSD(string value)
        {
            try
            {
                // The feed named by the CurrencyFeed setting (the ECB daily file by default) is read
                // on each call, so each conversion reflects the latest published day.
                string xmlUrl = Properties.Settings.Default.CurrencyFeed;
                XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Load fetches and parses the feed; a network or XML failure throws here and is
                // caught below.
                xmlDoc.Load(xmlUrl);

                // Passing true makes currencyExchange also read the USD rate and divide by it.
                return currencyExchange(xmlDoc, true);

            }
            catch (Exception e)
            {
                MessageBox.Show(translate_Lang.translate_to_English("USD - TRY kur dönüşüm değeri alınamadı. Lütfen internet bağlantınızı kontrol edin."));

            }
            return "0";
        }

        public string toEUR(string value)
        {

            string xmlUrl = Properties.Settings.Default.CurrencyFeed; // XML dosyasının URL'si
            XmlDocument xmlDoc = new System.Xml.XmlDocument();
            try
            {
                xmlDoc.Load(xmlUrl);
                // Passing false leaves the USD divisor at "1", so the result is the TRY rate
                // itself, formatted to two decimals.
                return currencyExchange(xmlDoc, false);
            }
            catch (Exception e)
            {
                MessageBox.Show(translate_Lang.translate_to_English("EUR - TRY kur dönüşüm değeri alınamadı. Lütfen internet bağlantınızı kontrol edin."));

            }
            return "0";
        }

        /// <summary>
        /// Reads rates by plain text splitting of the whole XML rather than by walking nodes. For
        /// each currency it takes the text after the first occurrence of the code and cuts it at
        /// the first "/". It then drops every character that is not a digit, '.' or ','. result_USD
        /// starts at "1", so when toUSD is false the division leaves the TRY rate unchanged.
        /// </summary>
        public string currencyExchange(XmlDocument xmlDoc, bool toUSD)
        {

            string value_USD = "1";
            string value_TRY = "";
            string result_TRY = "";
            string result_USD = "1";
            if (toUSD)
            {
                // If the XML contains no "USD", index [1] is out of range and the exception
                // reaches the caller's catch.
                string aranan_para_birimi_US = xmlDoc.InnerXml.Split(new string[] { "USD" }, StringSplitOptions.None)[1];

                value_USD = aranan_para_birimi_US.ToLower().Split(new string[] { "=" }, StringSplitOptions.None)[1];
                // Example: if the text after "USD" begins with ' rate='1.25'/>, the part before
                // "/" is ' rate='1.25', and the loop below strips it down to 1.25.
                value_USD = aranan_para_birimi_US.ToLower().Split(new string[] { "/" }, StringSplitOptions.None)[0];

                result_USD = value_USD;

                foreach (char item in value_USD)
                {
                    if (!Char.IsDigit(item) && item != '.' && item != ',')
                    {
                        result_USD = result_USD.Replace(item.ToString(), "");
                    }
                }

            }


            // Same extraction for TRY, from the first occurrence of "TRY" in the XML.
            string aranan_para_birimi = xmlDoc.InnerXml.Split(new string[] { "TRY" }, StringSplitOptions.None)[1];
            value_TRY = aranan_para_birimi.ToLower().Split(new string[] { "=" }, StringSplitOptions.None)[1];
            value_TRY = aranan_para_birimi.ToLower().Split(new string[] { "/" }, StringSplitOptions.None)[0];
            result_TRY = value_TRY;

            foreach (char item in value_TRY)
            {
                if (!Char.IsDigit(item) && item != '.' && item != ',')
                {
                    result_TRY = result_TRY.Replace(item.ToString(), "");
                }
            }

            double value_TRY_double;
            double value_USD_double;
            // Elde edilen değeri kullanmak için
            if (Double.TryParse(result_TRY, NumberStyles.Float, CultureInfo.InvariantCulture, out value_TRY_double)
                && Double.TryParse(result_USD, NumberStyles.Float, CultureInfo.InvariantCulture, out value_USD_double))
            {

                // Example: TRY 35.00 and USD 1.25 give 28.00. "F2" formats with the current
                // culture, so the decimal separator may differ from the invariant '.' used when
                // parsing.
                return (value_TRY_double / value_USD_double).ToString("F2"); ;


            }

            // Reached when either string fails invariant parsing, for example one left empty or
            // still holding a ',', which NumberStyles.Float does not accept.
            return "0";
        }
    }
}
