using System.Net.NetworkInformation;

namespace ZendeTec.Utility
{
    public class MachineInfo
    {
        /// <summary>
        /// MAC address of the first network interface that is up and not the loopback, or "".
        /// </summary>
        public static string GetMac()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                {
                    return ni.GetPhysicalAddress().ToString();
                }
            }
            return "";
        }
    }
}
