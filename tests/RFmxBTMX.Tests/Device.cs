// Opens instrument sessions for the tests on either path: local on the driver stand-in, or remote on the
// device server stand-in, which the tests start once on a free loopback port.
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace RFmxBTMXTests
{
    /// <summary>
    /// Session factory for both test paths; the remote server process is started at most once per
    /// test run.
    /// </summary>
    internal static class Device
    {
        public const string Local = "local";
        public const string Remote = "remote";

        /// <summary>
        /// Gives each theory its two runs, local and remote.
        /// </summary>
        public static TheoryData<string> Paths => new TheoryData<string> { Local, Remote };

        /// <summary>
        /// Lazy starts the server at the first remote Open and shares its address with every later
        /// one; its default thread-safe mode runs StartServer only once, even under parallel tests.
        /// </summary>
        private static readonly Lazy<string> ServerAddress = new Lazy<string>(StartServer);

        /// <summary>Opens a session on a resource of its own, so tests do not share device state.</summary>
        public static RFmxInstrMX Open(string path, string resourceName = null)
        {
            // The name "BT-" plus 32 hex digits is unique per call.
            resourceName ??= "BT-" + Guid.NewGuid().ToString("N");
            // Remote sessions also pass the server address.
            return path == Remote
                ? new RFmxInstrMX(resourceName, "", ServerAddress.Value)
                : new RFmxInstrMX(resourceName, "");
        }

        /// <summary>A waveform of the given (real, imaginary) samples.</summary>
        public static ComplexWaveform<ComplexSingle> Waveform(double x0, double dx, params float[] realImaginaryPairs)
        {
            // Integer division drops a trailing unpaired value.
            ComplexSingle[] samples = new ComplexSingle[realImaginaryPairs.Length / 2];
            for (int i = 0; i < samples.Length; i++)
            {
                samples[i] = new ComplexSingle(realImaginaryPairs[2 * i], realImaginaryPairs[2 * i + 1]);
            }
            return new ComplexWaveform<ComplexSingle>(samples)
            {
                PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0))
            };
        }

        private static string StartServer()
        {
            // Single throws if the metadata entry is missing or appears twice.
            string serverPath = typeof(Device).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "DeviceServerPath").Value;
            // Binding port 0 makes the OS choose a free port, which is then released for the
            // server to take.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            ProcessStartInfo startInfo = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            startInfo.ArgumentList.Add(serverPath);
            startInfo.ArgumentList.Add("--port");
            startInfo.ArgumentList.Add(port.ToString());
            Process server = Process.Start(startInfo);
            // Kills the server and its child processes when the test process exits.
            AppDomain.CurrentDomain.ProcessExit += (sender, args) => server.Kill(true);

            string line;
            // Logs go to stderr, so stdout carries only the listening line, which the server
            // prints after it starts.
            while ((line = server.StandardOutput.ReadLine()) != null && !line.Contains("listening", StringComparison.OrdinalIgnoreCase))
            {
            }
            // A null line means stdout closed before the listening line, so the server has exited.
            if (line == null)
            {
                throw new InvalidOperationException("The device server stand-in did not start.");
            }
            // Plain http, because the server listens for HTTP/2 without TLS.
            return "http://127.0.0.1:" + port;
        }
    }
}
