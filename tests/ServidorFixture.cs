using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Calsazo.Tests
{
    // Starts the stand-in server (stubs/Servidor) on a free loopback port with a copy of its data.
    public class ServidorFixture : IDisposable
    {
        private readonly Process _processo;
        private readonly List<string> _saida = new List<string>();

        public string Url { get; }
        public string Dados { get; }

        public ServidorFixture() : this(null) { }

        // The data copy changed by muda (its XML text) before the server reads it.
        protected ServidorFixture(Func<string, string> muda)
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs parent folders until the solution file is found; TrimEnd makes
            // GetDirectoryName go up a level instead of only dropping a trailing separator.
            while (!File.Exists(Path.Combine(raiz, "Calsazo.sln")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd(Path.DirectorySeparatorChar));
            // A fresh name per fixture keeps changes the server makes away from the checked-in
            // data and from other fixtures.
            Dados = Path.Combine(Path.GetTempPath(), "Dados-" + Guid.NewGuid().ToString("N") + ".xml");
            File.Copy(Path.Combine(raiz, "stubs", "Servidor", "Dados.xml"), Dados);
            if (muda != null)
                File.WriteAllText(Dados, muda(File.ReadAllText(Dados)));

            // Port 0 lets the system pick a free port; the listener is stopped so the server can
            // bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int porta = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = $"http://127.0.0.1:{porta}/";

            var pronto = new ManualResetEventSlim();
            _processo = new Process
            {
                StartInfo = new ProcessStartInfo("mono", $"\"{Path.Combine(raiz, "stubs", "Servidor", "bin", "Servidor.exe")}\" {porta} \"{Dados}\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                }
            };
            _processo.OutputDataReceived += (s, e) =>
            {
                // Null data marks the end of the output stream.
                if (e.Data == null) return;
                // The output handler runs on another thread while tests read the list, hence the
                // lock.
                lock (_saida) _saida.Add(e.Data);
                if (e.Data.StartsWith("Servidor:")) pronto.Set();
            };
            _processo.Start();
            _processo.BeginOutputReadLine();
            // Only a line starting with "Servidor:" releases the wait; after 60 seconds without
            // one, construction fails.
            if (!pronto.Wait(60000))
                throw new Exception("O servidor stand-in não arrancou");
        }

        public Calsazo.Melnolia.servUtilizadores.ServicoUtilizadores Utilizadores() =>
            new Calsazo.Melnolia.servUtilizadores.ServicoUtilizadores { Url = Url + "Servicos/ServicoUtilizadores.asmx" };

        // The release-notes control's proxy takes its address only from its setting: point it at this server.
        public void ApontaReleaseNotes()
        {
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(CalsazoReleaseNotesUC.UserControlReleaseNotes).Assembly
                .GetType("CalsazoReleaseNotesUC.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["CalsazoReleaseNotesUC_servCalsazoServer_ServicoCalsazoServer"] = Url + "Servicos/ServicoCalsazoServer.asmx";
        }

        // The last two-factor code the server "sent" (it prints them on its output).
        public string UltimoCodigo(string login)
        {
            lock (_saida)
                for (int i = _saida.Count - 1; i >= 0; i--)
                    if (_saida[i].Contains(login))
                    {
                        // Searches from the newest line back; a line naming the login but holding
                        // no whole six-digit number is skipped for an earlier one, and null comes
                        // back if none matches.
                        Match m = Regex.Match(_saida[i], @"\b\d{6}\b");
                        if (m.Success) return m.Value;
                    }
            return null;
        }

        public void Dispose()
        {
            // Kill throws if the process has already exited, so failures here are swallowed.
            try { _processo.Kill(); } catch { }
            try { File.Delete(Dados); } catch { }
        }
    }

    // The server with an Active Directory setup: TIPO_LOGIN 1, every AD sign-in as rita, passwords of 12
    // characters with no symbol required.
    public sealed class ServidorAdFixture : ServidorFixture
    {
        /// <summary>
        /// The four rewrites are applied in turn to the same XML text.
        /// </summary>
        public ServidorAdFixture() : base(d => Setup(Setup(Setup(Setup(d, "TIPO_LOGIN", "1"), "AD_LOGIN_MELNOLIA", "rita"),
            "ADMIN_NUM_DIGITOS_MIN_PASSW", "12"), "ADMIN_PASSW_UTIL_INCLUI_SIMBOLOS", "Não")) { }

        /// <summary>
        /// Replaces the text after the EDS_VALOR that follows the named parameter; "${1}" rather
        /// than "$1" stops a value such as "12" being read as group 112. Without a match, the text
        /// is unchanged.
        /// </summary>
        private static string Setup(string dados, string parametro, string valor) =>
            Regex.Replace(dados, "(<EDS_PARAMETRO>" + parametro + "</EDS_PARAMETRO>\\s*<EDS_VALOR>)[^<]*", "${1}" + valor);
    }

    /// <summary>
    /// Binds the name used by [Collection("Servidor")] to one shared ServidorFixture.
    /// </summary>
    [CollectionDefinition("Servidor")]
    public class ServidorCollection : ICollectionFixture<ServidorFixture> { }
}
