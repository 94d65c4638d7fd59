using System;
using System.Net;
using System.Net.NetworkInformation;

namespace Calsazo.Melnolia.Components.BusinessLogic.Icmp
{
    /// <summary>
    /// ICMP echo to one address, sent through System.Net.NetworkInformation.Ping.
    /// </summary>
    public class Icmp
    {
        private readonly IPAddress _host;

        public Icmp(IPAddress host)
        {
            _host = host;
        }

        /// <summary>
        /// Returns the round trip, or TimeSpan.MaxValue when no answer came within timeout (ms).
        /// </summary>
        public TimeSpan Ping(int timeout)
        {
            using (System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping())
            {
                PingReply reply = ping.Send(_host, timeout);

                if (reply.Status != IPStatus.Success)
                    return TimeSpan.MaxValue;

                return TimeSpan.FromMilliseconds(reply.RoundtripTime);
            }
        }
    }
}
