/*
 * Adds each kind of document through a Connector from Connect(), then reads the newest record of
 * its table back from Data. It checks header fields, lines and the keys resolved from codes.
 * Because Stored takes the last record, each check must follow its own add. The check and list
 * tests add first, since they can only find what an add put into Data.
 */
using System.Text.Json.Nodes;
using BriveNor.Entity;

namespace BriveNor.Tests;

/// <summary>
/// Adding and finding despatch notes, invoices, card slips and bank slips.
/// </summary>
public class DocumentTests : StandIn
{
    /// <summary>
    /// Has a time of day, so saat can be checked, and so range reads given only Day.Date must still
    /// find a record stamped later that day.
    /// </summary>
    private static readonly DateTime Day = new(2026, 12, 1, 14, 30, 0);

    /// <summary>
    /// The record that the stand-in stored last in a table.
    /// </summary>
    private JsonObject Stored(string table) => Data["tables"]![table]!.AsArray().Last()!.AsObject();

    /// <summary>
    /// The card is a parameter so the refusal case can pass a code missing from scf_carikart.
    /// </summary>
    private static DiaDespatcho Note(string card = "C001")
    {
        // The second line has MLZM false and price 0 and sets no KDV, which the add test checks.
        var note = new DiaDespatcho
        {
            CariCardCode = card, ExType = "TL", ExRate = 1, DespID = "IRS-0001", BranchCode = 101, WareCode = "1001", PayPlan = "ACIK",
            Lines = new List<DiaDespatchoLine>
            {
                new() { MLZM = true, LineCode = "S001", Unit = "KG", Quantity = 5, Price = 10, KDV = 20, KDVPrice = 10 },
                new() { MLZM = false, LineCode = "H001", Unit = "AD", Quantity = 1, Price = 0 }
            }
        };
        note.SetDateTime(Day);
        return note;
    }

    private static KKSlip CardSlip() => new()
    {
        PosNo = "KK-0001", date = Day.Date, time = Day.TimeOfDay, BranchCode = 101,
        lines = new List<SlipLine> { new() { CariCardCode = "C001", ExType = "TL", ExRate = 1, Alacak = 250, AlacakCari = 250 } }
    };

    [Fact]
    public async Task AddDespatch_StoresTheNoteWithItsLinesAndLinks_AndRefusesAnUnknownCard()
    {
        var connector = Connect();

        // The add answers an object holding the new record's long key; a null would fail the
        // unboxing.
        long key = (long)(await connector.AddDespatch(Note()))!;
        var note = Stored("scf_irsaliye");
        Assert.Equal(key, note["_key"]!.GetValue<long>());
        // Codes are resolved to keys: the test expects C001 as 5001, TL as 401 and ACIK as 501.
        Assert.Equal(5001, note["_key_scf_carikart"]!.GetValue<long>());
        Assert.Equal(401, note["_key_sis_doviz"]!.GetValue<long>());
        Assert.Equal(501, note["_key_scf_odeme_plani"]!.GetValue<long>());
        Assert.Equal("2026-12-01", note["tarih"]!.GetValue<string>());
        var lines = note["m_kalemler"]!.AsArray();
        // Line order is kept, and MLZM picks the line kind: true gives 8001, false gives 8501.
        Assert.Equal(new long[] { 8001, 8501 }, lines.Select(line => line!["_key_kalemturu"]!.GetValue<long>()));
        // A line without KDV gets no kdv field at all, while its zero price is still written.
        Assert.Null(lines[1]!["kdv"]);
        Assert.Equal(0, lines[1]!["birimfiyati"]!.GetValue<decimal>());

        // An unknown card makes the add throw a plain Exception that names the table the lookup
        // failed in.
        var error = await Assert.ThrowsAsync<Exception>(() => connector.AddDespatch(Note("X999")));
        Assert.Contains("scf_carikart", error.Message);
    }

    [Fact]
    public async Task CheckDespatch_IsTrueForAStoredNotesNumberOnly()
    {
        var connector = Connect();
        await connector.AddDespatch(Note());

        Assert.True(await connector.CheckDespatch("IRS-0001"));
        Assert.False(await connector.CheckDespatch("IRS-0002"));
    }

    [Fact]
    public async Task GetDespatchs_ListsTheNotesDatedInTheRange()
    {
        var connector = Connect();
        await connector.AddDespatch(Note());

        // Dates without a time still find the note stamped at 14:30, so the end day counts whole;
        // rows are dynamic, with DespID in belgeno2.
        var inRange = (List<object>)(await connector.GetDespatchs(Day.Date, Day.Date))!;
        Assert.Equal("IRS-0001", (string)((dynamic)Assert.Single(inRange)).belgeno2);
        Assert.Empty((List<object>)(await connector.GetDespatchs(Day.AddDays(1), Day.AddDays(30)))!);
    }

    [Fact]
    public async Task GetDespatchsIds_AnswersNumberAndCardCode_OfTheGivenBranchOnly()
    {
        var connector = Connect();
        await connector.AddDespatch(Note());

        var ids = await connector.GetDespatchsIds(Day.AddDays(-1), Day.AddDays(1));
        Assert.Equal(("IRS-0001", "C001"), (Assert.Single(ids).belgeno2, ids[0].__carikartkodu));
        Assert.Single(await connector.GetDespatchsIds(Day, Day, "101"));
        // The branch is matched as text against BranchCode 101; leaving it out answers every
        // branch.
        Assert.Empty(await connector.GetDespatchsIds(Day, Day, "102"));
    }

    [Fact]
    public async Task AddInvoice_StoresTheInvoiceWithItsLinesAndLinks()
    {
        var connector = Connect();
        var invoice = new DiaInvoice
        {
            CariCardCode = "C002", FatID = "FAT-0001",
            Lines = new List<DiaInvoiceLine> { new() { MLZM = true, LineCode = "S002", Quantity = 3, Price = 7.5m } }
        };
        invoice.SetDateTime(Day);

        // The invoice sets no ExType or PayPlan, yet links to 402 and 501 are expected.
        long key = (long)(await connector.AddInvoice(invoice))!;
        var stored = Stored("scf_fatura");
        Assert.Equal(key, stored["_key"]!.GetValue<long>());
        Assert.Equal(5002, stored["_key_scf_carikart"]!.GetValue<long>());
        Assert.Equal(402, stored["_key_sis_doviz"]!.GetValue<long>());
        Assert.Equal(501, stored["_key_scf_odeme_plani"]!.GetValue<long>());
        Assert.Equal(8002, stored["m_kalemler"]![0]!["_key_kalemturu"]!.GetValue<long>());
    }

    [Fact]
    public async Task AddSlip_StoresACardSlipWithItsLines()
    {
        var connector = Connect();

        long key = (long)(await connector.AddSlip(CardSlip()))!;
        var slip = Stored("scf_carifis");
        Assert.Equal(key, slip["_key"]!.GetValue<long>());
        // KK is expected though the slip never sets a type; date and time are stored apart as
        // text.
        Assert.Equal(("KK", "2026-12-01", "14:30:00"), (slip["turu"]!.GetValue<string>(), slip["tarih"]!.GetValue<string>(), slip["saat"]!.GetValue<string>()));
        // Each line resolves its own CariCardCode.
        Assert.Equal(5001, slip["m_kalemler"]![0]!["_key_scf_carikart"]!.GetValue<long>());
    }

    [Fact]
    public async Task CheckKKSlip_IsTrueForAStoredSlipsNumberOnly()
    {
        var connector = Connect();
        await connector.AddSlip(CardSlip());

        Assert.True(await connector.CheckKKSlip("KK-0001"));
        Assert.False(await connector.CheckKKSlip("KK-0002"));
    }

    [Fact]
    public async Task GetKKSlipIds_AnswersNumberAndCardCode()
    {
        var connector = Connect();
        await connector.AddSlip(CardSlip());

        var ids = await connector.GetKKSlipIds(Day.Date, Day.Date, "101");
        Assert.Equal(("KK-0001", "C001"), (Assert.Single(ids).belgeno, ids[0].carikodu));
        Assert.Empty(await connector.GetKKSlipIds(Day.AddDays(1), Day.AddDays(2)));
    }

    [Fact]
    public async Task AddBnkSlip_StoresTheSlipWithItsTypesByName()
    {
        var connector = Connect();
        var slip = new BnkSlip
        {
            SlipType = BankSlipTypes.GEHVL, PosNo = "BNK-0001", date = Day.Date, BranchCode = 101,
            lines = new List<BSlipLine> { new() { SlipLineType = BankSlipLineTypes.CHSP, CariCardCode = "C002", bankAccount = 7001, ExType = "TL", Borc = 600, Borc_Cari = 600 } }
        };

        // Both enum values are stored by name, and bankAccount is written unchanged as the line's
        // bank account key.
        long key = (long)(await connector.AddBnkSlip(slip))!;
        var stored = Stored("bcs_bankafisi");
        Assert.Equal(key, stored["_key"]!.GetValue<long>());
        Assert.Equal("GEHVL", stored["turu"]!.GetValue<string>());
        Assert.Equal("CHSP", stored["m_kalemler"]![0]!["turu"]!.GetValue<string>());
        Assert.Equal(7001, stored["m_kalemler"]![0]!["_key_bcs_bankahesabi"]!.GetValue<long>());
    }
}
