namespace CNCReportPlus.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string adet {
            get {
                return ((string)(this["adet"]));
            }
            set {
                this["adet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cb_advTool {
            get {
                return ((bool)(this["cb_advTool"]));
            }
            set {
                this["cb_advTool"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cb_bekleme {
            get {
                return ((bool)(this["cb_bekleme"]));
            }
            set {
                this["cb_bekleme"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cb_diger {
            get {
                return ((bool)(this["cb_diger"]));
            }
            set {
                this["cb_diger"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cb_hazirlik {
            get {
                return ((bool)(this["cb_hazirlik"]));
            }
            set {
                this["cb_hazirlik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cb_landscape {
            get {
                return ((bool)(this["cb_landscape"]));
            }
            set {
                this["cb_landscape"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cb_prev_at_top {
            get {
                return ((bool)(this["cb_prev_at_top"]));
            }
            set {
                this["cb_prev_at_top"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cb_toolpreviews {
            get {
                return ((bool)(this["cb_toolpreviews"]));
            }
            set {
                this["cb_toolpreviews"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Manuel Giriş%")]
        public string cbox_customer {
            get {
                return ((string)(this["cbox_customer"]));
            }
            set {
                this["cbox_customer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Makine Adı%")]
        public string cbox_drawing {
            get {
                return ((string)(this["cbox_drawing"]));
            }
            set {
                this["cbox_drawing"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Malzeme%")]
        public string cbox_not1 {
            get {
                return ((string)(this["cbox_not1"]));
            }
            set {
                this["cbox_not1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Kütük Ölçüleri%")]
        public string cbox_not2 {
            get {
                return ((string)(this["cbox_not2"]));
            }
            set {
                this["cbox_not2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tarih%")]
        public string cbox_not3 {
            get {
                return ((string)(this["cbox_not3"]));
            }
            set {
                this["cbox_not3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Kullanıcı%")]
        public string cbox_programmer {
            get {
                return ((string)(this["cbox_programmer"]));
            }
            set {
                this["cbox_programmer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MC-Dosyası%")]
        public string cbox_projection {
            get {
                return ((string)(this["cbox_projection"]));
            }
            set {
                this["cbox_projection"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Post%")]
        public string cbox_revision {
            get {
                return ((string)(this["cbox_revision"]));
            }
            set {
                this["cbox_revision"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int cbs_toollist {
            get {
                return ((int)(this["cbs_toollist"]));
            }
            set {
                this["cbs_toollist"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkbox_CBBox {
            get {
                return ((bool)(this["checkbox_CBBox"]));
            }
            set {
                this["checkbox_CBBox"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool checkbox_excel {
            get {
                return ((bool)(this["checkbox_excel"]));
            }
            set {
                this["checkbox_excel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool checkbox_html {
            get {
                return ((bool)(this["checkbox_html"]));
            }
            set {
                this["checkbox_html"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkbox_maliyet_raporu {
            get {
                return ((bool)(this["checkbox_maliyet_raporu"]));
            }
            set {
                this["checkbox_maliyet_raporu"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool checkbox_minbbox {
            get {
                return ((bool)(this["checkbox_minbbox"]));
            }
            set {
                this["checkbox_minbbox"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkbox_multibody {
            get {
                return ((bool)(this["checkbox_multibody"]));
            }
            set {
                this["checkbox_multibody"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool checkbox_pdf {
            get {
                return ((bool)(this["checkbox_pdf"]));
            }
            set {
                this["checkbox_pdf"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkbox_RBBox {
            get {
                return ((bool)(this["checkbox_RBBox"]));
            }
            set {
                this["checkbox_RBBox"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool checkboxmaliyetsaat {
            get {
                return ((bool)(this["checkboxmaliyetsaat"]));
            }
            set {
                this["checkboxmaliyetsaat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool checkboxmatmaliyet {
            get {
                return ((bool)(this["checkboxmatmaliyet"]));
            }
            set {
                this["checkboxmatmaliyet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool checkboxtakimmaliyet {
            get {
                return ((bool)(this["checkboxtakimmaliyet"]));
            }
            set {
                this["checkboxtakimmaliyet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("₺")]
        public string Currency {
            get {
                return ((string)(this["Currency"]));
            }
            set {
                this["Currency"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.ecb.europa.eu/stats/eurofxref/eurofxref-daily.xml")]
        public string CurrencyFeed {
            get {
                return ((string)(this["CurrencyFeed"]));
            }
            set {
                this["CurrencyFeed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(",Operasyon Numarası,Operasyon Adı,Takım Numarası,Takım Adı,Takım Çapı,İş Mili Hızı,İlerleme Hızı,Süre")]
        public string datagridviewitems {
            get {
                return ((string)(this["datagridviewitems"]));
            }
            set {
                this["datagridviewitems"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string Dolar {
            get {
                return ((string)(this["Dolar"]));
            }
            set {
                this["Dolar"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string Euro {
            get {
                return ((string)(this["Euro"]));
            }
            set {
                this["Euro"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FirstTimeRunning {
            get {
                return ((bool)(this["FirstTimeRunning"]));
            }
            set {
                this["FirstTimeRunning"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool htmllogo_on {
            get {
                return ((bool)(this["htmllogo_on"]));
            }
            set {
                this["htmllogo_on"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool images_on {
            get {
                return ((bool)(this["images_on"]));
            }
            set {
                this["images_on"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EN")]
        public string Language {
            get {
                return ((string)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(",Açıklama,Takım Köşe Yarıçapı,Tutucu Adı,Takım MFG Kodu,Dalma Hızı,Geri Çekme Hızı,Derinlik,Yanal Adım,Bırakılan Pay-XY,Bırakılan Pay-Z,Soğutucu,WCS Düzlemi,Takım Düzlemi,Makine Grubu")]
        public string listitems {
            get {
                return ((string)(this["listitems"]));
            }
            set {
                this["listitems"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string maliyet_saat {
            get {
                return ((string)(this["maliyet_saat"]));
            }
            set {
                this["maliyet_saat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string malzeme_maliyet {
            get {
                return ((string)(this["malzeme_maliyet"]));
            }
            set {
                this["malzeme_maliyet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("₺")]
        public string parabirimi {
            get {
                return ((string)(this["parabirimi"]));
            }
            set {
                this["parabirimi"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("₺")]
        public string parabirimkg {
            get {
                return ((string)(this["parabirimkg"]));
            }
            set {
                this["parabirimkg"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("₺")]
        public string parabirimt {
            get {
                return ((string)(this["parabirimt"]));
            }
            set {
                this["parabirimt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool partimage_on {
            get {
                return ((bool)(this["partimage_on"]));
            }
            set {
                this["partimage_on"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("empty")]
        public string reportfiledir {
            get {
                return ((string)(this["reportfiledir"]));
            }
            set {
                this["reportfiledir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("excel_report.xlsx")]
        public string rpxfilebox {
            get {
                return ((string)(this["rpxfilebox"]));
            }
            set {
                this["rpxfilebox"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string takim_maliyet {
            get {
                return ((string)(this["takim_maliyet"]));
            }
            set {
                this["takim_maliyet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string tb_aylikmesai {
            get {
                return ((string)(this["tb_aylikmesai"]));
            }
            set {
                this["tb_aylikmesai"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CNC Reports+")]
        public string tb_baslikastext {
            get {
                return ((string)(this["tb_baslikastext"]));
            }
            set {
                this["tb_baslikastext"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string tb_bekleme {
            get {
                return ((string)(this["tb_bekleme"]));
            }
            set {
                this["tb_bekleme"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string tb_brutmaas {
            get {
                return ((string)(this["tb_brutmaas"]));
            }
            set {
                this["tb_brutmaas"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string tb_diger {
            get {
                return ((string)(this["tb_diger"]));
            }
            set {
                this["tb_diger"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string tb_efiyat {
            get {
                return ((string)(this["tb_efiyat"]));
            }
            set {
                this["tb_efiyat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string tb_eharcama {
            get {
                return ((string)(this["tb_eharcama"]));
            }
            set {
                this["tb_eharcama"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string tb_ekatsayi {
            get {
                return ((string)(this["tb_ekatsayi"]));
            }
            set {
                this["tb_ekatsayi"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("₺")]
        public string tb_eparabirim {
            get {
                return ((string)(this["tb_eparabirim"]));
            }
            set {
                this["tb_eparabirim"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string tb_freetimecost {
            get {
                return ((string)(this["tb_freetimecost"]));
            }
            set {
                this["tb_freetimecost"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string tb_hazirlik {
            get {
                return ((string)(this["tb_hazirlik"]));
            }
            set {
                this["tb_hazirlik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("₺")]
        public string tb_iscilikparabirim {
            get {
                return ((string)(this["tb_iscilikparabirim"]));
            }
            set {
                this["tb_iscilikparabirim"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("₺")]
        public string tb_masspb {
            get {
                return ((string)(this["tb_masspb"]));
            }
            set {
                this["tb_masspb"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string tb_saatucret {
            get {
                return ((string)(this["tb_saatucret"]));
            }
            set {
                this["tb_saatucret"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public string tbar_imgSize {
            get {
                return ((string)(this["tbar_imgSize"]));
            }
            set {
                this["tbar_imgSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string textbox_beklemesaatmaliyet {
            get {
                return ((string)(this["textbox_beklemesaatmaliyet"]));
            }
            set {
                this["textbox_beklemesaatmaliyet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NorsavikCNC.png")]
        public string textbox_title_image {
            get {
                return ((string)(this["textbox_title_image"]));
            }
            set {
                this["textbox_title_image"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("mm")]
        public string unit {
            get {
                return ((string)(this["unit"]));
            }
            set {
                this["unit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string User1 {
            get {
                return ((string)(this["User1"]));
            }
            set {
                this["User1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.0.0.0")]
        public string Version {
            get {
                return ((string)(this["Version"]));
            }
            set {
                this["Version"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7850")]
        public string yogunluk {
            get {
                return ((string)(this["yogunluk"]));
            }
            set {
                this["yogunluk"] = value;
            }
        }
    }
}
