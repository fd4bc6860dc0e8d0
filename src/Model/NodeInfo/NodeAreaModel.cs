// Main and Login name the class as NodeInfo.NodeAreaModel from namespace ZendeTec.
global using NodeInfo = ZendeTec.Model.NodeInfo;

namespace ZendeTec.Model.NodeInfo
{
    /// <summary>
    /// A public address and its area; nodeArea holds this machine's own.
    /// </summary>
    public class NodeAreaModel
    {
        public static NodeAreaModel nodeArea = new NodeAreaModel();
        public string ip { get; set; }
        public string area { get; set; }
    }

    /// <summary>
    /// Reply of the geo lookup.
    /// </summary>
    public class BaiduNodeArea
    {
        public string ip { get; set; }
        public Area data { get; set; }

        public class Area
        {
            public string prov { get; set; }
            public string city { get; set; }
            public string district { get; set; }
            public string isp { get; set; }
            public string owner { get; set; }
        }
    }
}
