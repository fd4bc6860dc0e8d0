using System;

namespace ZendeTec.Model
{
    /// <summary>
    /// A proxy handed out by get-ip; remainder is the lease left in seconds.
    /// </summary>
    public class IpData
    {
        public string ip { get; set; }
        public int port { get; set; }
        public int remainder { get; set; }
    }

    public class ProxyData
    {
        public string IPProxy { get; set; }
        public DateTime CreateTime { get; set; }
    }

    public class TableIps
    {
        public TableIps(bool check, string ip)
        {
            this.check = check;
            this.ip = ip;
        }
        public bool check { get; set; }
        public string ip { get; set; }
    }
}
