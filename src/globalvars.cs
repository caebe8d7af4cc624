using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CNCReportPlus
{
    /// <summary>
    /// State shared by the dialog, its pages and the report writers.
    /// </summary>
    public static class globalvars
    {
        public static bool MR;
        public static bool exit_lic;
        public static bool onlyGetDims;

        public static string UNITS = "mm";
        public static string days = "";
        public static string adet = "1";
        public static string rpxfilepath = "";
        public static string excelfilepath = "";
        public static string imagepath = "";
        public static string totaltime = "";
        public static string freetimeCost = "";

        public static double stockVolume;
        public static double volumeGlobal;
        public static double hazirlik_cost;
        public static double bekleme_cost;
        public static double totalcost;
        public static double masscost;
        public static double tool_list_costS;

        /// <summary>
        /// Cycle time of the report in seconds.
        /// </summary>
        public static int timeINT;
        /// <summary>
        /// Waiting and setup times of the report in minutes.
        /// </summary>
        public static int var_bekleme_maliyet;
        public static int var_hazirlik_maliyet;

        public static Dictionary<string, string> dlgitems = new Dictionary<string, string>();
        public static Dictionary<string, string> itemsDict = new Dictionary<string, string>();
        /// <summary>
        /// Report header (Turkish) to the setup-sheet element it reads, one "header,element" line
        /// each in the list resource.
        /// </summary>
        public static Dictionary<string, string> parameters = Encoding.UTF8.GetString(Properties.Resources.list)
            .Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries)
            .Select(line => line.Split(','))
            .ToDictionary(pair => pair[0].Trim(), pair => pair[1].Trim());
        public static List<KeyValuePair<string, string>> html_maliyet_listesi = new List<KeyValuePair<string, string>>();
        public static List<string> xmlpathS = new List<string>();
        public static List<double> tool_list_cost = new List<double>();
        public static List<int> MachineGroupIDs = new List<int>();
    }
}
