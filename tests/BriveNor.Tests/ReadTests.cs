/*
 * Checks the read calls of a Connector against Data: lookups by code, paged and unpaged card and
 * stock lists, movements, the card status summed from them, tax offices and bank accounts. AddRows
 * grows a table before Connect() so that paging runs past the seeded rows. The company and period
 * picks decide which rows a read can see.
 */
using System.Text.Json.Nodes;
using BriveNor.Entity;

namespace BriveNor.Tests;

/// <summary>
/// Reading cards, movements, card status, stocks, tax offices and bank accounts.
/// </summary>
public class ReadTests : StandIn
{
    /// <summary>
    /// Adds count rows of company 1 to a table of this test's data.
    /// </summary>
    private void AddRows(string table, int count, Func<int, JsonObject> row)
    {
        // Each row gets a distinct _key from 90000 up; these must not clash with the seeded keys,
        // since the paging test counts distinct keys.
        for (int i = 0; i < count; i++)
        {
            var added = row(i);
            added["_key"] = 90000 + i;
            // Marks the row as company 1's so reads for that company can see it.
            added["_level1"] = 1;
            Data["tables"]![table]!.AsArray().Add(added);
        }
    }

    private void AddCards(int count) =>
        AddRows("scf_carikart", count, i => new JsonObject { ["carikartkodu"] = $"X{i:000}", ["unvan"] = $"EK CARI {i}" });

    [Fact]
    public async Task GetCard_FindsTheCompanysCard_AndNoneForAnUnknownOrAnotherCompanysCode()
    {
        var connector = Connect();

        dynamic card = (await connector.GetCard("C001"))!;
        Assert.Equal("DENIZ ANONİM ŞİRKETİ", (string)card.unvan);
        // X999 is on no card and N001 is another company's card; both answer null rather than
        // throwing.
        Assert.Null(await connector.GetCard("X999"));
        Assert.Null(await connector.GetCard("N001"));

        // The company is picked first, then a period of it; with both set, N001 is found.
        connector.SetCompCode(2);
        connector.SetDnmCode(1);
        Assert.Equal("NOR MUSTERI", (string)((dynamic)(await connector.GetCard("N001"))!).unvan);
    }

    [Fact]
    public async Task Reads_ForAPeriodThePickedCompanyLacks_AreRefusedLikeABadSession()
    {
        var connector = Connect();
        // Company 2 lists only period 1, so the period picked before is one it lacks, and the read
        // is refused.
        connector.SetCompCode(2);

        var error = await Assert.ThrowsAsync<Exception>(() => connector.GetCard("N001"));
        Assert.Equal("INVALID_SESSION", error.Message);
    }

    [Fact]
    public async Task GetCards_AnswersTheFirst20()
    {
        // 22 added plus the 3 seeded cards make 25, so the answer is cut at 20, with the seeded
        // cards first.
        AddCards(22);
        var connector = Connect();

        var cards = await connector.GetCards();
        Assert.Equal(20, cards.Count);
        Assert.Equal("C001", (string)((dynamic)cards[0]).carikartkodu);
    }

    [Fact]
    public async Task GetCardsFiltered_AnswersTheCardsWhoseTitleContainsTheText()
    {
        var connector = Connect();

        var cards = await connector.GetCardsFiltered("ANONİM");
        Assert.Equal("C001", (string)((dynamic)Assert.Single(cards)).carikartkodu);
    }

    [Fact]
    public async Task GetCardsLimited_GathersEveryPage_WithKeyCodeAndTitleOnly()
    {
        AddCards(150);
        var connector = Connect();

        var cards = await connector.GetCardsLimited();
        // 150 added plus 3 seeded make 153; the distinct key count shows no page came twice or
        // went missing.
        Assert.Equal(153, cards.Count);
        Assert.Equal(153, cards.Select(card => (long)((dynamic)card)._key).Distinct().Count());
        // Each row holds exactly these three fields, in this order.
        Assert.Equal(new[] { "_key", "carikartkodu", "unvan" }, ((IDictionary<string, object>)cards[0]).Keys);
    }

    [Fact]
    public async Task GetCardsAsDia_AnswersEveryCardAsSelvaRa()
    {
        var connector = Connect();

        var cards = await connector.GetCardsAsDia();
        // Typed rows come in card-code order, with even _key carried as text.
        Assert.Equal(new[] { "C001", "C002", "C003" }, cards.Select(card => card.carikartkodu));
        Assert.Equal("5001", cards[0]._key);
        Assert.Equal("1234567890", cards[0].verginumarasi);
    }

    [Fact]
    public async Task GetCardMovements_AnswersTheCardsMovementsAsSelvaRaMovement()
    {
        var connector = Connect();

        var movements = await connector.GetCardMovements("C001");
        // Movement kinds come in this order; amounts and dates are text.
        Assert.Equal(new[] { "AF", "FAT", "FAT", "KSA", "KK" }, movements.Select(movement => movement.turu));
        Assert.Equal("2500.50", movements[1].borc);
        Assert.Equal("2026-02-10", movements[1].tarih);
    }

    [Fact]
    public async Task GetCardStatus_SumsTheCardsMovementsByKind_AndTellsTheBalancesSide()
    {
        var connector = Connect();
        var movements = await connector.GetCardMovements("C001");
        // Sums one side of one kind and formats it with two decimals in the invariant culture,
        // matching the status strings; a kind with no movements gives 0.00.
        string Sum(string turu, Func<SelvaRaMovement, string> side) => movements.Where(movement => movement.turu == turu)
            .Sum(movement => decimal.Parse(side(movement), System.Globalization.CultureInfo.InvariantCulture)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

        var status = await connector.GetCardStatus("C001");
        Assert.Equal(Sum("AF", movement => movement.borc), status.acilis_b);
        Assert.Equal(Sum("FAT", movement => movement.borc), status.fat_b);
        Assert.Equal(Sum("FAT", movement => movement.alacak), status.fat_a);
        Assert.Equal(Sum("KSA", movement => movement.alacak), status.kasa_a);
        Assert.Equal(Sum("KK", movement => movement.alacak), status.kk_a);
        // bakiye is written unsigned and ba carries the side: B here, A for C002 below.
        Assert.Equal("1700.25", status.bakiye);
        Assert.Equal("B", status.ba);

        var credit = await connector.GetCardStatus("C002");
        Assert.Equal("200.00", credit.bakiye);
        Assert.Equal("A", credit.ba);
    }

    [Fact]
    public async Task GetStock_FindsTheStockCardByCode()
    {
        var connector = Connect();

        Assert.Equal("PAMUK IPLIK", (string)((dynamic)(await connector.GetStock("S001"))!).aciklama);
    }

    [Fact]
    public async Task GetStocks_GathersEveryPageOf100()
    {
        // 120 added plus 2 seeded make 122, more than one page of 100; distinct codes equal to the
        // count show no row came twice.
        AddRows("scf_stokkart", 120, i => new JsonObject { ["stokkartkodu"] = $"EK{i:000}", ["aciklama"] = $"EK STOK {i}" });
        var connector = Connect();

        var stocks = await connector.GetStocks();
        Assert.Equal(122, stocks.Select(stock => (string)((dynamic)stock).stokkartkodu).Distinct().Count());
        Assert.Equal(122, stocks.Count);
    }

    [Fact]
    public async Task GetVergiDaireleri_AnswersTheTaxOfficesAsDiaVD()
    {
        var connector = Connect();

        var offices = await connector.GetVergiDaireleri();
        // Each office is checked as id, city and value joined, in seeded order.
        Assert.Equal(new[] { "301 ISTANBUL KADIKOY", "302 IZMIR KONAK" }, offices.Select(office => $"{office.id} {office.city} {office.value}"));
    }

    [Fact]
    public async Task GetBank_FindsTheCompanysBankAccountByCode()
    {
        var connector = Connect();

        Assert.Equal("MERKEZ TL HESABI", (string)((dynamic)(await connector.GetBank("B001"))!).hesapadi);
    }
}
