/*
 * Wraps one shared Common client behind a simpler public surface. The constructor creates that
 * client, the Set methods record the selected company and period on it, and the getters either
 * read its company list or pass remote calls through to it. The client is held in a static
 * property, so every Connector reads and writes the same state, and constructing a new Connector
 * replaces it for all of them. Period, branch and warehouse lookups filter by the selected company
 * code, so SetCompCode must run before them. The paged methods keep calling until a page comes
 * back empty or null.
 */
using BriveNor.Entity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BriveNor
{
    public class Connector
    {

        /// <summary>
        /// Static, so all Connector instances share it, and the credentials of the most recently
        /// constructed Connector apply to every instance.
        /// </summary>
        public static Common common { get; set; }

        public Connector(string UserName, string Password, string URL = "https://diademo.ws.dia.com.tr", string _ApiKey = "")
        {
            // Replaces the shared client, along with any company or period already selected on the
            // previous one.
            common = new Common(UserName, Password, URL, _ApiKey);
        }
        #region Getters

        public async Task<double> GetBalance()
        { 

            return await common.CheckBalance();
        }

        public List<string> GetCompNames()
        {
            List<string> firms = new List<string>();
            foreach (var item in common.firma_sube_donem_listesi)
            {
                // Each company becomes "code | name", so code 3 yields a string starting with "3 |
                // ".
                firms.Add(item.firmakodu + " | " + item.firmaadi);
            }

            return firms;
        }

        public List<string> GetCompDonems()
        {
            List<string> donems = new List<string>();
            foreach (var item in common.firma_sube_donem_listesi)
            {
                // Only entries whose code matches the one stored by SetCompCode contribute.
                if (item.firmakodu == common.seciliFirmaKodu)
                {
                    // HasAttr checks that the entry has a donemler member before it is enumerated.
                    if (common.HasAttr(item, "donemler"))
                        foreach (var donem in item.donemler)
                        {
                            // Each period is formatted as "code | displayed code | start - end".
                            donems.Add(donem.donemkodu + " | " + donem.gorunendonemkodu + " | " + donem.baslangictarihi + " - " + donem.bitistarihi);
                        }
                }
            }

            return donems;
        }

        public List<object> GetCompBranches()
        {
            List<object> branches = new List<object>();
            foreach (var item in common.firma_sube_donem_listesi)
            {
                if (item.firmakodu == common.seciliFirmaKodu)
                {
                    if (common.HasAttr(item, "subeler"))
                    {
                        foreach (var branch in item.subeler)
                        {
                            // Branches are returned as the raw objects from the company list, not
                            // converted to a typed entity.
                            branches.Add(branch);
                        }
                    }
                }
            }

            return branches;
        }

        public Dictionary<string,string> GetCompWareHouses(string BranchID)
        {
            Dictionary<string,string> warehouses = new Dictionary<string,string>();
            foreach (var item in common.firma_sube_donem_listesi)
            {
                if (item.firmakodu != common.seciliFirmaKodu) continue;

                if (common.HasAttr(item, "subeler"))
                {
                    foreach (var branch in item.subeler)
                    {
                        // The branch key is turned into text by concatenation and compared with
                        // BranchID, so key 12 matches only the exact string "12".
                        if ("" + branch._key != BranchID) continue;

                        // A branch without depolar contributes no warehouses.
                        if (common.HasAttr(branch, "depolar"))
                            foreach (var depot in branch.depolar)
                            {
                                // Dictionary.Add throws ArgumentException if two depots in the
                                // matching branch share a key.
                                warehouses.Add(depot._key+"" , depot.depoadi+"");
                            }

                    }
                }
            }

            return warehouses;
        }

        public async Task<object> GetCard(string CardCode)
        {
            return await common.GetCard(CardCode);
        }

        public async Task<List<Entity.SelvaRaMovement>> GetCardMovements(string CardCode)
        {
            // Serialising and then deserialising turns the untyped result into typed movement
            // objects.
            var movs = JsonConvert.SerializeObject(await common.GetCardMovements(CardCode, false, false));


            return JsonConvert.DeserializeObject<List<Entity.SelvaRaMovement>>(movs);
        }

        public async Task<Entity.SelvaRaStatus> GetCardStatus(string CardCode)
        {
            // The same JSON round trip maps the untyped status onto SelvaRaStatus.
            var status = JsonConvert.SerializeObject(await common.GetCardStatus(CardCode));
            return JsonConvert.DeserializeObject<Entity.SelvaRaStatus>(status);
        }

        public async Task<object> GetStock(string StockCode)
        {
            return await common.GetStock(StockCode);
        }

        public async Task<List<Entity.DiaVD>> GetVergiDaireleri()
        {
            return await common.GetVergiDaireleri();
        }

        #endregion


        //GetStocks
        public async Task<List<object>> GetStocks()
        {
            List<object> endList = new List<object>();
            List<object> page = await common.GetStocks(0);

            // When a page is null, the null-conditional comparison is false, so the loop ends the
            // same way it does for an empty page.
            while (page?.Count > 0)
            {
                endList.AddRange(page);
                // The next offset is the number of items collected so far. Pages of 50 and 30
                // request offsets 0, 50 and 80, and the loop stops when offset 80 returns nothing.
                page = await common.GetStocks(endList.Count);
            }

            return endList;
        }


        //GetBank
        public async Task<object> GetBank(string BankCode)
        {
            return await common.GetBank(BankCode);
        }

        //Add-Despatch
        public async Task<object> AddDespatch(Entity.DiaDespatcho despatch)
        {
            return await common.AddDespatch(despatch);
        }

        //Add-Invoice
        public async Task<object> AddInvoice(Entity.DiaInvoice invoice)
        {
            return await common.AddInvoice(invoice);
        }

        //Add-Slip
        public async Task<object> AddSlip(Entity.KKSlip slip)
        {
            return await common.AddKKSlip(slip);
        }

        //Add-BnkSlip
        public async Task<object> AddBnkSlip(Entity.BnkSlip slip)
        {
            return await common.AddBnkSlip(slip);
        }

        #region Special rest calls

        //GetCards
        public async Task<List<SelvaRa>> GetCardsAsDia()
        {

            // Makes a single call with arguments 0 and 10000 and no paging loop, then a JSON round
            // trip maps the objects to SelvaRa.
            List<object> cards = await common.GetCards(0, 10000);
            return JsonConvert.DeserializeObject<List<SelvaRa>>(JsonConvert.SerializeObject(cards));
        }

        //GetCards
        public async Task<List<object>> GetCards()
        {
            // Makes a single call with arguments 0 and 20, so only that one result set is
            // returned.
            List<object> cards = await common.GetCards(0, 20);

            return cards;
        }

        public async Task<List<object>> GetCardsFiltered(string filter)
        {
            // The filter text is passed through with 0 as the second argument, and only that first
            // result is returned.
            List<object> cards = await common.GetCardsFiltered(filter, 0);

            return cards;
        }


        public async Task<List<object>> GetCardsLimited()
        {
            List<object> endList = new List<object>();
            List<object> page = await common.GetCardsLimited(0);

            // Pages in the same way as GetStocks, using the collected count as the next offset.
            while (page?.Count > 0)
            {
                endList.AddRange(page);
                page = await common.GetCardsLimited(endList.Count);
            }

            return endList;
        }

        #endregion

        public void SetCompCode(string Code)
        {
            // A null code becomes "", and long.Parse throws FormatException for that or any
            // non-numeric text and OverflowException outside the long range. In those cases the
            // stored selection is not changed.
            long id = long.Parse(Code ?? "");

            common.seciliFirmaKodu = id;
        }

        public void SetDnmCode(string Code)
        {
            // Parses the period code with the same rules and exceptions as SetCompCode.
            long id = long.Parse(Code ?? "");

            common.seciliDonemKodu = id;
        }


        /// <summary>
        /// This overload stores the numeric code directly, with no parsing.
        /// </summary>
        public void SetCompCode(long Code)
        {

            common.seciliFirmaKodu = Code;
        }

        public void SetDnmCode(long Code)
        {

            common.seciliDonemKodu = Code;
        }


        //Check Exisiting Despatch
        public async Task<bool> CheckDespatch(string NO)
        {
            return await common.CheckDespatch(NO);
        }

        #region Listeleme
        public async Task<object> GetDespatchs(DateTime dt1, DateTime dt2)
        {
            return await common.GetDespatchs(dt1,dt2);
        }

        /// <summary>
        /// The branch argument defaults to an empty string and is passed through unchanged.
        /// </summary>
        public async Task<List<Entity.DespatchIdentity>> GetDespatchsIds(DateTime dt1, DateTime dt2,string branch = "")
        {
            return await common.GetDespatchsIds(dt1,dt2, branch);
        }




        #endregion



        #region Kasa varis

        public async Task<bool> CheckKKSlip(string NO)
        {
            return await common.CheckKKSlip(NO);
        }

        public async Task<List<KKSlipIdentity>> GetKKSlipIds(DateTime dt1, DateTime dt2,string branch = "")
        {
            return await common.GetKKSlipIds(dt1, dt2, branch);
        }

        #endregion
    }
}
