/*
 * Holds one wide record as flat string properties, plus a parallel tree of per-property style
 * objects. SelvaRa carries the values, and its one non-string member, __cellcolor, points to a
 * __Cellcolor whose properties mostly reuse SelvaRa's property names. Each of those properties is
 * typed as a small class holding a single fg string. No type here has constructors or logic, so
 * every property starts null and changes only when other code assigns or deserializes into it.
 * Reading a value's fg setting means walking from SelvaRa through __cellcolor to the property of
 * the same name, checking each step for null.
 */
namespace BriveNor.Entity
{
    /// <summary>
    /// Every member except __cellcolor is a string auto-property, so values that callers may treat
    /// as numbers, flags or dates are held as text. Any arithmetic or comparison needs explicit
    /// parsing, and an absent value is null rather than zero, false or an empty string. Members
    /// follow no grouping or order, so find them by name, not by position.
    /// </summary>
    public class SelvaRa
    {
        public string _key_rpr_tasarim_teslimatfisi { get; set; }
        public string ailesirano { get; set; }
        public string ozelkod5kod { get; set; }
        public string aboneliktencikiszamani { get; set; }
        public string kaynak { get; set; }
        public string orjbakiyerd { get; set; }
        public string kullaniciadi { get; set; }
        public string mag_customer_id { get; set; }
        /// <summary>
        /// bakiye_carifis is one of several bakiye_ variants; each holds its own text, and this
        /// class never sums or derives one from another.
        /// </summary>
        public string bakiye_carifis { get; set; }
        public string _key_crm_musteri_kaynak { get; set; }
        public string _key_krg_firma { get; set; }
        public string _key_rpr_tasarim_siparis { get; set; }
        public string _key_sis_uyruk { get; set; }
        public string b2c_sifre { get; set; }
        public string msjepostaabone { get; set; }
        public string bakiye_devir { get; set; }
        public string orjbakiye { get; set; }
        /// <summary>
        /// ozelkod1 through ozelkod11, the ozelkodNkod properties and the _key_sis_ozelkodN
        /// properties are all independent strings; setting one never updates its siblings, so code
        /// that changes one must set the others itself.
        /// </summary>
        public string ozelkod10 { get; set; }
        public string ozelkod11 { get; set; }
        public string vadeborcislemifat { get; set; }
        public string _key_muh_hesapkarti_satici { get; set; }
        public string anaadreskey { get; set; }
        public string potansiyeleklemetarihi { get; set; }
        public string postakodu { get; set; }
        public string mustahsil_komisyon { get; set; }
        public string risklimitidovizi { get; set; }
        public string ceptel { get; set; }
        public string dairekodu { get; set; }
        public string eirsaliyekontrol { get; set; }
        public string _key_web_b2c_magazalar { get; set; }
        public string sadakatkartno { get; set; }
        public string eposta { get; set; }
        public string _key_muh_masrafmerkezi { get; set; }
        public string riskorani_musterisenetciro { get; set; }
        /// <summary>
        /// The borc_ and alacak_ families come in plain, _vadetoplam and _bilgi variants, such as
        /// borc_kasaislem, borc_kasaislem_vadetoplam and borc_kasaislem_bilgi. Each is a separate
        /// string, and no property computes or checks another, so totals must be kept consistent by
        /// the code that fills them.
        /// </summary>
        public string borc_kasaislem { get; set; }
        /// <summary>
        /// ekalan1 through ekalan10 and ekalantum are unrelated fields as far as this class goes;
        /// ekalantum is not built from the numbered ones here.
        /// </summary>
        public string ekalan2 { get; set; }
        public string risklimiti_faturalanmamisirs { get; set; }
        public string verginumarasi { get; set; }
        public string unvan { get; set; }
        public string fax { get; set; }
        public string _level1 { get; set; }
        public string muhhesapkodu { get; set; }
        public string borc_carifis { get; set; }
        public string babaadi { get; set; }
        public string alacak_devir_bilgi { get; set; }
        public string ontanimlitasarim_siparis { get; set; }
        public string grupsirketadi { get; set; }
        public string kimlikserino { get; set; }
        public string muafiyet_belgeno { get; set; }
        public string carikartkodu { get; set; }
        public string b2c_sonlogintarihi { get; set; }
        public string _key_risklimitidovizi_musterikendics { get; set; }
        public string b2b_sifre { get; set; }
        public string riskislemi_mustericirolucs { get; set; }
        public string karaliste { get; set; }
        public string sektorler { get; set; }
        public string ontanimlitasarim_teklif { get; set; }
        public string telefon2 { get; set; }
        public string telefon1 { get; set; }
        public string bakiye { get; set; }
        public string borc_cs_bilgi { get; set; }
        public string formbsgoster { get; set; }
        public string borc_siparis_vadetoplam { get; set; }
        public string ozelkod9kod { get; set; }
        /// <summary>
        /// gruplar, gruplarkeys and _key_msj_gruplarkeys are three separate strings; if any of them
        /// holds several entries, they sit in one string, and splitting is left to the caller.
        /// </summary>
        public string gruplar { get; set; }
        public string riskorani_kendicek { get; set; }
        public string alacak_cs_vadetoplam { get; set; }
        /// <summary>
        /// If a caller parses this or koordinat_longitude as a number, it should pass an explicit
        /// culture, since double.Parse otherwise follows the current culture's decimal separator
        /// and can misread the text.
        /// </summary>
        public string koordinat_latitude { get; set; }
        public string muhhesapaciklama { get; set; }
        public string borc_carifis_bilgi { get; set; }
        public string borc_devir_vadetoplam { get; set; }
        public string _key_muh_hesapkarti { get; set; }
        public string _key_sis_vergidairesi { get; set; }
        /// <summary>
        /// Typed as string here, while __Cellcolor has a member of the same name typed as __Format,
        /// so the two cannot be assigned to each other even though their names match.
        /// </summary>
        public string __format { get; set; }
        public string avea_prmkodu { get; set; }
        public string muafiyet_baslangic { get; set; }
        public string _key_sis_ozelkod10 { get; set; }
        public string _key_sis_ozelkod11 { get; set; }
        public string vadeborcislemisip { get; set; }
        public string kisaaciklama { get; set; }
        /// <summary>
        /// _serial, like _key, _user, _owner and the other underscore-prefixed members, is an
        /// ordinary string with no special handling in this class.
        /// </summary>
        public string _serial { get; set; }
        public string _key_sis_sehirler_anaadres { get; set; }
        public string adres1 { get; set; }
        public string cariyedonusmetarihi { get; set; }
        public string carikarttipi { get; set; }
        public string _key_sis_data_eirsaliyexslt { get; set; }
        public string efaturatipkodu { get; set; }
        public string _key_risklimitidovizi_teslimolmamissip { get; set; }
        public string weburl { get; set; }
        public string riskorani_kendisenet { get; set; }
        public string caripotansiyelturu { get; set; }
        public string sirano { get; set; }
        public string borc_irsaliye_vadetoplam { get; set; }
        public string borc { get; set; }
        public string _key_risklimitidovizi_faturalanmamisirs { get; set; }
        public string alacak_irsaliye_bilgi { get; set; }
        public string riskislemi_teslimolmamissip { get; set; }
        public string riskislemi_musterikendics { get; set; }
        public string b2c_magazalar { get; set; }
        public string bolge { get; set; }
        public string alacak_siparis { get; set; }
        public string bakiye_bankafisi { get; set; }
        public string kargofirma { get; set; }
        public string yetkikodu { get; set; }
        public string borc_carifis_vadetoplam { get; set; }
        public string alacak_fatura { get; set; }
        public string sonislem_borc { get; set; }
        public string ozelkod6kod { get; set; }
        public string ozelkod3kod { get; set; }
        public string ulke { get; set; }
        public string ustislemturuack { get; set; }
        public string borc_irsaliye_bilgi { get; set; }
        public string ozelkod8kod { get; set; }
        public string potansiyel { get; set; }
        public string risklimiti { get; set; }
        public string risklimiti_musterikendics { get; set; }
        public string ontanimlitasarim_irsaliye { get; set; }
        public string ba { get; set; }
        public string efatalias { get; set; }
        public string vadekontrolu { get; set; }
        public string _key_sis_sube { get; set; }
        public string odemeplani { get; set; }
        public string satiselemani { get; set; }
        public string ekleyenkullaniciadi { get; set; }
        public string _key_sis_doviz { get; set; }
        public string borc_taksit { get; set; }
        public string yurtdisi { get; set; }
        public string carikayitturu { get; set; }
        public string alacak_cs { get; set; }
        public string _key_sis_ulkeler { get; set; }
        public string odenmeyentaksitler { get; set; }
        public string riskislemiirs { get; set; }
        /// <summary>
        /// ba and ba_rd, like bakiye and bakiye_rd and orjbakiye and orjbakiyerd, are paired names
        /// held as independent strings with no link between them.
        /// </summary>
        public string ba_rd { get; set; }
        public string ozelkod10kod { get; set; }
        /// <summary>
        /// Here _key is a string, while __Cellcolor._key is of type _Key; only the names line up,
        /// so values cannot be copied across directly.
        /// </summary>
        public string _key { get; set; }
        public string firmaadi { get; set; }
        /// <summary>
        /// _cdate and _date are text, and nothing here fixes a date format, so any conversion to
        /// DateTime must choose a format and culture itself.
        /// </summary>
        public string _cdate { get; set; }
        public string _key_risklimitidovizi_kendics { get; set; }
        public string adres2 { get; set; }
        public string odemesekli { get; set; }
        public string formbagoster { get; set; }
        public string gruplarkeys { get; set; }
        public string riskislemisip { get; set; }
        public string dogumyeri { get; set; }
        public string efaturakontrol { get; set; }
        public string _key_rpr_tasarim_teklif { get; set; }
        public string _user { get; set; }
        public string anadovizi { get; set; }
        public string resimsayisi { get; set; }
        public string alacak_bankafisi_vadetoplam { get; set; }
        public string sehir { get; set; }
        public string riskorani_mustericekasil { get; set; }
        public string risk_cs_bilgi { get; set; }
        public string _key_muh_masrafmerkezi_satici { get; set; }
        public string dovizturu { get; set; }
        public string _key_rpr_tasarim { get; set; }
        public string ontanimlifiyat { get; set; }
        public string risklimiti_teslimolmamissip { get; set; }
        public string _key_sis_resim { get; set; }
        public string eklemesaati { get; set; }
        public string ciltno { get; set; }
        public string mustahsil_uygulansin { get; set; }
        public string ozelkod11kod { get; set; }
        public string alacak { get; set; }
        public string b2c_sonloginip { get; set; }
        public string verilistarihi { get; set; }
        public string ozelkod1kod { get; set; }
        public string _key_rpr_tasarim_irsaliye { get; set; }
        public string alacak_carifis_vadetoplam { get; set; }
        public string odemeplaniaciklama { get; set; }
        public string koordinat_longitude { get; set; }
        public string ozelkod4kod { get; set; }
        public string _key_crm_musteri_sektorler { get; set; }
        public string riskislemi_kendics { get; set; }
        public string durum { get; set; }
        public string efaturasenaryosu_txt { get; set; }
        public string borcservisformu { get; set; }
        public string evliliktarihi { get; set; }
        public string borc_siparis_bilgi { get; set; }
        public string indirimorani { get; set; }
        public string b2c_loginsayisi { get; set; }
        public string anonimlestirilmebilgisi { get; set; }
        public string alacak_kasaislem_vadetoplam { get; set; }
        public string _key_efa_sablon { get; set; }
        public string is_aws { get; set; }
        public string aws_url { get; set; }
        public string bankakey { get; set; }
        public string alacak_bankafisi { get; set; }
        public string borc_bankafisi_vadetoplam { get; set; }
        public string borc_cs_vadetoplam { get; set; }
        public string riskislemi { get; set; }
        /// <summary>
        /// This is the only non-string member. It stays null until assigned, so code reading style
        /// data must check it before reaching into __Cellcolor's properties.
        /// </summary>
        public __Cellcolor __cellcolor { get; set; }
        public string alacak_irsaliye_vadetoplam { get; set; }
        public string ulkeadi_en { get; set; }
        public string ekalan1 { get; set; }
        public string _key_scf_cari_grupsirket { get; set; }
        public string borc_fatura { get; set; }
        public string bakiye_rd { get; set; }
        public string kimlikbelgeturu { get; set; }
        public string riskislemi_faturalanmamisirs { get; set; }
        public string borc_siparis { get; set; }
        public string borc_fatura_vadetoplam { get; set; }
        public string _key_risklimitidovizi_mustericirolucs { get; set; }
        public string msjsmsabone { get; set; }
        public string ekalan9 { get; set; }
        public string ekalan8 { get; set; }
        public string ekalan5 { get; set; }
        public string b2b_durum { get; set; }
        public string ekalan7 { get; set; }
        public string ekalan6 { get; set; }
        public string vergidairesi { get; set; }
        public string dovizkurturu { get; set; }
        public string ekalan3 { get; set; }
        public string kullanicisahip { get; set; }
        public string ilce { get; set; }
        public string borc_devir { get; set; }
        public string muafiyet_bitis { get; set; }
        public string kodveunvan { get; set; }
        public string ontanimlitasarim_fatura { get; set; }
        public string borc_bankafisi_bilgi { get; set; }
        public string borc_devir_bilgi { get; set; }
        public string ozelkod7kod { get; set; }
        public string masrafmerkeziaciklama { get; set; }
        public string ozelkod8 { get; set; }
        public string ekalan10 { get; set; }
        public string alacak_siparis_vadetoplam { get; set; }
        public string ozelkod7 { get; set; }
        public string ozelkod4 { get; set; }
        public string ozelkod5 { get; set; }
        public string ozelkod2 { get; set; }
        public string _key_sis_data_earsivxslt { get; set; }
        public string ozelkod1 { get; set; }
        public string ozelkod2kod { get; set; }
        public string _level2 { get; set; }
        public string ekalan4 { get; set; }
        public string borc_fatura_bilgi { get; set; }
        public string borc_kasaislem_vadetoplam { get; set; }
        public string _key_sis_ozelkod8 { get; set; }
        public string _key_sis_ozelkod9 { get; set; }
        public string _key_sis_ozelkod6 { get; set; }
        public string _key_sis_ozelkod7 { get; set; }
        public string _key_sis_ozelkod4 { get; set; }
        public string _key_sis_ozelkod5 { get; set; }
        public string borc_irsaliye { get; set; }
        public string _key_sis_ozelkod3 { get; set; }
        public string karalistenedeni { get; set; }
        public string mahalle { get; set; }
        public string b2c_durum { get; set; }
        public string _key_msj_gruplarkeys { get; set; }
        public string vadesi_gecmis_taksit { get; set; }
        public string il { get; set; }
        public string _key_sis_ust_islem_turu { get; set; }
        public string _key_sis_seviyekodu { get; set; }
        public string grupsirketkodu { get; set; }
        public string alacak_irsaliye { get; set; }
        public string alacak_kasaislem { get; set; }
        public string alacak_fatura_bilgi { get; set; }
        public string _key_scf_odeme_plani { get; set; }
        public string borc_cs { get; set; }
        public string aws_info { get; set; }
        /// <summary>
        /// ekalantum sits apart from ekalan1 to ekalan10 in member order, which has no effect on
        /// behaviour; only the name matters.
        /// </summary>
        public string ekalantum { get; set; }
        public string _key_sis_ozelkod2 { get; set; }
        public string sonislem_alacak { get; set; }
        public string note { get; set; }
        public string anneadi { get; set; }
        public string adresbilgi { get; set; }
        public string subeadi { get; set; }
        public string _key_sis_ozelkod1 { get; set; }
        public string vadeborcislemiirs { get; set; }
        public string alacak_siparis_bilgi { get; set; }
        public string riskorani_mustericekciro { get; set; }
        public string alacak_fatura_vadetoplam { get; set; }
        public string kodveunvankisaack { get; set; }
        public string dogumtarihi { get; set; }
        public string _key_sis_data_efaturaxslt { get; set; }
        public string teslimolmamissiparis_bilgi { get; set; }
        public string ozelkod9 { get; set; }
        public string riskkontrolu { get; set; }
        public string risk_cs { get; set; }
        public string alacak_devir { get; set; }
        public string borc_bankafisi { get; set; }
        public string bakiye_kasaislem { get; set; }
        public string risklimiti_mustericirolucs { get; set; }
        public string riskorani_musterisenetasil { get; set; }
        public string tckimlikno { get; set; }
        public string aveaanahtarkartno { get; set; }
        public string alacak_bankafisi_bilgi { get; set; }
        public string alacak_kasaislem_bilgi { get; set; }
        public string _date { get; set; }
        public string alacak_carifis_bilgi { get; set; }
        public string kayitno { get; set; }
        public string ozelkod6 { get; set; }
        public string kimlikilce { get; set; }
        public string bakiye_cs { get; set; }
        public string masrafmerkezikodu { get; set; }
        public string rehberde { get; set; }
        public string verilisnedeni { get; set; }
        public string _key_efa_sablon_irsaliye { get; set; }
        public string _key_risklimitidovizi { get; set; }
        public string alacak_carifis { get; set; }
        public string ilgili { get; set; }
        public string alacak_devir_vadetoplam { get; set; }
        public string borc_kasaislem_bilgi { get; set; }
        public string yabanciuyruklu { get; set; }
        public string bagkurno { get; set; }
        public string _owner { get; set; }
        public string efaturasenaryosu { get; set; }
        public string cinsiyet { get; set; }
        public string risklimiti_kendics { get; set; }
        public string alacak_cs_bilgi { get; set; }
        public string ozelkod3 { get; set; }
        public string _key_scf_satiselemani { get; set; }
        public string bakiye_fatura { get; set; }
        public string acikrizaformuonayi { get; set; }
        public string uyruk { get; set; }
        /// <summary>
        /// eksayisalalan1 is still a string despite sitting among other fields, so a numeric
        /// reading needs parsing with null and empty text handled first.
        /// </summary>
        public string eksayisalalan1 { get; set; }
    }

    /// <summary>
    /// Each property is typed as its own single-field class rather than one shared type. A style
    /// object for one property therefore cannot be stored in another, even though every such class
    /// holds only fg. Giving a new SelvaRa property a style entry means adding both a class and a
    /// property here. Properties left null carry no style.
    /// </summary>
    public class __Cellcolor
    {
        public Aboneliktencikiszamani aboneliktencikiszamani { get; set; }
        public Kullaniciadi kullaniciadi { get; set; }
        public Borc_Taksit borc_taksit { get; set; }
        public _Key_Krg_Firma _key_krg_firma { get; set; }
        public _Key_Sis_Ulkeler _key_sis_ulkeler { get; set; }
        public Msjepostaabone msjepostaabone { get; set; }
        public Orjbakiye orjbakiye { get; set; }
        public Ozelkod10 ozelkod10 { get; set; }
        public Ozelkod11 ozelkod11 { get; set; }
        public Postakodu postakodu { get; set; }
        public Mustahsil_Komisyon mustahsil_komisyon { get; set; }
        public Risklimitidovizi risklimitidovizi { get; set; }
        public Karaliste karaliste { get; set; }
        public Eirsaliyekontrol eirsaliyekontrol { get; set; }
        public Sadakatkartno sadakatkartno { get; set; }
        public Eposta eposta { get; set; }
        public Kullanicisahip kullanicisahip { get; set; }
        public Verginumarasi verginumarasi { get; set; }
        public Unvan unvan { get; set; }
        public Fax fax { get; set; }
        public _Level1 _level1 { get; set; }
        public Subeadi subeadi { get; set; }
        public Ontanimlitasarim_Siparis ontanimlitasarim_siparis { get; set; }
        public Efaturasenaryosu efaturasenaryosu { get; set; }
        public Carikartkodu carikartkodu { get; set; }
        public Ceptel ceptel { get; set; }
        public Sektorler sektorler { get; set; }
        public Ontanimlitasarim_Teklif ontanimlitasarim_teklif { get; set; }
        public Telefon2 telefon2 { get; set; }
        public Telefon1 telefon1 { get; set; }
        public Bakiye bakiye { get; set; }
        public Gruplar gruplar { get; set; }
        public Muhhesapaciklama muhhesapaciklama { get; set; }
        public Dairekodu dairekodu { get; set; }
        public Ustislemturuack ustislemturuack { get; set; }
        public Ontanimlitasarim_Irsaliye ontanimlitasarim_irsaliye { get; set; }
        public Muafiyet_Baslangic muafiyet_baslangic { get; set; }
        public _Key_Sis_Ozelkod10 _key_sis_ozelkod10 { get; set; }
        public _Key_Sis_Ozelkod11 _key_sis_ozelkod11 { get; set; }
        public Kisaaciklama kisaaciklama { get; set; }
        public _Key_Sis_Sehirler_Anaadres _key_sis_sehirler_anaadres { get; set; }
        public Adres1 adres1 { get; set; }
        public Carikarttipi carikarttipi { get; set; }
        public Grupsirketkodu grupsirketkodu { get; set; }
        public B2c_Durum b2c_durum { get; set; }
        public _Key_Scf_Odeme_Plani _key_scf_odeme_plani { get; set; }
        public Bolge bolge { get; set; }
        public Vergidairesi vergidairesi { get; set; }
        public Kargofirma kargofirma { get; set; }
        public Yetkikodu yetkikodu { get; set; }
        public Uyruk uyruk { get; set; }
        public Sonislem_Borc sonislem_borc { get; set; }
        public Ulke ulke { get; set; }
        public _Key_Sis_Vergidairesi _key_sis_vergidairesi { get; set; }
        public Risklimiti risklimiti { get; set; }
        public Ba ba { get; set; }
        public Efatalias efatalias { get; set; }
        public Ozelkod9 ozelkod9 { get; set; }
        public Odemeplani odemeplani { get; set; }
        public Satiselemani satiselemani { get; set; }
        public Ekleyenkullaniciadi ekleyenkullaniciadi { get; set; }
        public Odemeplaniaciklama odemeplaniaciklama { get; set; }
        public Carikayitturu carikayitturu { get; set; }
        public Riskislemiirs riskislemiirs { get; set; }
        public Ba_Rd ba_rd { get; set; }
        /// <summary>
        /// The type _Key wraps fg only; the matching SelvaRa._key value lives on the SelvaRa
        /// object, not here.
        /// </summary>
        public _Key _key { get; set; }
        public Firmaadi firmaadi { get; set; }
        public _Cdate _cdate { get; set; }
        public Adres2 adres2 { get; set; }
        public Odemesekli odemesekli { get; set; }
        public Gruplarkeys gruplarkeys { get; set; }
        public Riskislemisip riskislemisip { get; set; }
        public Efaturakontrol efaturakontrol { get; set; }
        public Anadovizi anadovizi { get; set; }
        public Resimsayisi resimsayisi { get; set; }
        public Sehir sehir { get; set; }
        /// <summary>
        /// mag_product_id is typed Mag_Product_Id and, like its neighbours, carries only a fg
        /// setting.
        /// </summary>
        public Mag_Product_Id mag_product_id { get; set; }
        public _Key_Rpr_Tasarim _key_rpr_tasarim { get; set; }
        public Ontanimlifiyat ontanimlifiyat { get; set; }
        public Masrafmerkeziaciklama masrafmerkeziaciklama { get; set; }
        public Koordinat_Latitude koordinat_latitude { get; set; }
        public Mustahsil_Uygulansin mustahsil_uygulansin { get; set; }
        public _Key_Sis_Doviz _key_sis_doviz { get; set; }
        public Koordinat_Longitude koordinat_longitude { get; set; }
        public Durum durum { get; set; }
        public Efaturasenaryosu_Txt efaturasenaryosu_txt { get; set; }
        public Indirimorani indirimorani { get; set; }
        public Dovizkurturu dovizkurturu { get; set; }
        public Riskislemi riskislemi { get; set; }
        public Ulkeadi_En ulkeadi_en { get; set; }
        public Bakiye_Rd bakiye_rd { get; set; }
        public Msjsmsabone msjsmsabone { get; set; }
        public _Key_Scf_Satiselemani _key_scf_satiselemani { get; set; }
        public Ekalan8 ekalan8 { get; set; }
        public Ekalan5 ekalan5 { get; set; }
        public Ekalan4 ekalan4 { get; set; }
        public Ekalan7 ekalan7 { get; set; }
        public Ekalan6 ekalan6 { get; set; }
        public Ekalan1 ekalan1 { get; set; }
        public Ekalan3 ekalan3 { get; set; }
        public Ekalan2 ekalan2 { get; set; }
        public Muafiyet_Bitis muafiyet_bitis { get; set; }
        public Ozelkod8 ozelkod8 { get; set; }
        public Ekalan10 ekalan10 { get; set; }
        public Ozelkod6 ozelkod6 { get; set; }
        public Ozelkod7 ozelkod7 { get; set; }
        public Ozelkod4 ozelkod4 { get; set; }
        public Ozelkod5 ozelkod5 { get; set; }
        public Ozelkod2 ozelkod2 { get; set; }
        public Ozelkod3 ozelkod3 { get; set; }
        public Ozelkod1 ozelkod1 { get; set; }
        public _Level2 _level2 { get; set; }
        public _Key_Sis_Ozelkod8 _key_sis_ozelkod8 { get; set; }
        public _Key_Sis_Ozelkod9 _key_sis_ozelkod9 { get; set; }
        public _Key_Sis_Ozelkod6 _key_sis_ozelkod6 { get; set; }
        public _Key_Sis_Ozelkod7 _key_sis_ozelkod7 { get; set; }
        public _Key_Sis_Ozelkod4 _key_sis_ozelkod4 { get; set; }
        public _Key_Sis_Ozelkod5 _key_sis_ozelkod5 { get; set; }
        public _Key_Sis_Ozelkod2 _key_sis_ozelkod2 { get; set; }
        public _Key_Sis_Ozelkod3 _key_sis_ozelkod3 { get; set; }
        public Karalistenedeni karalistenedeni { get; set; }
        public _Key_Sis_Ozelkod1 _key_sis_ozelkod1 { get; set; }
        public Kodveunvan kodveunvan { get; set; }
        public Vadesi_Gecmis_Taksit vadesi_gecmis_taksit { get; set; }
        public _Key_Sis_Ust_Islem_Turu _key_sis_ust_islem_turu { get; set; }
        public Ekalantum ekalantum { get; set; }
        public Sonislem_Alacak sonislem_alacak { get; set; }
        public Note note { get; set; }
        public Muhhesapkodu muhhesapkodu { get; set; }
        public Grupsirketadi grupsirketadi { get; set; }
        public Kodveunvankisaack kodveunvankisaack { get; set; }
        public Dogumtarihi dogumtarihi { get; set; }
        public Riskkontrolu riskkontrolu { get; set; }
        public Tckimlikno tckimlikno { get; set; }
        public Efaturatipkodu efaturatipkodu { get; set; }
        public _Date _date { get; set; }
        /// <summary>
        /// __Cellcolor1 is a different type from __Cellcolor, so this member does not nest the
        /// class inside itself and a walk down __cellcolor links cannot loop back to this type.
        /// </summary>
        public __Cellcolor1 __cellcolor { get; set; }
        public Muafiyet_Belgeno muafiyet_belgeno { get; set; }
        public Masrafmerkezikodu masrafmerkezikodu { get; set; }
        public Ontanimlitasarim_Fatura ontanimlitasarim_fatura { get; set; }
        public _Key_Risklimitidovizi _key_risklimitidovizi { get; set; }
        public Ilgili ilgili { get; set; }
        /// <summary>
        /// Here __format is an object typed __Format, unlike SelvaRa's string property of the same
        /// name.
        /// </summary>
        public __Format __format { get; set; }
        public Bagkurno bagkurno { get; set; }
        public Evliliktarihi evliliktarihi { get; set; }
        public Ilce ilce { get; set; }
        public Ekalan9 ekalan9 { get; set; }
        public Eksayisalalan1 eksayisalalan1 { get; set; }
    }

    /// <summary>
    /// Like every class below, it holds only fg. Two classes with the same shape are still
    /// different types in C#, so code that sets fg across many properties must go through each
    /// property by name or use reflection.
    /// </summary>
    public class Aboneliktencikiszamani
    {
        /// <summary>
        /// fg is plain text with no validation or default; its format is set entirely by the code
        /// that writes and reads it.
        /// </summary>
        public string fg { get; set; }
    }

    public class Kullaniciadi
    {
        public string fg { get; set; }
    }

    public class Borc_Taksit
    {
        public string fg { get; set; }
    }

    /// <summary>
    /// The _Key_ classes follow the same one-field pattern as the plain-named ones; the leading
    /// underscore only mirrors the property name.
    /// </summary>
    public class _Key_Krg_Firma
    {
        public string fg { get; set; }
    }

    public class _Key_Sis_Ulkeler
    {
        public string fg { get; set; }
    }

    public class Msjepostaabone
    {
        public string fg { get; set; }
    }

    public class Orjbakiye
    {
        public string fg { get; set; }
    }

    /// <summary>
    /// Ozelkod10 and Ozelkod11 match SelvaRa's ozelkod10 and ozelkod11 by name only, and hold a fg
    /// string rather than the value itself.
    /// </summary>
    public class Ozelkod10
    {
        public string fg { get; set; }
    }

    public class Ozelkod11
    {
        public string fg { get; set; }
    }

    public class Postakodu
    {
        public string fg { get; set; }
    }

    /// <summary>
    /// It has the same single-fg shape as the classes above. A null Mustahsil_Komisyon on
    /// __Cellcolor and a present one with a null fg are two distinct states that readers must
    /// either treat alike or tell apart.
    /// </summary>
    public class Mustahsil_Komisyon
    {
        public string fg { get; set; }
    }
}
