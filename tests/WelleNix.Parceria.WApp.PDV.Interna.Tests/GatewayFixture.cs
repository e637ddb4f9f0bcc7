/*
 * Runs the gateway server as a separate dotnet process for a whole test collection, so the API
 * client classes can be exercised over real HTTP. The constructor reserves a port, launches the
 * process with fixed credentials and publishes the base address through PDV_ENDERECO_BASE. It then
 * blocks until the port accepts connections. Token signs in with those same credentials, and
 * Dispose kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using WelleNix.Parceria.WApp.PDV.Interna.Servicos.Seguranca;
using Xunit;

namespace WelleNix.Parceria.WApp.PDV.Interna.Tests
{
    /// <summary>
    /// Starts the gateway stand-in (stubs/GatewayPDV) on a free port of 127.0.0.1, points
    /// PDV_ENDERECO_BASE at it and stops it at the end.
    /// </summary>
    public class GatewayFixture : IDisposable
    {
        public const string Usuario = "teste";
        public const string Senha = "segredo";

        private readonly Process processo;

        public GatewayFixture()
        {
            // Port 0 lets the operating system pick a free port; the listener is stopped right
            // away so the server process can bind that port.
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            int porta = ((IPEndPoint)escuta.LocalEndpoint).Port;
            escuta.Stop();

            // The stand-in is built next to the tests: bin/<configuration>/<framework> of its own project.
            string pasta = AppContext.BaseDirectory.Replace(Path.Combine("tests", "WelleNix.Parceria.WApp.PDV.Interna.Tests"), Path.Combine("stubs", "GatewayPDV"));
            var inicio = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (string argumento in new[] { Path.Combine(pasta, "GatewayPDV.dll"), "--urls", "http://127.0.0.1:" + porta, "--usuario", Usuario, "--senha", Senha })
                inicio.ArgumentList.Add(argumento);
            processo = Process.Start(inicio);
            // Reading both redirected streams asynchronously keeps the child from blocking on full
            // pipes.
            processo.BeginOutputReadLine();
            processo.BeginErrorReadLine();
            Environment.SetEnvironmentVariable("PDV_ENDERECO_BASE", "http://127.0.0.1:" + porta + "/");

            // Polls for up to about 20 seconds (100 tries, 200 ms apart). Once the tries run out
            // or the process has exited, the filter stops catching and the SocketException fails
            // the fixture.
            for (int tentativa = 0; ; tentativa++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", porta))
                        break;
                }
                catch (SocketException) when (tentativa < 100 && !processo.HasExited)
                {
                    Thread.Sleep(200);
                }
            }
        }

        /// <summary>
        /// Each call signs in again, so every test gets its own token that no other test has
        /// refreshed.
        /// </summary>
        public string Token()
        {
            using (var parceria = new TokenParceria())
                return parceria.ObterToken(Usuario, Senha).JwtToken;
        }

        public void Dispose()
        {
            // Passing true also kills any child processes of the server.
            processo.Kill(true);
            processo.WaitForExit();
            processo.Dispose();
        }
    }

    /// <summary>
    /// xUnit builds one GatewayFixture for all classes marked with the "Gateway" collection and
    /// runs those classes one after another.
    /// </summary>
    [CollectionDefinition("Gateway")]
    public class GatewayColecao : ICollectionFixture<GatewayFixture>
    {
    }
}
