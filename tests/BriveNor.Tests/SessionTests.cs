/*
 * Checks login and the company tree kept in the static Connector.common. Covered are the cache
 * filled at login, credit use per call, names, periods, branches and depots read from the cache,
 * and picking a company and period from text.
 */
namespace BriveNor.Tests;

/// <summary>
/// Logging in, credits, and the company tree cached at login.
/// </summary>
public class SessionTests : StandIn
{
    [Fact]
    public void Connect_CachesCompanies_AndAWrongPasswordThrowsTheServiceMessage()
    {
        Start();
        Assert.Equal(2, Connector.common.firma_sube_donem_listesi.Count);

        // The constructor logs in, so a bad password fails there with the service's message.
        var error = Assert.Throws<Exception>(() => new Connector(User, "wrong", Url));
        Assert.Equal("INVALID_USER_OR_PASSWORD", error.Message);
    }

    [Fact]
    public async Task GetBalance_FallsByOneCallCostACall()
    {
        var connector = Start();
        // Login is free; the company list and this query cost one call each.
        double first = await connector.GetBalance();
        double second = await connector.GetBalance();

        // 100 less two calls is 99.975; the second query costs another 0.0125, leaving 99.9625.
        Assert.Equal(100 - 2 * 0.0125, first, 6);
        Assert.Equal(0.0125, first - second, 6);
    }

    [Fact]
    public void GetCompNames_ComeFromTheCache()
    {
        var connector = Start();
        // Dispose() runs before the names are asked for, so they must come from the cache.
        Dispose();

        Assert.Equal(new[] { "1 | BRIVE TEKSTIL A.S.", "2 | NOR GIDA LTD. STI." }, connector.GetCompNames());
    }

    [Fact]
    public void SetCompAndDnmCode_PickFromText_AndTextThatIsNoNumberChangesNothing()
    {
        var connector = Start();
        connector.SetCompCode("2");
        connector.SetDnmCode("1");
        // A period reads as code | year | start - end; company 2 has one.
        Assert.Equal(new[] { "1 | 2026 | 2026-01-01 - 2026-12-31" }, connector.GetCompDonems());

        // Text that is no number throws FormatException, null included, and the earlier picks are
        // kept.
        Assert.Throws<FormatException>(() => connector.SetCompCode("x"));
        Assert.Throws<FormatException>(() => connector.SetDnmCode(null!));
        Assert.Equal(2, Connector.common.seciliFirmaKodu);
        Assert.Equal(1, Connector.common.seciliDonemKodu);
    }

    [Fact]
    public void GetCompDonems_ListsThePickedCompanysPeriodsWithTextDates()
    {
        var connector = Connect();

        Assert.Equal(new[] { "1 | 2025 | 2025-01-01 - 2025-12-31", "2 | 2026 | 2026-01-01 - 2026-12-31" },
            connector.GetCompDonems());
    }

    [Fact]
    public void GetCompBranches_ListsThePickedCompanysBranches()
    {
        var connector = Connect();

        Assert.Equal(new[] { "MERKEZ", "IZMIR" }, connector.GetCompBranches().Select(branch => (string)((dynamic)branch).subeadi));
    }

    [Fact]
    public void GetCompWareHouses_ListsOneBranchsDepots_AndNoneForAnotherKeyOrABranchWithoutDepots()
    {
        // This is removed before Connect() so the cached tree holds a branch without depolar,
        // whose lookup must answer empty rather than fail.
        Data["companies"]![0]!["subeler"]![1]!.AsObject().Remove("depolar");
        var connector = Connect();

        Assert.Equal(new Dictionary<string, string> { ["1001"] = "ANA DEPO", ["1002"] = "SEVK DEPO" },
            connector.GetCompWareHouses("101"));
        Assert.Empty(connector.GetCompWareHouses("201"));
        Assert.Empty(connector.GetCompWareHouses("102"));
    }
}
