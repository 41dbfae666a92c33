/*
 * Declares a long run of one-property wrapper classes, each holding a single string fg, followed
 * by SelvaRaMovement, a flat record of 88 string properties. The wrappers and the record are not
 * connected: SelvaRaMovement's properties are plain strings rather than wrapper types, and no
 * wrapper refers to another. Newtonsoft.Json is imported but no attribute is applied, so under
 * Json.NET each property binds to the key of the same name, trying an exact match first and then
 * ignoring case. Every value stays an unparsed string, and one that is never assigned stays null,
 * so consumers parse and null-check themselves.
 */
using Newtonsoft.Json;

namespace BriveNor.Entity
{
    /// <summary>
    /// Risklimitidovizi and _Key_Risklimitidovizi further down are separate types with the same
    /// single fg member; an instance of one cannot be assigned to the other even though their
    /// shapes match.
    /// </summary>
    public class Risklimitidovizi
    {
        public string fg { get; set; }
    }
    public class Karaliste
    {
        public string fg { get; set; }
    }
    public class Eirsaliyekontrol
    {
        public string fg { get; set; }
    }
    public class Sadakatkartno
    {
        public string fg { get; set; }
    }
    public class Eposta
    {
        public string fg { get; set; }
    }
    public class Kullanicisahip
    {
        public string fg { get; set; }
    }
    public class Verginumarasi
    {
        public string fg { get; set; }
    }
    public class Unvan
    {
        public string fg { get; set; }
    }
    public class Fax
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// The leading underscore is part of the type name; SelvaRaMovement has _level1 and _level2
    /// string properties rather than fields of this type or of _Level2.
    /// </summary>
    public class _Level1
    {
        public string fg { get; set; }
    }
    public class Subeadi
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// One of four Ontanimlitasarim_ wrappers (Siparis, Teklif, Irsaliye, Fatura) spread through
    /// the file; there is no common base, so code handling all four must name each type.
    /// </summary>
    public class Ontanimlitasarim_Siparis
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// Efaturasenaryosu has an _Txt twin lower down; both are bare fg holders, so nothing ties the
    /// two values together.
    /// </summary>
    public class Efaturasenaryosu
    {
        public string fg { get; set; }
    }
    public class Carikartkodu
    {
        public string fg { get; set; }
    }
    public class Ceptel
    {
        public string fg { get; set; }
    }
    public class Sektorler
    {
        public string fg { get; set; }
    }
    public class Ontanimlitasarim_Teklif
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// Telefon2 is declared before Telefon1, and the Ekalan and Ozelkod classes are also out of
    /// numeric order; declaration order has no effect on the types, so placement does not matter
    /// when adding another.
    /// </summary>
    public class Telefon2
    {
        public string fg { get; set; }
    }
    public class Telefon1
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// Bakiye and Ba each have an _Rd counterpart later in the file, again as independent fg-only
    /// types.
    /// </summary>
    public class Bakiye
    {
        public string fg { get; set; }
    }
    public class Gruplar
    {
        public string fg { get; set; }
    }
    public class Muhhesapaciklama
    {
        public string fg { get; set; }
    }
    public class Dairekodu
    {
        public string fg { get; set; }
    }
    public class Ustislemturuack
    {
        public string fg { get; set; }
    }
    public class Ontanimlitasarim_Irsaliye
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// Muafiyet_Baslangic, Muafiyet_Bitis and Muafiyet_Belgeno form a prefix family like
    /// Ontanimlitasarim_, with each one its own class.
    /// </summary>
    public class Muafiyet_Baslangic
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// The _Key_Sis_Ozelkod series runs 1 to 11, with 10 and 11 here and 1 to 9 near the end, while
    /// plain Ozelkod runs only 1 to 9; the two series are unrelated types.
    /// </summary>
    public class _Key_Sis_Ozelkod10
    {
        public string fg { get; set; }
    }
    public class _Key_Sis_Ozelkod11
    {
        public string fg { get; set; }
    }
    public class Kisaaciklama
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// Under name-based JSON binding the type name itself plays no part; only the fg property name
    /// inside it must match the incoming key.
    /// </summary>
    public class _Key_Sis_Sehirler_Anaadres
    {
        public string fg { get; set; }
    }
    public class Adres1
    {
        public string fg { get; set; }
    }
    public class Carikarttipi
    {
        public string fg { get; set; }
    }
    public class Grupsirketkodu
    {
        public string fg { get; set; }
    }
    public class B2c_Durum
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// Distinct from Odemeplani and Odemeplaniaciklama below; SelvaRaMovement exposes
    /// odemeplanikodu and odemeplaniaciklama as plain strings instead of any of these.
    /// </summary>
    public class _Key_Scf_Odeme_Plani
    {
        public string fg { get; set; }
    }
    public class Bolge
    {
        public string fg { get; set; }
    }
    public class Vergidairesi
    {
        public string fg { get; set; }
    }
    public class Kargofirma
    {
        public string fg { get; set; }
    }
    public class Yetkikodu
    {
        public string fg { get; set; }
    }
    public class Uyruk
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// Paired by name with Sonislem_Alacak much later; SelvaRaMovement has borc and alacak strings
    /// but uses neither wrapper.
    /// </summary>
    public class Sonislem_Borc
    {
        public string fg { get; set; }
    }
    public class Ulke
    {
        public string fg { get; set; }
    }
    public class _Key_Sis_Vergidairesi
    {
        public string fg { get; set; }
    }
    public class Risklimiti
    {
        public string fg { get; set; }
    }
    public class Ba
    {
        public string fg { get; set; }
    }
    public class Efatalias
    {
        public string fg { get; set; }
    }
    public class Ozelkod9
    {
        public string fg { get; set; }
    }
    public class Odemeplani
    {
        public string fg { get; set; }
    }
    public class Satiselemani
    {
        public string fg { get; set; }
    }
    public class Ekleyenkullaniciadi
    {
        public string fg { get; set; }
    }
    public class Odemeplaniaciklama
    {
        public string fg { get; set; }
    }
    public class Carikayitturu
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// Riskislemi, Riskislemiirs and Riskislemisip are three separate wrappers; SelvaRaStatus
    /// carries its own riskislemi_ strings with no link to these types.
    /// </summary>
    public class Riskislemiirs
    {
        public string fg { get; set; }
    }
    public class Ba_Rd
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// _Key, _Cdate and _Date match SelvaRaMovement's _key, _cdate and _date only up to case, and
    /// the record stores plain strings, not these types.
    /// </summary>
    public class _Key
    {
        public string fg { get; set; }
    }
    public class Firmaadi
    {
        public string fg { get; set; }
    }
    public class _Cdate
    {
        public string fg { get; set; }
    }
    public class Adres2
    {
        public string fg { get; set; }
    }
    public class Odemesekli
    {
        public string fg { get; set; }
    }
    public class Gruplarkeys
    {
        public string fg { get; set; }
    }
    public class Riskislemisip
    {
        public string fg { get; set; }
    }
    public class Efaturakontrol
    {
        public string fg { get; set; }
    }
    public class Anadovizi
    {
        public string fg { get; set; }
    }
    public class Resimsayisi
    {
        public string fg { get; set; }
    }
    public class Sehir
    {
        public string fg { get; set; }
    }
    public class Mag_Product_Id
    {
        public string fg { get; set; }
    }
    public class _Key_Rpr_Tasarim
    {
        public string fg { get; set; }
    }
    public class Ontanimlifiyat
    {
        public string fg { get; set; }
    }
    public class Masrafmerkeziaciklama
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// Koordinat_Latitude and Koordinat_Longitude hold text like every other wrapper, so numeric
    /// use needs parsing with a fixed culture, because the decimal separator differs between
    /// cultures.
    /// </summary>
    public class Koordinat_Latitude
    {
        public string fg { get; set; }
    }
    public class Mustahsil_Uygulansin
    {
        public string fg { get; set; }
    }
    public class _Key_Sis_Doviz
    {
        public string fg { get; set; }
    }
    public class Koordinat_Longitude
    {
        public string fg { get; set; }
    }
    public class Durum
    {
        public string fg { get; set; }
    }
    public class Efaturasenaryosu_Txt
    {
        public string fg { get; set; }
    }
    public class Indirimorani
    {
        public string fg { get; set; }
    }
    public class Dovizkurturu
    {
        public string fg { get; set; }
    }
    public class Riskislemi
    {
        public string fg { get; set; }
    }
    public class Ulkeadi_En
    {
        public string fg { get; set; }
    }
    public class Bakiye_Rd
    {
        public string fg { get; set; }
    }
    public class Msjsmsabone
    {
        public string fg { get; set; }
    }
    public class _Key_Scf_Satiselemani
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// Ekalan wrappers run 1 to 10, plus Ekalantum and Eksayisalalan1, but SelvaRaMovement carries
    /// only ekalan1 to ekalan5, so values for 6 to 10 have no slot on that record.
    /// </summary>
    public class Ekalan8
    {
        public string fg { get; set; }
    }
    public class Ekalan5
    {
        public string fg { get; set; }
    }
    public class Ekalan4
    {
        public string fg { get; set; }
    }
    public class Ekalan7
    {
        public string fg { get; set; }
    }
    public class Ekalan6
    {
        public string fg { get; set; }
    }
    public class Ekalan1
    {
        public string fg { get; set; }
    }
    public class Ekalan3
    {
        public string fg { get; set; }
    }
    public class Ekalan2
    {
        public string fg { get; set; }
    }
    public class Muafiyet_Bitis
    {
        public string fg { get; set; }
    }
    public class Ozelkod8
    {
        public string fg { get; set; }
    }
    public class Ekalan10
    {
        public string fg { get; set; }
    }
    public class Ozelkod6
    {
        public string fg { get; set; }
    }
    public class Ozelkod7
    {
        public string fg { get; set; }
    }
    public class Ozelkod4
    {
        public string fg { get; set; }
    }
    public class Ozelkod5
    {
        public string fg { get; set; }
    }
    public class Ozelkod2
    {
        public string fg { get; set; }
    }
    public class Ozelkod3
    {
        public string fg { get; set; }
    }
    public class Ozelkod1
    {
        public string fg { get; set; }
    }
    public class _Level2
    {
        public string fg { get; set; }
    }
    public class _Key_Sis_Ozelkod8
    {
        public string fg { get; set; }
    }
    public class _Key_Sis_Ozelkod9
    {
        public string fg { get; set; }
    }
    public class _Key_Sis_Ozelkod6
    {
        public string fg { get; set; }
    }
    public class _Key_Sis_Ozelkod7
    {
        public string fg { get; set; }
    }
    public class _Key_Sis_Ozelkod4
    {
        public string fg { get; set; }
    }
    public class _Key_Sis_Ozelkod5
    {
        public string fg { get; set; }
    }
    public class _Key_Sis_Ozelkod2
    {
        public string fg { get; set; }
    }
    public class _Key_Sis_Ozelkod3
    {
        public string fg { get; set; }
    }
    public class Karalistenedeni
    {
        public string fg { get; set; }
    }
    public class _Key_Sis_Ozelkod1
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// Kodveunvan and Kodveunvankisaack are separate types, as are Grupsirketkodu and
    /// Grupsirketadi, Muhhesapkodu and Muhhesapaciklama, and Masrafmerkezikodu and
    /// Masrafmerkeziaciklama.
    /// </summary>
    public class Kodveunvan
    {
        public string fg { get; set; }
    }
    public class Vadesi_Gecmis_Taksit
    {
        public string fg { get; set; }
    }
    public class _Key_Sis_Ust_Islem_Turu
    {
        public string fg { get; set; }
    }
    public class Ekalantum
    {
        public string fg { get; set; }
    }
    public class Sonislem_Alacak
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// Note is a short, common type name in BriveNor.Entity; a file that also imports another
    /// namespace with its own Note must qualify it to avoid an ambiguous reference.
    /// </summary>
    public class Note
    {
        public string fg { get; set; }
    }
    public class Muhhesapkodu
    {
        public string fg { get; set; }
    }
    public class Grupsirketadi
    {
        public string fg { get; set; }
    }
    public class Kodveunvankisaack
    {
        public string fg { get; set; }
    }
    public class Dogumtarihi
    {
        public string fg { get; set; }
    }
    public class Riskkontrolu
    {
        public string fg { get; set; }
    }
    public class Tckimlikno
    {
        public string fg { get; set; }
    }
    public class Efaturatipkodu
    {
        public string fg { get; set; }
    }
    public class _Date
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// __Cellcolor1 and __Format keep a double underscore prefix, and renaming either changes the
    /// type name that any referencing code spells.
    /// </summary>
    public class __Cellcolor1
    {
        public string fg { get; set; }
    }
    public class Muafiyet_Belgeno
    {
        public string fg { get; set; }
    }
    public class Masrafmerkezikodu
    {
        public string fg { get; set; }
    }
    public class Ontanimlitasarim_Fatura
    {
        public string fg { get; set; }
    }
    public class _Key_Risklimitidovizi
    {
        public string fg { get; set; }
    }
    public class Ilgili
    {
        public string fg { get; set; }
    }
    public class __Format
    {
        public string fg { get; set; }
    }
    public class Bagkurno
    {
        public string fg { get; set; }
    }
    public class Evliliktarihi
    {
        public string fg { get; set; }
    }
    public class Ilce
    {
        public string fg { get; set; }
    }
    public class Ekalan9
    {
        public string fg { get; set; }
    }
    /// <summary>
    /// Eksayisalalan1 is the only Eksayisalalan wrapper, and SelvaRaMovement has no property of
    /// that name.
    /// </summary>
    public class Eksayisalalan1
    {
        public string fg { get; set; }
    }

    /// <summary>
    /// Every property name is lower-case with underscores kept as written; with no attribute
    /// pinning names, renaming one under name-based binding silently stops it being filled.
    /// </summary>
    public class SelvaRaMovement
    {
        /// <summary>
        /// _cdate, _date and _key are strings; nothing here parses, compares or validates them, so
        /// any conversion and its format belong to the consumer.
        /// </summary>
        public string _cdate { get; set; }
        public string _date { get; set; }
        public string _key { get; set; }
        /// <summary>
        /// The _key_ prefixed properties are independent strings, and nothing in the record links
        /// one to another or to any wrapper type.
        /// </summary>
        public string _key_bcs_cs_bordro { get; set; }
        public string _key_esleme { get; set; }
        public string _key_fatura { get; set; }
        public string _key_fiskalemi { get; set; }
        public string _key_kaynak1 { get; set; }
        public string _key_kaynak2 { get; set; }
        public string _key_muh_masrafmerkezi { get; set; }
        public string _key_scf_carikart { get; set; }
        public string _key_scf_fatura { get; set; }
        public string _key_scf_kasaislemleri_toplu { get; set; }
        public string _key_scf_malzeme_baglantisi { get; set; }
        public string _key_sis_doviz_islem { get; set; }
        public string _key_sis_doviz_raporlama { get; set; }
        public string _key_sis_sube { get; set; }
        public string _key_sis_ust_islem_turu { get; set; }
        /// <summary>
        /// _level1 and _level2 share names with the _Level1 and _Level2 wrappers apart from case,
        /// but they are strings, not those types.
        /// </summary>
        public string _level1 { get; set; }
        public string _level2 { get; set; }
        public string aciklama { get; set; }
        /// <summary>
        /// alacak, alacak_yerelalacak, borc, borc_yerelborc and borcalacakbakiye stay strings, so a
        /// consumer parses them, picks a culture for the separator and handles null or empty text;
        /// SlipLine uses decimal for its Alacak and Borc instead.
        /// </summary>
        public string alacak { get; set; }
        public string alacak_yerelalacak { get; set; }
        public string belgeno { get; set; }
        public string belgeno2 { get; set; }
        public string bilgi { get; set; }
        public string borc { get; set; }
        public string borc_yerelborc { get; set; }
        public string borcalacakbakiye { get; set; }
        public string carikodu { get; set; }
        public string cirolu { get; set; }
        public string csdurumu { get; set; }
        public string csdurumuaciklama { get; set; }
        public string csdurumuack { get; set; }
        public string cskey { get; set; }
        /// <summary>
        /// dovizkuru and dovizturu have rapordovizkuru and rapordovizturu counterparts further
        /// down, and all four are kept as text.
        /// </summary>
        public string dovizkuru { get; set; }
        public string dovizturu { get; set; }
        /// <summary>
        /// Only ekalan1 to ekalan5 exist here, fewer than the Ekalan wrapper series above.
        /// </summary>
        public string ekalan1 { get; set; }
        public string ekalan2 { get; set; }
        public string ekalan3 { get; set; }
        public string ekalan4 { get; set; }
        public string ekalan5 { get; set; }
        public string ekleyenkullaniciadi { get; set; }
        public string firmaadi { get; set; }
        /// <summary>
        /// fisaciklamasi1 to fisaciklamasi3 are three separate strings with no shared container, so
        /// code reading all three names each one.
        /// </summary>
        public string fisaciklamasi1 { get; set; }
        public string fisaciklamasi2 { get; set; }
        public string fisaciklamasi3 { get; set; }
        public string fisno { get; set; }
        public string fisprojeack { get; set; }
        public string fisprojekodu { get; set; }
        /// <summary>
        /// gecikmetutari and odenmemisgecikmetutari are independent strings; nothing keeps them
        /// consistent with each other.
        /// </summary>
        public string gecikmetutari { get; set; }
        public string icraihbardurumu { get; set; }
        public string kapanmadurumu { get; set; }
        public string kbakiye_yerel { get; set; }
        public string kullaniciadi { get; set; }
        public string kurfarkifaturasi { get; set; }
        public string makbuzno { get; set; }
        public string malzemebaglantiack { get; set; }
        public string malzemebaglantikodu { get; set; }
        public string masrafmerkeziack { get; set; }
        public string masrafmerkezikodu { get; set; }
        public string muhasebelesme { get; set; }
        public string odemeplaniaciklama { get; set; }
        public string odemeplanikodu { get; set; }
        public string odenmemisgecikmetutari { get; set; }
        public string onay { get; set; }
        public string ozelkod { get; set; }
        public string rapordovizkuru { get; set; }
        public string rapordovizturu { get; set; }
        /// <summary>
        /// saat and tarih are held apart as text, unlike SlipBase, which types time as TimeSpan and
        /// date as DateTime.
        /// </summary>
        public string saat { get; set; }
        public string satiraciklamasi { get; set; }
        public string satirozelkodu { get; set; }
        public string satirozelkodu_ack { get; set; }
        public string sevkadresi { get; set; }
        public string sevkadresi_adi { get; set; }
        public string sube { get; set; }
        public string tarih { get; set; }
        public string teminatdurumu { get; set; }
        public string tip { get; set; }
        public string turu { get; set; }
        public string turuack { get; set; }
        public string unvan { get; set; }
        public string ustislemturuack { get; set; }
        public string vadefarkgun { get; set; }
        public string vadetarihi { get; set; }
        /// <summary>
        /// yerelalacak, yerelborc and yerelborcalacakbakiye sit beside the alacak_yerelalacak and
        /// borc_yerelborc properties above, and nothing checks that the two spellings agree.
        /// </summary>
        public string yerelalacak { get; set; }
        public string yerelborc { get; set; }
        public string yerelborcalacakbakiye { get; set; }
    }
}
