// Connects to the ERP web service, prints the companies, picks the first company and its first
// period, and prints the periods and the credits left.
// Usage: Example URL USER PASSWORD
using BriveNor;

if (args.Length < 3)
{
    Console.Error.WriteLine("Usage: Example URL USER PASSWORD");
    return 1;
}

var connector = new Connector(args[1], args[2], args[0]);

Console.WriteLine("Companies:");
var companies = connector.GetCompNames();
companies.ForEach(company => Console.WriteLine("  " + company));

connector.SetCompCode(companies[0].Split('|')[0].Trim());
var periods = connector.GetCompDonems();
connector.SetDnmCode(periods[0].Split('|')[0].Trim());

Console.WriteLine("Periods of company " + Connector.common.seciliFirmaKodu + ":");
periods.ForEach(period => Console.WriteLine("  " + period));

Console.WriteLine("Credits left: " + await connector.GetBalance());
return 0;
