/*
 * Translates interface text between Turkish and English using one static Turkish-to-English table.
 * Forward lookups go by dictionary key. Backward lookups scan the table for a matching English
 * value and return its Turkish key. Two recursive walkers apply either direction to every nested
 * child of a Windows Forms control, skipping any control whose name contains "_value" together
 * with its subtree. The forward path also rewrites kg, m3 and kg/m3 to imperial units whenever
 * Mastercam reports a non-metric setting, and the backward path does not reverse that rewrite.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace CNCReportPlus
{
    /// <summary>
    /// Holds no instance state: every member is static and shares the words table, so no setup or
    /// call order is needed beyond the type's static initialization.
    /// </summary>
    class translate_Lang
    {

        /// <summary>
        /// Maps Turkish interface strings to English. Lookups use the default comparer, so keys
        /// match only exactly: case, trailing colons or spaces, and the difference between \r\n and
        /// \n line breaks all count, which is why pairs like "(mutlak)" and "(Mutlak)" are listed
        /// separately. A repeated key makes the initializer's Add throw when the type is first
        /// used. English values may repeat; forward lookups don't care, but reverse lookups cannot
        /// tell such keys apart. Placeholders such as {0} stay the same on both sides. The table is
        /// public and mutable, so any change affects both directions for all later calls.
        /// </summary>
        public static Dictionary<string, string> words = new Dictionary<string, string>{
            {"Maliyet raporu özelliği kurulu lisans için geçerli değil. Detaylı bilgi ve yükseltme işlemi için Norsavik CNC iletişim sayfasını ziyaret etmek ister misiniz?", "Costing feature is not included in your current license. For more information or to upgrade, please contact us. Do you want to visit Norsavik CNC website for contact information?" },
            {"Yükseltme gerekiyor","Upgrade Required" },
            {"Kur Oranlarını\r\nGüncelle","Update Currency Rates"},
            {"Yeni Malzeme","New Material"},
            {"Satın alma işlemleri, teknik destek ve 7 günlük ücretsiz deneme lisansı için tıklayın","Click for purchasing, technical support, and a 7-day free trial license"},
            {"İgili rapor başlıkları: TM Uç Fiyatı, TM Köşe Ömrü, TM Köşe Sayısı, TM Uç Sayısı, Takım Maliyeti", "Related report headers: CR Number of Tool Inserts, CR Tool Cost, CR Tool Insert Cost, CR Tool Life, CR...."},
            {"İgili rapor başlıkları: TM Takım Ömrü, TM Takım Fiyatı, Takım Maliyeti", "Related report headers: CR Number of Tool Inserts, CR Tool Cost, CR Tool Insert Cost, CR Tool Life, CR...."},
            {"Elektrik Maliyeti", "Electricity Cost" },
            {"Üretim Adedi", "Amount of Production" },
            {"Malzeme Maliyeti", "Material Cost" },
            {"Malzeme\r\nMaliyeti/kg", "Material\r\nCost/kg" },
            {"Malzeme\r\nMaliyeti/lb", "Material\r\nCost/lb" },
            {"Durakl.Maliyeti/Saat:" , "Idle Cost per Hour:" },
            {"Bekleme Maliyeti", "Waiting Cost" },
            {"Duraklama Süresi:", "Idle Time:" },
            {"Duraklama Süresi", "Idle Time" },
            {"Durakl. Süresi:", "Idle Time:" },
            {"Durakl. Süresi", "Idle Time" },
            {"Duraklama Maliyeti/Saat", "Idle Cost/Hour" },
            {"Hazırlık Maliyeti", "Preparation Cost" },
            {"CNC Maliyeti", "CNC Cost" },
            {"CNC\r\nMaliyeti/Saat", "CNC\r\nCost/hour" },
            {"CNC İşleme Süresi", "CNC Cycle Time" },
            {"CNC İşl. Süresi", "CNC Cycle Time" },
            {"CNC İşl. Süresi:", "CNC Cycle Time:" },
            {"Toplam Süre", "Total Time" },
            {"Takım ve Takım Yolu Önizlemeleri", "Tool and Tool Path Previews" },
            {"Takım Yolu", "Tool Path" },
            {"İgili rapor başlıkları:", "Related report headers:" },
            {"CNC İşleme Maliyeti/Saat", "CNC Cost/hour" },
            {"Malzeme Maliyeti/kg", "Material Cost/kg" },
            {"Malzeme Maliyeti/lb", "Material Cost/lb" },
            {"Elektrik Maliyeti/kWh", "Electricity Cost/kWh" },
            {"İşçilik Bedeli/Saat", "Labor Cost/hour" },
            {"İşçilik Bedeli", "Labor Cost" },
            {"xToplam Maliyet", "xTotal Cost" },
            {"xToplam Süre", "xTotal Time" },
            {"Hazrl. Maliyeti", "Prep. Cost" },
            {"Kütük Kütlesi", "Stock Mass" },
            {"Kütük Hacmi", "Stock Volume" },
            {"Etkin Tüketim", "Effective Elect. Consump." },
            {"Bekl. Maliyeti", "Waiting Cost" },
            {"RAPOR BİLGİSİ","GENERAL INFORMATION" },
            {"MALİYET RAPORU", "COSTING REPORT" },
            {"PARÇA ÖNİZLEME", "PREVIEW" },
            {"TM Uç Maliyeti","CR Tool Insert Cost" },
            {"TM Köşe Ömrü", "CR Cutting Edge Life" },
            {"TM Takım Ömrü", "CR Tool Life" },
            {"TM Takım Maliyeti", "CR Tool Cost" },
            {"TM Köşe Sayısı", "CR Number of Cutting Edges" },
            {"TM Uç Sayısı","CR Number of Tool Inserts" },
            {"dk.", "min." },
            {"Sıra No", "List No." },
            {"Takım\nNumarası", "Tool\nNo." },
            {"Makine\nGrubu", "Machine\nGroup" },
            {"Köşe\nÖmrü", "Cutting Edge\nLife" },
            {"Köşe Sayısı", "Number of\nCutting Edges"},
            {"Uç Sayısı", "Number of Tool Inserts"},
            {"Uç\nMaliyeti", "Tool Insert\nCost" },
            {"Takım\nMaliyeti", "Tool\nCost" },
            {"Takım Maliyet Tablosu", "Tool Costing Table" },
            {"Takım Yöneticisi", "Tool Manager" },
            {"Gelişmiş Seçenekler", "Advanced Options" },
            {"Maliyet Raporu", "Costing Report" },
            {"Hazırlık Süresi", "Prep. Time" },
            {"Hazırlık\r\nSüresi:", "Prep.\r\nTime:" },
            {"Hazırlık\r\nSüresi", "Prep.\r\nTime" },
            {"Parça Önizleme", "Part Preview" },
            {"Bekleme Süresi", "Waiting Time" },
            {"Bekleme\r\nSüresi", "Waiting\r\nTime" },
            {"Bekleme\r\nSüresi:", "Waiting\r\nTime:" },
            {"HTML Sayfa Başlığı:", "HTML Title Image:" },
            {"Resim Sayfa Başlığı Kullan (193px x 49px):", "Use image as title (193px x 49px):" },
            {"Sayfa Başlığı:", "Report Title:" },
            {"PDF için yatay sayfa yapısı kullan", "Use landscape page orientation for PDF" },
            {"Diğer Maliyetler", "Other Costs" },
            {"Takım Maliyeti Seçenekleri ve Kur Oranları", "Tool Costing Options" },
            {"Malzeme Listesi", "Materials List" },
            {"Kütük Kütlesi:", "Stock Mass:" },
            {"Kütük Hacmi:", "Stock Volume:" },
            {"Makine Tüketimi:", "Machine Consumption:" },
            {"Tüketim Katsayısı:", "Consumption Rate:" },
            {"Elektrik\r\nMaliyeti/kWh", "Electricity\r\nCost/kWh" },
            {"İşçilik\r\nBedeli/Saat", "Labor\r\nCost/hour" },
            {"Brüt maaş ile hesapla", "Calculate hourly rate" },
            {"Brüt Maaş ile Hesapla", "Calculate hourly rate" },
            {"Aylık Mesai Süresi:","Monthly overtime hours:" },
            {"Aylık Mesai Süresi","Monthly overtime hours" },
            {"Aylık Mesai Süresi (Saat)","Monthly overtime hours" },
            {"Brüt Maaş:","Gross salary:" },
            {"Brüt Maaş","Gross salary" },
            {"Saat" , "hours" },
            { "Takım Ömrü", "Tool Life" },
            {"Rapor Dosyası Adı:", "Report File Name:" },
            {"Varsayılan Ayarları Yükle", "Load Default Configuration" },
            {"Malz. Yoğunluğu:", "Material Density:" },
            {"Malzeme Yoğunluğu", "Material Density" },
            {"Malz. Yoğunluğu:2", "Material Density:" },
            {"Tarih", "Date & Time" },
            {"Rapor Dosyası Biçimi:", "Report File Format:" },
            {"Excel Rapor Şablon Dosyası:", "Report Template File:" },
            {"Makine Grubu", "Machine Group" },
            {"Grup Adı", "Group Name" },
            {"Makine Adı", "Machine Name" },
            {"MC-Dosya Yolu", "MC-File Path" },
            {"MC-Dosyası", "MC-File" },
            {"Bilgisayar Adı", "PC-Machine Name" },
            {"Kullanıcı", "User" },
            {"Genel Bilgiler", "General Information" },
            {"Post", "POST" },
            {"Malzeme", "Material" },
            {"Rapor Klasörünü Göster", "Open Report Folder" },
            {"Rapor Oluştur", "Generate Report" },
            {"İptal", "Cancel" },
            {"Kullanılabilir Rapor Başlıkları:", "Available Report Headers:" },
            {"Rapor Başlıkları:", "Report Headers:" },
            {"Rapor Kayıt Klasörü:", "Save report files to:" },
            {"Mastercam® Takım Yöneticisi", "Mastercam® Tool Manager" },
            {"Takım Maliyeti Seçenekleri", "Tool Costing Table" },
            {"Takım\nFiyatı", "Tool\nCost" },
            {"Köşe Ömrü", "Cutting Edge\nLife" },
            {"Köşe Radüsü", "Corner\nRadius" },
            {"Takım Tutucu", "Tool Holder" },
            {"Takım Tipi", "Tool Type" },
            {"Maks. Kaba İşleme Adımı", "Max Rough Step" },
            {"TM Takım Yıpranma Maliyeti", "Tool Wear Cost" },
            {"Birim Sistemi", "Units" },
            {"Takım Numarası", "Tool Number" },
            {"Takım Çapı", "Tool Diameter" },
            {"Takım Çap Ofseti", "Tool Diameter Offset" },
            {"Takım Boy Ofseti", "Tool Length Offset" },
            {"Kesici Ağız Sayısı", "Tool Flutes" },
            {"Takım Adı", "Tool Name" },
            {"Takım Operasyon Numarası", "Tool Operation Number" },
            {"Kütük Biçimi", "Stock Shape" },
            {"Kütük Ölçüleri", "Stock Size" },
            {"Kütük Boyu(Silindir)", "Stock Length" },
            {"Kütük Çapı(Silindir)", "Stock Diameter(Cylinder)" },
            {"Operasyon Numarası", "Operation Number" },
            {"Operasyon Adı", "Operation Name" },
            {"İlerleme Düzlemi", "Feed Plane" },
            {"Süre", "Cycle Time" },
            {"İş Mili Hızı", "Spindle Speed" },
            {"Derinlik", "Depth" },
            {"Emniyet Mesafesi", "Clearance Plane" },
            {"İlerleme Hızı", "Feed Rate" },
            {"Program Numarası", "Program Number" },
            {"Açıklama", "Comment" },
            {"Bırakılan Pay-XY", "Stock to Leave-XY" },
            {"Bırakılan Pay-Z", "Stock to Leave-Z" },
            {"Z-Min", "Z-Min" },
            {"Z-Max", "Z-Max" },
            {"Yanal Adım", "Stepover" },
            {"Seçimi Kaldır", "Remove" },
            {"Yeni Ekle", "Add New" },
            {"Tamam", "OK" },
            {"Malzeme Adı","Material Name" },
            {"Ortalama Takım Maliyeti/Adet", "Avarage Tool Cost/Unit" },
            {"'Ortalama Takım Maliyeti/Adet' seçeneği işaretli: Her bir takım için ortalama takım maliyeti değeri atanır.\r\n'Ortalama Takım Maliyeti/Adet' seçeneği işaretli değil: Her bir takım için ilgili takıma ait 'Takım Yardımcı Özellikleri' menüsünde yer alan 'Takım Kodu/Fiyat' değeri kullanılır.\r\n", "Avarage Tool Cost/Unit option checked: The avarage cost value in the textbox is assigned to all tools that are used in the operation.\r\nAvarage Tool Cost/Unit option NOT checked: The value at the end of 'Manufacure's Tool Code'(eg. toolcode$87) in the corresponding tool's 'Finalize Properties' menu is used separately for each tool." },
            { "Bu isimde dosya mevcut. Dosya değiştirilsin mi?", "A report with the same name already exists. Do you want to replace it?" },
            {"Dosya mevcut", "The report is already exist" },
            { "Lütfen işlem yapmak istediğiniz operasyonu veya operasyonları seçiniz.", "Please select the operation(s) to proceed" },
            { "Operasyon seçilmedi", "No operation is selected" },
            { "Lisans yükleme işlemi tamamlandı.", "License file has been loaded" },
            { "Hata: Lisans dosyası yüklenemedi.", "ERROR: Unable to load license file " },
            { "Panoya Kopyala", "Copy to Clipboard" },
            { "Lisans Dosyası Yükle", "Install License File" },
            { "Ürün Lisans Kodu:", "Product License Code" },
            { "Lisans", "License" },
            { "Lisans Etkin", "License Activated" },
            { "Liste Başlıkları", "List Headers" },
            { "Rapor Seçenekleri", "Report Options" },
            { " (Kalan Süre ", "  ("},
			{ " Gün)", " days left)" },
			{ ".cfgtr", ".config" },
			{ "Konfigürasyon Dosyası", "Configuration File" },
            { "Varsayılan Ayarlar Yüklendi", "Default configuration has been loaded" },
            { "Varsayılan", "Default" },
            { "Varsayılan ayarları yüklemek istediğinizden emin misiniz?", "Do you yant to load Default Configuration?" },
            { "{0} saat, {1} dakika, {2} saniye", "{0} hours, {1} minutes, {2} seconds" },
            { "(mutlak)", "(Absolute)" },
            { "(Mutlak)", "(Absolute)" },
            { "(ilişkili)", "(Associative)" },
            { "(İlişkili)", "(Associative)" },
            { "(Eklemeli)", "(Incremental)" },
            { "(eklemeli)", "(Incremental)" },
            { "(Artımlı)", "(Incremental)" },
            { "(artımlı)", "(Incremental)" },
            { "Bu ürün için geçerli bir lisans bulunamadı", "No Valid License Found" },
            { "Takım Maliyeti:", "Tool Cost:" },
            { "Konfigürasyonu Kaydet","Save Configuration" },
            { "Konfigürasyon Yükle", "Load Configuration" },
            { "İş Mili Yönü", "Spindle Direction" },
            { "Taret Açısı", "Turret Angle" },
            { "Üst Taret", "Top Turret" },
            { "Maks.İlerleme Hızı", "Fast Feed" },
            { "Min.İlerleme Hızı", "Slow Feed" },
            { "Üretim Adedi:", "Amount of Prod." },
            { "Toplam Maliyet", "Total Cost" },
            { "Dakika", "minutes" },
            { "dakika", "minutes" },
            { "Dosya seç", "Choose file" },
            { "Klasör seç", "Choose folder" },
            { "Katsayı Tablosu", "Power Coefficient List" },
            { "Makine Güç Tablosu", "Mach. Power Table" },
            { "Makine Gücü:", "Machine Power:" },
            { "Makine Gücü", "Machine Power" },
            { "Hacim hesaplaması için yalnızca Diktörtgen Prizma Sınırlandırma Kutusu Kullan", "Use Rectangular Bounding Box for volume calculation" },
            { "Hacim hesaplaması için yalnızca Silindir Sınırlandırma Kutusu Kullan", "Use Cylindrical Bounding Box for volume calculation" },
            { "Hacim hesaplaması için minimum hacmi oluşturacak Silindir veya Diktörgen Prizma sınırlandırma kutusu kullan", "Use cylinder or rectangular bounding box to ensure the minimum volume" },
            { "Seçili katı gövdeleri ayrı olarak hesapla", "Select to calculate volume of each solid body separately" },
            { "Katı gövde seç", "Select solid bodies" },
            { "Görüntüdeki tüm katı gövdeleri seç", "Select all shown solid bodies" },
            { "Tümünü Kaldır", "Remove all from Report Headers" },
            { "Seçili başlıkları kaldır", "Remove selected from Report Headers" },
            { "Rapor Başlıklarna ekle", "Add selected to Report Headers" },
            { "Tümünü Ekle", "Add all to Report Headers" },
            { "Seçili başlıkları sola kaydır", "Move selected header(s) to the left" },
            { "Seçili başlıkları sağa kaydır", "Move selected header(s) to the right" },
            { "Tümünü Seç", "Select All" },
            { "Makine", "Machine" },
            { "Güç Katsayısı:", "Power Coeff.:" },
            { "Güç Tüketimi (kWh)", "Power (kW)" },
            { "Güç Katsayısı", "Power Coeff." },
            { "İşleme Türü", "Machining Material" },
            { "Takım maliyeti tablosu hakkında", "Tool Costing Table" },
            { "Takım Maliyeti", "Tool Cost" },
            { "Takım", "Tool" },
            { "Para Birimi", "Currency" },
            { "Para Birimi:", "Currency:" },
            { " Maliyet Raporu Seçenekleri", "Costing Report Options" },
            { "Güç Tüketim Katsayı Tablosu", "Power Coefficient List" },
            { "Makine Güç Tüketimi Tablosu", "Machine Power Consumption Table" },
            { "Rapor", "Report" },
            { "CNC ReportPlus Kutuk", "CNC ReportPlus Stock" },
            { "Takım Maliyetleri Tablosu", "Tool Costing Settings" },
            { "Operasyon Listesi", "Operation List" },
            { "Takım Listesi", "Tool List" },
            { "Liste Biçimi:", "List Type:" },
            { "Tutucu Adı", "Holder Name" },
            { "Takım Köşe Yarıçapı", "Tool Corner Radius" },
            { "Liste Aç", "Open" },
            { "Listeyi Kaydet", "Save" },
            { "Dalma Hızı", "Plunge Rate" },
            { "Geri Çekme Hızı", "Retract Rate" },
            { "WCS Düzlemi", "WCS Plane" },
            { "WCS Açıklaması", "WCS Description" },
            { "Takım Düzlemi", "Tool Plane" },
            { "Takım Düzlemi Açıklaması", "Tool Plane Description" },
            { "Takım Üretici Adı", "Tool Manufacturer Name" },
            { "Takım MFG Kodu", "Tool MFG Code" },
            { "Takım FPT", "Tool FPT" },
            { "Takım CS/SFM", "Tool CS/SFM" },
            { "Montaj Adı", "Assembly Name" },
            { "Montaj Açıklaması", "Assembly Description" },
            { "Tutucu Genişliği", "Holder Width" },
            { "Tutucu Kalınlığı", "Holder Thickness" },
            { "Tutucu Yönü", "Holder Orientation" },
            { "Takım Açısı", "Tool Angle" },
            { "Takım İstasyonu", "Tool Station" },
            { "Takım Uç Adı", "Tool Insert Name" },
            { "Takım Ucu Köşe Radüsü", "Tool Insert Corner Radius" },
            { "Takım Düzlemi Numarası", "Tool Plane Number" },
            { "Gerçek Sayı_1", "Real Number_1" },
            { "Gerçek Sayı_2", "Real Number_2" },
            { "Gerçek Sayı_3", "Real Number_3" },
            { "Gerçek Sayı_4", "Real Number_4" },
            { "Gerçek Sayı_5", "Real Number_5" },
            { "Gerçek Sayı_6", "Real Number_6" },
            { "Gerçek Sayı_7", "Real Number_7" },
            { "Gerçek Sayı_8", "Real Number_8" },
            { "Gerçek Sayı_9", "Real Number_9" },
            { "Gerçek Sayı_10", "Real Number_10" },
            { "Tam Sayı_1", "Integer_1" },
            { "Tam Sayı_2", "Integer_2" },
            { "Tam Sayı_3", "Integer_3" },
            { "Tam Sayı_4", "Integer_4" },
            { "Tam Sayı_5", "Integer_5" },
            { "Tam Sayı_6", "Integer_6" },
            { "Tam Sayı_7", "Integer_7" },
            { "Tam Sayı_8", "Integer_8" },
            { "Tam Sayı_9", "Integer_9" },
            { "Tam Sayı_10", "Integer_10" },
            { "Ayna Çenesi(Sol) Aktif", "Chuck(Left) Active" },
            { "Ayna Çenesi(Sol) Kavrama", "Chuck(Left) Grip" },
            { "Ayna Çenesi(Sol) Genişlik", "Chuck(Left) Width" },
            { "Ayna Çenesi(Sol) Referansı", "Chuck(Left) Reference" },
            { "Ayna Çenesi(Sol) Yükseklik", "Chuck(Left) Height" },
            { "Ayna Çenesi(Sol) Kalınlık", "Chuck(Left) Thickness" },
            { "Stok(Sol) Aktif", "Stock(Left) Active" },
            { "Stok(Sol) Dış Çap", "Stock(Left) OD (Outer Diameter)" },
            { "Stok(Sol) İç Çap", "Stock(Left) ID (Inner Diameter)" },
            { "Stok(Sol) Uzunluk", "Stock(Left) Length" },
            { "Stok(Sol) Z Referansı", "Stock(Left) Z Reference" },
            { "Ayna Çenesi(Sol) Dikey Adım", "Chuck(Left) VStep" },
            { "Ayna Çenesi(Sol) Yatay Adım", "Chuck(Left) HStep" },
            { "Ayna Çenesi(Sağ) Aktif", "Chuck(Right) Active" },
            { "Ayna Çenesi(Sağ) Kavrama", "Chuck(Right) Grip" },
            { "Ayna Çenesi(Sağ) Genişlik", "Chuck(Right) Width" },
            { "Ayna Çenesi(Sağ) Referansı", "Chuck(Right) Reference" },
            { "Ayna Çenesi(Sağ) Yükseklik", "Chuck(Right) Height" },
            { "Ayna Çenesi(Sağ) Kalınlık", "Chuck(Right) Thickness" },
            { "Stok(Sağ) Aktif", "Stock(Right) Active" },
            { "Stok(Sağ) Dış Çap", "Stock(Right) OD (Outside Diameter)" },
            { "Stok(Sağ) İç Çap", "Stock(Right) ID (Inside Diameter)" },
            { "Stok(Sağ) Uzunluk", "Stock(Right) Length" },
            { "Stok(Sağ) Z Referansı", "Stock(Right) Z Reference" },
            { "Ayna Çenesi(Sağ) Dikey Adım", "Chuck(Right) VStep" },
            { "Ayna Çenesi(Sağ) Yatay Adım", "Chuck(Right) HStep" },
            { "Tel Kesim Pozisyonu", "Wire Cut Position" },
            { "Tel Başlangıç Pozisyonu", "Wire Start Position" },
            { "Tel Diş Poziyonu", "Wire Thread Position" },
            { "Tel UV Yüksekliği", "Wire UV Height" },
            { "Tel Çapı", "Wire Diameter" },
            { "Tel XY Yüksekliği", "Wire XY Height" },
            { "Tel Yol Uzunluğu", "Wire Path Length" },
            { "Tel Dikey Kesim Yüksekliği", "Wire Land Height" },
            { "Tel İlk Konik", "Wire Taper" },
            { "Tel Paso Açıklması","Wire Pass Comment" },
            { "Tel Paso Koşul Kodu", "Wire Pass Condition Code" },
            { "Tel Başlangıç Paso no.", "Wire Pass Number" },
            { "Tel Paso Ofseti", "Wire Pass Offset" },
            { "Hızlı geri çek", "Rapid retract" },
            { "Raporlar", "Reports" },
            { "Manuel Giriş", "Manual Entry" },
            { "(Yalnızca Başlangıç ve Bitişte)", "(Only at start and end of operation)" },
            { "Tutucu Açısı", "Holder Angle" },
            { "Tutucu Tarafı", "Holder Hand" },
            { "Uç Telafisi = Uç", "Tip Comp= Tip" },
            { "Uç Şekli", "Tool Insert Shape" },
            
            
            { "Uç Malzemesi", "Tool Insert Material" },
            { "Takım Sınıfı", "Tool Grade" },
            { "Tezgah Ofset Wear Bilgisi", "Machine Offset Wear Information" },
            { "Tezgah Boy Ofset Bilgisi", "Machine Length Offset Information" },
            { "Takım Uzunluğu", "Tool Overall Length" },
            { "Takım Omuz Uzunluğu", "Tool Shoulder Length" },
            { "Takım Omuz Çapı", "Tool Shoulder Diameter" },
            { "Tutucu Maks. Çapı", "Holder Max Diameter" },
            { "Tutucu Uzunluğu", "Holder Length" },
            { "Mandren Sapı Çapı", "Tool Shank Diameter" },
            { "Takım Konik Uzunluğu", "Tool Taper Length" },
            { "Takım Kesme Uzunluğu", "Tool Cutting Length" },
            { "Mandren Sapı Tipi", "Tool Shank Type" },
            { "Mandren Sapı Boyun Çapı", "Tool Shank Neck Diameter" },
            { "Takım Malzemesi", "Tool Material" },
            { "Takım ve Tutucu Toplam Uzunluğu", "Tool and Holder Total Length" },
            { "Takım Fiziksel Uzunluğu", "Tool Physical Length" },
            { "Çalışma Ofseti", "Work Offset" },
            { "Orijin", "Origin" },
            { "Malzemenin Üst Kısmı", "Top of Stock" },
            { "Bırakılacak Malzeme-XY", "Stock to Leave XY" },
            { "Bırakılacak Malzeme-Z", "Stock to Leave Z" },
            { "Soğutucu", "Coolant" },
            { "Aktif Taret", "Active Turret" },
            { "Toplam Tolerans", "Total Tolerance" },
            { "Tolerans", "Tolerance" },
            { "Uç Yönü = Yukarı", "Tool Insert Up" },
            { "Takım Ofseti(İleri)", "Tool Offset (Front)" },
            { "Takım Ofseti(Geri)", "Tool Offset (Back)" },
            { "Takım Açıklaması", "Tool Description" },
            { "Takım Yiv Sayısı", "Tool Number of Flutes" },
            { "Takım Uç Açısı", "Tool Tip Angle" },
            { "Takım Soğutucu", "Tool Coolant" },
            { "Geri Çekme Noktası Aktif", "Retract Point Active" },
            { "Geri Çekme Düzlemi", "Retract Plane" },
            { "Giriş Noktası Aktif", "Entry Point Active" },

            { "Program Adı", "Program Name" },
            { "Bırakılacak Malzeme X", "Stock to Leave X" },
            { "İlerleme Hızı(Hızlı)", "Feed(Fast)" },
            { "İlerleme Hızı(Yavaş)", "Feed(Slow)" },
            { "Aktif İş Mili", "Active Spindle" },
            { "USD - TRY kur dönüşüm değeri alınamadı. Lütfen internet bağlantınızı kontrol edin.","Failed to retrieve the USD - EUR exchange rate. Please check your internet connection." },
            { "EUR - TRY kur dönüşüm değeri alınamadı. Lütfen internet bağlantınızı kontrol edin.", "Failed to retrieve the EUR - USD exchange rate. Please check your internet connection."  },
            {"Takım Önizleme" , "Tool Preview" },
            {"Takım Yolu Önizleme" , "Tool Path Preview" },
            {"Önizleme Boyutu" , "Preview Size" },
            {"Parça Önizleme (Üstte görüntüle)" , "Part Preview (Place at top)" },

  };
        /// <summary>
        /// Returns the English text for a Turkish key when the Language setting is "EN", and
        /// otherwise the input itself; text not in the table also comes back as given. After that
        /// choice it applies the imperial unit rewrite, which runs in every language. A null word
        /// throws: TryGetValue rejects a null key in English mode, and Contains is called on null
        /// otherwise. Example in non-metric English mode: "Malzeme Maliyeti/kg" looks up to
        /// "Material Cost/kg", and the third unit branch then turns it into "Material Cost/lb".
        /// </summary>
        public static string translate_to_English(string word)
        {
            // Starting value only; both branches below assign sReturn before it is read.
            string sReturn = "";
            // This is an exact, case-sensitive string comparison, so only "EN" selects English;
            // any other setting, including "en", keeps the input text.
            if (CNCReportPlus.Properties.Settings.Default.Language !="EN") 
            { 
              // Non-English mode keeps the word as given but still falls through to the unit
              // rewrite below. A Turkish label containing kg therefore becomes lb when Mastercam
              // is not set to metric.
              sReturn= word;
            }
            else
            {
            // On a miss, TryGetValue sets sReturn to null, so the fallback to the original word is
            // needed before the Contains calls that follow. The lookup is exact: "Tarih"
            // translates, while "tarih" or "Tarih " does not.
            if (!translate_Lang.words.TryGetValue(word, out sReturn))
                 { sReturn = word; }
            }
// dimension units
            if (sReturn.Contains("kg/m3") && !Mastercam.IO.SettingsManager.Metric)
            {sReturn = sReturn.Replace("kg/m3", "lb/ft3"); }
            else if (sReturn.Contains("m3") && !Mastercam.IO.SettingsManager.Metric)
            {sReturn = sReturn.Replace("m3", "ft3"); }
            else if (sReturn.Contains("kg") && !Mastercam.IO.SettingsManager.Metric)
            {sReturn = sReturn.Replace("kg", "lb"); }

            // The unit rewrite above is an else-if chain, so at most one branch runs, and the most
            // specific pattern is tested first. Testing "kg" first would turn "kg/m3" into "lb/m3"
            // and end the chain. Replace changes every occurrence and matches plain substrings, so
            // "m3" inside a longer word changes too. A text holding both "kg" and "m3" but not
            // "kg/m3" gets only its m3 replaced. Example: "Density (kg/m3)" in non-metric mode
            // returns "Density (lb/ft3)".
            return sReturn;
        }

        /// <summary>
        /// Walks the child controls depth-first and replaces each child's Text with
        /// translate_to_English. The control passed in is not itself translated, only its
        /// descendants, so a form's own title text is left as is. A control whose Name contains
        /// "_value" in any letter case keeps its text, and its whole subtree is skipped. Only
        /// members of Controls collections are reached; ToolStrip items and grid column headers,
        /// which are not Control instances, keep their text.
        /// </summary>
        public static void translateControl_to_English(Control control)
        {
            // Assigning Text does not add or remove children, so changing it inside this foreach
            // does not disturb the enumeration.
            foreach (Control childC in control.Controls)
            {

                // WinForms gives an unnamed control an empty Name, so such controls are translated
                // rather than skipped. The culture-sensitive ToLower cannot affect the match,
                // because "_value" contains no letter i. Text without a table entry, including
                // empty text, comes back unchanged. In non-metric mode, unit words are still
                // rewritten even when no entry matched.
                if ((childC.Text != null) && !childC.Name.ToLower().Contains("_value")) { childC.Text = translate_to_English(childC.Text); }

                // HasChildren keeps leaf controls from being recursed into. The repeated "_value"
                // test stops descent, so controls nested under a "_value" container are never
                // translated, even if their own names lack the marker.
                if (childC.HasChildren && !childC.Name.ToLower().Contains("_value"))
                    translateControl_to_English(childC);
            }
        }
    /// <summary>
    /// Mirrors translateControl_to_English, mapping each child's English text back to its Turkish
    /// key with translate_from_English. Unlike the forward walk, it ignores the Language setting
    /// and rewrites text in every mode. It also does not undo the kg, m3 or kg/m3 rewrite. A label
    /// changed by that rewrite returns to Turkish only if its imperial wording is itself a value in
    /// words, as "Material Cost/lb" is.
    /// </summary>
    public static void translateControl_from_English(Control control)
        {
            // Uses the same depth-first order and the same skip rule as the forward walk, so
            // calling the two walkers in turn on one form visits the same controls.
            foreach (Control childC in control.Controls)
            {

                // Several Turkish keys share one English value, so a round trip may not restore
                // the original. For example, a label that began as "Durakl. Süresi" and became
                // "Idle Time" can come back as "Duraklama Süresi".
                if ((childC.Text != null) && !childC.Name.ToLower().Contains("_value")) { childC.Text = translate_from_English(childC.Text); }

                // Recursion depth follows the nesting depth of the control tree. This test
                // duplicates the one guarding the Text assignment, so the two must stay identical
                // for skipped controls to keep both their text and their subtree.
                if (childC.HasChildren && !childC.Name.ToLower().Contains("_value"))
                    translateControl_from_English(childC);
            }
        }
        /// <summary>
        /// Reverse lookup: finds a table entry whose English value equals word and returns its
        /// Turkish key, or word itself when none matches. Each call scans every pair instead of
        /// hashing, so its cost grows with the table size. The comparison is the ordinal,
        /// case-sensitive string ==, so "ok" does not match "OK".
        /// </summary>
        public static string translate_from_English(string word)
        {
            // When no pair matches, FirstOrDefault yields the default KeyValuePair, whose Key is
            // null; that null is the miss signal tested next. When several keys share the same
            // value, the key returned is whichever one the dictionary enumerates first, an order
            // Dictionary does not document as guaranteed. So "(Absolute)" may map back to
            // "(mutlak)" or to "(Mutlak)".
            string sReturn = words.FirstOrDefault(x => x.Value == word).Key;

            // A null word matches no value, ends up here, and is returned as null.
            if (sReturn==null)
            { 
                // Unknown English text, including text that was never translated, passes through
                // unchanged. Entries whose value equals their key, such as "Z-Min", round-trip to
                // the same string.
                sReturn = word; 
            }
            // The result is null only when word was null; otherwise it is either a Turkish key or
            // the input itself.
            return sReturn;
        }
    }

}
