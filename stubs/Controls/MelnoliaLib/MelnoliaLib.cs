// Stand-in for the laboratory's MelnoliaLib.dll, which MenuLab and InformacoesUC load by
// reflection from Controls/: PartilhaDados.DirectoriaMelnolia (the program's folder, shared with
// the modules) and IPExterno.ObtemIPExterno(). The real one asks an outside service for the
// public address; with no outside network here this answers the machine's own first IPv4 address.
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

[assembly: System.Reflection.AssemblyVersion("1.0.0.0")]
[assembly: System.Reflection.AssemblyFileVersion("1.0.0.0")]

namespace Calsazo.MelnoliaLib
{
    public class PartilhaDados
    {
        public static string DirectoriaMelnolia { get; set; }
    }

    public static class IPExterno
    {
        public static string ObtemIPExterno() =>
            NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address)
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork)?.ToString() ?? IPAddress.Loopback.ToString();
    }
}
