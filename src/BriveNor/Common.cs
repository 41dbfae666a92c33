using BriveNor.Entity;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Dynamic;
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

        public Task<object> GetCard(string CardCode) => throw new NotImplementedException();

        public Task<List<object>> GetCards(int offset, int limit) => throw new NotImplementedException();

        public Task<List<object>> GetCardsFiltered(string filter, int offset) => throw new NotImplementedException();

        public Task<List<object>> GetCardsLimited(int offset) => throw new NotImplementedException();

        public Task<object> GetCardMovements(string CardCode, bool onlyOpen, bool newestFirst) => throw new NotImplementedException();

        public Task<object> GetCardStatus(string CardCode) => throw new NotImplementedException();

        public Task<object> GetStock(string StockCode) => throw new NotImplementedException();

        public Task<List<object>> GetStocks(int offset) => throw new NotImplementedException();

        public Task<List<DiaVD>> GetVergiDaireleri() => throw new NotImplementedException();

        public Task<object> GetBank(string BankCode) => throw new NotImplementedException();

        #endregion

        #region Documents

        public Task<object> AddDespatch(DiaDespatcho despatch) => throw new NotImplementedException();

        public Task<object> AddInvoice(DiaInvoice invoice) => throw new NotImplementedException();

        public Task<object> AddKKSlip(KKSlip slip) => throw new NotImplementedException();

        public Task<object> AddBnkSlip(BnkSlip slip) => throw new NotImplementedException();

        public Task<bool> CheckDespatch(string NO) => throw new NotImplementedException();

        public Task<object> GetDespatchs(DateTime dt1, DateTime dt2) => throw new NotImplementedException();

        public Task<List<DespatchIdentity>> GetDespatchsIds(DateTime dt1, DateTime dt2, string branch) => throw new NotImplementedException();

        public Task<bool> CheckKKSlip(string NO) => throw new NotImplementedException();

        public Task<List<KKSlipIdentity>> GetKKSlipIds(DateTime dt1, DateTime dt2, string branch) => throw new NotImplementedException();

        #endregion

        /// <summary>
        /// Posts one call of a service with the session, company and period added to its
        /// parameters, and answers the whole answer; throws with msg on any code but 200.
        /// </summary>
        private async Task<dynamic> Call(string service, object parameters)
        {
            var body = JObject.FromObject(parameters);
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
