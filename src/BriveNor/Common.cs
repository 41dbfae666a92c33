using BriveNor.Entity;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace BriveNor
{
    /// <summary>
    /// Client of the ERP web service: logs in, keeps the session and the picked company and
    /// period, and posts every call as JSON to {URL}/api/v3/{module}/json.
    /// </summary>
    public class Common
    {
        private static readonly HttpClient http = new HttpClient();

        /// <summary>
        /// Answers are read as ExpandoObjects, so numbers come back as long or double, lists as
        /// List&lt;object&gt;, and dates stay the service's text.
        /// </summary>
        private static readonly JsonSerializerSettings answerSettings = new JsonSerializerSettings
        {
            DateParseHandling = DateParseHandling.None,
            Converters = { new ExpandoObjectConverter() }
        };

        /// <summary>
        /// Writes calls without the members left null, so that a null is never sent.
        /// </summary>
        private static readonly JsonSerializer ignoreNulls = JsonSerializer.Create(
            new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

        private readonly string url;
        private readonly string sessionId;

        /// <summary>
        /// The companies the user may use, each with its donemler (periods) and subeler
        /// (branches, each with its depolar), as the service answered them at login.
        /// </summary>
        public List<dynamic> firma_sube_donem_listesi { get; set; }

        public long seciliFirmaKodu { get; set; }

        public long seciliDonemKodu { get; set; }

        /// <summary>
        /// Logs in and caches the company list; throws with the service's message when the
        /// login is refused.
        /// </summary>
        public Common(string UserName, string Password, string URL, string ApiKey)
        {
            url = URL.TrimEnd('/');
            var login = new
            {
                username = UserName,
                password = Password,
                disconnect_same_user = "True",
                @params = new { apikey = ApiKey }
            };
            sessionId = (string)Call("login", login).GetAwaiter().GetResult().msg;
            firma_sube_donem_listesi = new List<dynamic>(
                (List<object>)Call("sis_yetkili_firma_donem_sube_depo", new { }).GetAwaiter().GetResult().result);
        }

        /// <summary>
        /// Whether a dynamic object from an answer holds the member.
        /// </summary>
        public bool HasAttr(object obj, string name)
        {
            return obj is IDictionary<string, object> members && members.ContainsKey(name);
        }

        /// <summary>
        /// The credits the service has left.
        /// </summary>
        public async Task<double> CheckBalance()
        {
            return Convert.ToDouble((await Call("sis_kontor_sorgula", new { })).result);
        }

        #region Reads

        /// <summary>
        /// The card with this code, or null when there is none.
        /// </summary>
        public async Task<object> GetCard(string CardCode)
        {
            return (await List("scf_carikart", new[] { Filter("carikartkodu", "=", CardCode) })).FirstOrDefault();
        }

        /// <summary>
        /// One page of cards; a limit of 0 answers every card from the offset on.
        /// </summary>
        public async Task<List<object>> GetCards(int offset, int limit)
        {
            return await List("scf_carikart", null, offset, limit);
        }

        /// <summary>
        /// One page of 100 of the cards whose title contains the text.
        /// </summary>
        public async Task<List<object>> GetCardsFiltered(string filter, int offset)
        {
            return await List("scf_carikart", new[] { Filter("unvan", null, filter) }, offset, PageSize);
        }

        /// <summary>
        /// One page of 100 cards with their key, code and title only.
        /// </summary>
        public async Task<List<object>> GetCardsLimited(int offset)
        {
            return await List("scf_carikart", null, offset, PageSize, new[] { "_key", "carikartkodu", "unvan" });
        }

        /// <summary>
        /// The card's movements; onlyOpen leaves out the closed ones (kapanmadurumu "K"), and
        /// newestFirst sorts them by date, newest first.
        /// </summary>
        public async Task<object> GetCardMovements(string CardCode, bool onlyOpen, bool newestFirst)
        {
            var filters = new List<object> { Filter("carikodu", "=", CardCode) };
            if (onlyOpen)
                filters.Add(Filter("kapanmadurumu", "!", "K"));
            var sorts = newestFirst ? new[] { new { field = "tarih", sorttype = "DESC" } } : null;
            return await List("scf_carikart_hareket", filters.ToArray(), sorts: sorts);
        }

        /// <summary>
        /// The card's balance summary, worked out by the service from its movements.
        /// </summary>
        public async Task<object> GetCardStatus(string CardCode)
        {
            return (await Call("scf_carikart_durum_getir", new { @params = new { carikartkodu = CardCode } })).result;
        }

        /// <summary>
        /// The stock card with this code, or null when there is none.
        /// </summary>
        public async Task<object> GetStock(string StockCode)
        {
            return (await List("scf_stokkart", new[] { Filter("stokkartkodu", "=", StockCode) })).FirstOrDefault();
        }

        /// <summary>
        /// One page of 100 stock cards.
        /// </summary>
        public async Task<List<object>> GetStocks(int offset)
        {
            return await List("scf_stokkart", null, offset, PageSize);
        }

        public async Task<List<DiaVD>> GetVergiDaireleri()
        {
            return (await List("sis_vergidairesi", null))
                .Select(row => (dynamic)row)
                .Select(row => new DiaVD { id = Convert.ToInt64(row._key), city = row.sehir, value = row.vergidairesiadi })
                .ToList();
        }

        /// <summary>
        /// The bank account with this code, or null when there is none.
        /// </summary>
        public async Task<object> GetBank(string BankCode)
        {
            return (await List("bcs_bankahesabi", new[] { Filter("hesapkodu", "=", BankCode) })).FirstOrDefault();
        }

        #endregion

        #region Documents

        public async Task<object> AddDespatch(DiaDespatcho despatch)
        {
            return await Add("scf_irsaliye", Document(despatch, new
            {
                belgeno2 = despatch.DespID,
                fisno = despatch.FisNo,
                turu = despatch.DespType,
                plaka = despatch.Plaka,
                _key_scf_odeme_plani = Key("kodu", despatch.PayPlan)
            }));
        }

        public async Task<object> AddInvoice(DiaInvoice invoice)
        {
            return await Add("scf_fatura", Document(invoice, new
            {
                belgeno2 = invoice.FatID,
                turu = invoice.InvType,
                _key_scf_odeme_plani = Key("kodu", invoice.PayPlanCode)
            }));
        }

        public async Task<object> AddKKSlip(KKSlip slip)
        {
            return await Add("scf_carifis", Slip(slip, slip.lines, "KK"));
        }

        public async Task<object> AddBnkSlip(BnkSlip slip)
        {
            return await Add("bcs_bankafisi", Slip(slip, slip.lines, slip.SlipType.ToString()));
        }

        /// <summary>
        /// Whether a despatch note with this number (belgeno2) is stored.
        /// </summary>
        public async Task<bool> CheckDespatch(string NO)
        {
            return (await List("scf_irsaliye", new[] { Filter("belgeno2", "=", NO) })).Count > 0;
        }

        /// <summary>
        /// The despatch notes dated from dt1 to dt2, both days included.
        /// </summary>
        public async Task<object> GetDespatchs(DateTime dt1, DateTime dt2)
        {
            return await List("scf_irsaliye", InRange(dt1, dt2, ""));
        }

        /// <summary>
        /// Number and card code of each despatch note dated from dt1 to dt2, of the branch when
        /// one is given.
        /// </summary>
        public async Task<List<DespatchIdentity>> GetDespatchsIds(DateTime dt1, DateTime dt2, string branch)
        {
            return await Ids<DespatchIdentity>("scf_irsaliye", InRange(dt1, dt2, branch), "belgeno2", "__carikartkodu");
        }

        /// <summary>
        /// Whether a card slip (turu KK) with this number (belgeno) is stored.
        /// </summary>
        public async Task<bool> CheckKKSlip(string NO)
        {
            return (await List("scf_carifis", new[] { Filter("turu", "=", "KK"), Filter("belgeno", "=", NO) })).Count > 0;
        }

        /// <summary>
        /// Number and card code of each card slip dated from dt1 to dt2, of the branch when one
        /// is given.
        /// </summary>
        public async Task<List<KKSlipIdentity>> GetKKSlipIds(DateTime dt1, DateTime dt2, string branch)
        {
            return await Ids<KKSlipIdentity>("scf_carifis", InRange(dt1, dt2, branch, Filter("turu", "=", "KK")), "belgeno", "carikodu");
        }

        #endregion

        private const int PageSize = 100;

        /// <summary>
        /// One filter of a listing; a null operator is a "contains" match on text.
        /// </summary>
        private static object Filter(string field, string op, object value)
        {
            return new { field, @operator = op, value };
        }

        /// <summary>
        /// Rows of the table's listing service that meet every filter, sorted, from the offset
        /// on; a limit of 0 answers every row, and columns, when given, are the members each row
        /// holds.
        /// </summary>
        private async Task<List<object>> List(string table, object[] filters, int offset = 0, int limit = 0,
            string[] columns = null, object[] sorts = null)
        {
            var listing = new
            {
                filters = filters ?? new object[0],
                sorts = sorts ?? new object[0],
                @params = columns == null ? null : new { selectedcolumns = columns },
                limit,
                offset
            };
            return (List<object>)(await Call(table + "_listele", listing)).result;
        }

        /// <summary>
        /// A link by code: the service puts in the key of the one record whose field equals the
        /// value. Null when there is no value, so that nothing is sent.
        /// </summary>
        private static Dictionary<string, string> Key(string field, string value)
        {
            return value == null ? null : new Dictionary<string, string> { [field] = value };
        }

        /// <summary>
        /// The kart of a despatch note or invoice: the shared header and lines, and the document's
        /// own fields.
        /// </summary>
        private static JObject Document<T>(DiaDIBase<T> document, object own) where T : DiaDILineBase
        {
            var kart = JObject.FromObject(new
            {
                _key_scf_carikart = Key("carikartkodu", document.CariCardCode),
                _key_sis_doviz = Key("adi", document.ExType),
                dovizkuru = document.ExRate,
                aciklama1 = document.Ex1,
                tarih = document.Date,
                saat = document.Time,
                sevkadresi1 = document.Addres,
                _key_sis_sube = document.BranchCode,
                _key_sis_depo = document.WareCode,
                ettn = document.ETTN,
                m_kalemler = document.Lines?.Select(line => new
                {
                    kalemturu = line.MLZM ? "MLZM" : "HZMT",
                    _key_kalemturu = Key(line.MLZM ? "stokkartkodu" : "hizmetkartkodu", line.LineCode),
                    birim = line.Unit,
                    miktar = line.Quantity,
                    birimfiyati = line.Price,
                    kdv = line.KDV,
                    kdvtutari = line.KDVPrice
                })
            }, ignoreNulls);
            kart.Merge(JObject.FromObject(own, ignoreNulls));
            return kart;
        }

        /// <summary>
        /// The kart of a card or bank slip; a bank slip's lines carry their type by name.
        /// </summary>
        private static JObject Slip(SlipBase slip, IEnumerable<SlipLine> lines, string turu)
        {
            return JObject.FromObject(new
            {
                turu,
                tarih = slip.date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                saat = slip.time.ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture),
                belgeno = slip.PosNo,
                aciklama1 = slip.Ex,
                _key_sis_sube = slip.BranchCode,
                m_kalemler = lines?.Select(line => new
                {
                    turu = (line as BSlipLine)?.SlipLineType.ToString(),
                    _key_scf_carikart = Key("carikartkodu", line.CariCardCode),
                    aciklama = line.Ex,
                    _key_sis_doviz = Key("adi", line.ExType),
                    dovizkuru = line.ExRate,
                    borc = line.Borc,
                    alacak = line.Alacak,
                    borc_cari = line.Borc_Cari,
                    alacak_cari = line.AlacakCari,
                    _key_bcs_bankahesabi = line.bankAccount,
                    _key_scf_odeme_plani = Key("kodu", line.PayPlan)
                })
            }, ignoreNulls);
        }

        /// <summary>
        /// Stores a kart with the table's adding service and answers the new record's key.
        /// </summary>
        private async Task<object> Add(string table, JObject kart)
        {
            return (await Call(table + "_ekle", new { kart })).key;
        }

        /// <summary>
        /// Filters for records dated from dt1 to dt2, both days included, and of the branch when
        /// one is given.
        /// </summary>
        private static object[] InRange(DateTime dt1, DateTime dt2, string branch, params object[] filters)
        {
            var all = new List<object>(filters)
            {
                Filter("tarih", ">=", dt1.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
                Filter("tarih", "<=", dt2.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture))
            };
            if (!string.IsNullOrEmpty(branch))
                all.Add(Filter("_key_sis_sube", "=", branch));
            return all.ToArray();
        }

        /// <summary>
        /// The selected columns of a listing's rows, as typed identities.
        /// </summary>
        private async Task<List<T>> Ids<T>(string table, object[] filters, params string[] columns)
        {
            return JsonConvert.DeserializeObject<List<T>>(JsonConvert.SerializeObject(await List(table, filters, columns: columns)));
        }

        /// <summary>
        /// Posts one call of a service with the session, company and period added to its
        /// parameters, and answers the whole answer; throws with msg on any code but 200.
        /// </summary>
        private async Task<dynamic> Call(string service, object parameters)
        {
            var body = JObject.FromObject(parameters, ignoreNulls);
            body["session_id"] = sessionId;
            body["firma_kodu"] = seciliFirmaKodu;
            body["donem_kodu"] = seciliDonemKodu;
            var request = new JObject { [service] = body };
            string module = service == "login" ? "sis" : service.Substring(0, service.IndexOf('_'));

            var content = new StringContent(request.ToString(Formatting.None), Encoding.UTF8, "application/json");
            var response = await http.PostAsync(url + "/api/v3/" + module + "/json", content).ConfigureAwait(false);
            string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

            dynamic answer = JsonConvert.DeserializeObject<ExpandoObject>(text, answerSettings);
            if ((string)answer.code != "200")
                throw new Exception((string)answer.msg);
            return answer;
        }
    }
}
