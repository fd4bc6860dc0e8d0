using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ZendeTec
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal class Resource
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resource()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan != null)
                {
                    return resourceMan;
                }
                resourceMan = new ResourceManager("ZendeTec.Resource", typeof(Resource).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap bomadd
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("bomadd", resourceCulture);
            }
        }

        internal static Bitmap bomapi
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("bomapi", resourceCulture);
            }
        }

        internal static Bitmap bombuy
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("bombuy", resourceCulture);
            }
        }

        internal static Bitmap bombuytip
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("bombuytip", resourceCulture);
            }
        }

        internal static Bitmap bomhelp
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("bomhelp", resourceCulture);
            }
        }

        internal static Bitmap close
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("close", resourceCulture);
            }
        }

        internal static Bitmap closeh
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("closeh", resourceCulture);
            }
        }

        internal static Bitmap connect
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("connect", resourceCulture);
            }
        }

        internal static Bitmap connectbg
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("connectbg", resourceCulture);
            }
        }

        internal static Bitmap connectbt
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("connectbt", resourceCulture);
            }
        }

        internal static Bitmap connectbtc
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("connectbtc", resourceCulture);
            }
        }

        internal static Bitmap connectbth
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("connectbth", resourceCulture);
            }
        }

        internal static Bitmap loginad
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("loginad", resourceCulture);
            }
        }

        internal static Bitmap logo
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("logo", resourceCulture);
            }
        }

        internal static Bitmap mainbg
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("mainbg", resourceCulture);
            }
        }

        internal static Bitmap mainlistbg
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("mainlistbg", resourceCulture);
            }
        }

        internal static Bitmap maintop
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("maintop", resourceCulture);
            }
        }

        internal static Bitmap min
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("min", resourceCulture);
            }
        }

        internal static Bitmap minh
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("minh", resourceCulture);
            }
        }

        internal static string mobile
        {
            get
            {
                return ResourceManager.GetString("mobile", resourceCulture);
            }
        }

        internal static string msgcode
        {
            get
            {
                return ResourceManager.GetString("msgcode", resourceCulture);
            }
        }

        internal static string setting
        {
            get
            {
                return ResourceManager.GetString("setting", resourceCulture);
            }
        }

        internal static string szdd
        {
            get
            {
                return ResourceManager.GetString("szdd", resourceCulture);
            }
        }

        internal static string szds
        {
            get
            {
                return ResourceManager.GetString("szds", resourceCulture);
            }
        }

        internal static string szgg
        {
            get
            {
                return ResourceManager.GetString("szgg", resourceCulture);
            }
        }

        internal static string szgw
        {
            get
            {
                return ResourceManager.GetString("szgw", resourceCulture);
            }
        }

        internal static string szjl
        {
            get
            {
                return ResourceManager.GetString("szjl", resourceCulture);
            }
        }

        internal static string szsm
        {
            get
            {
                return ResourceManager.GetString("szsm", resourceCulture);
            }
        }

        internal static string sztc
        {
            get
            {
                return ResourceManager.GetString("sztc", resourceCulture);
            }
        }

        internal static string time
        {
            get
            {
                return ResourceManager.GetString("time", resourceCulture);
            }
        }

        internal static Bitmap unconnect
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("unconnect", resourceCulture);
            }
        }

        internal static Bitmap userinfobg
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("userinfobg", resourceCulture);
            }
        }

        internal static Bitmap userlogo
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("userlogo", resourceCulture);
            }
        }

        internal static string username
        {
            get
            {
                return ResourceManager.GetString("username", resourceCulture);
            }
        }

        internal static Bitmap whitepc
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("whitepc", resourceCulture);
            }
        }

        internal static string kefu
        {
            get
            {
                return ResourceManager.GetString("kefu", resourceCulture);
            }
        }
    }
}
