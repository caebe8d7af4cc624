/*
 * Formats a numeric string by rounding it to the decimal places read from the Mastercam
 * configuration file, defaulting to three, with whole results given a trailing ".0".
 */
using System;
using System.Linq;

namespace CNCReportPlus {
    public static class StringExtension {
        public static string addZero(this string input) {
            var digits = "";
            int decimalPoint = 3;
            using (var file = new System.IO.StreamReader(Mastercam.Support.Configuration.ConfigurationFilename)) {
                string line;
                while ((line = file.ReadLine()) != null) {
                    if (line.Contains(". Number of places after decimal")) {
                        // The file is reread on every call, and the last matching line wins,
                        // taking its text after the first '?'.
                        digits = line.Split('?')[1].Trim();
                    }
                }
            }
            if (int.TryParse(digits, out int res)) {
                decimalPoint = res;
            }
            if (string.IsNullOrEmpty(input)) {
                return input;
            }
            if (double.TryParse(input, out double number)) {
                string temp = Math.Round(number, decimalPoint).ToString();
                // Whole results such as "4" (3.7 at zero places) become "4.0"; any other result
                // has its trailing zeros trimmed.
                if (temp.TrimStart('-').All(char.IsDigit))
                    temp += ".0";
                else
                    temp = temp.TrimEnd('0');
                return temp;
            } else {
                return input;
            }

        }
    }
}
