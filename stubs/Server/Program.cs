// Stand-in for the device server: a gRPC program that listens on the loopback address at the port given with
// --port N (HTTP/2 without TLS), serves the instrument-level calls (InstrSession) and the Bluetooth measurement
// service (NiRFmxBluetooth) by calling the instrument driver stand-in, and prints one line once it is listening.
using System;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using NationalInstruments.DeviceServer;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
if (!int.TryParse(builder.Configuration["port"], out int port))
{
    Console.Error.WriteLine("Usage: Server --port N");
    return 1;
}

// Quiet: warnings and errors only, and on stderr, so that stdout carries just the line below.
builder.Logging.ClearProviders();
builder.Logging.AddConsole(options => options.LogToStandardErrorThreshold = LogLevel.Trace);
builder.Logging.SetMinimumLevel(LogLevel.Warning);

builder.WebHost.ConfigureKestrel(kestrel =>
    kestrel.Listen(IPAddress.Loopback, port, listen => listen.Protocols = HttpProtocols.Http2));
builder.Services.AddGrpc();

WebApplication app = builder.Build();
app.MapGrpcService<InstrSessionService>();
app.MapGrpcService<NiRFmxBluetoothService>();

await app.StartAsync();
Console.WriteLine("Device server stand-in listening on " + app.Urls.First());
await app.WaitForShutdownAsync();
return 0;
