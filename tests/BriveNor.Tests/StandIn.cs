using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using BriveNor;

// Connector.common is static: tests that ran side by side would share one session.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BriveNor.Tests;

/// <summary>
/// Starts a stand-in ERP service with a fresh copy of its data for each test, on a free loopback port.
/// </summary>
public abstract class StandIn : IDisposable
{
    public const string User = "demo", Password = "demo123";

    private ErpService.ErpService? service;

    /// <summary>
    /// The test's own copy of the stand-in's data; change it before Connect.
    /// </summary>
    protected JsonObject Data { get; } = ErpService.ErpService.Load(Path.Combine(AppContext.BaseDirectory, "data.json"));

    protected string Url { get; private set; } = "";

    /// <summary>
    /// Starts the stand-in with Data and connects, with no company picked.
    /// </summary>
    protected Connector Start()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Url = $"http://127.0.0.1:{port}";
        service = new ErpService.ErpService(Data);
        service.Start(Url + "/");
        return new Connector(User, Password, Url);
    }

    /// <summary>
    /// Starts the stand-in and picks company 1, period 2.
    /// </summary>
    protected Connector Connect()
    {
        var connector = Start();
        connector.SetCompCode(1);
        connector.SetDnmCode(2);
        return connector;
    }

    public void Dispose() => service?.Dispose();
}
