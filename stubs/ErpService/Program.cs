// Stand-in for the ERP's JSON web service, which can't be had here: serves its calls from a data file.
// Usage: ErpService [prefix, default http://127.0.0.1:5080/] [data file, default data.json beside it]
var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
var file = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "data.json");

using var service = new ErpService.ErpService(ErpService.ErpService.Load(file));
service.Start(prefix);
Console.WriteLine($"ERP stand-in serving {file} on {prefix}; Ctrl+C stops it.");
await Task.Delay(Timeout.Infinite);
