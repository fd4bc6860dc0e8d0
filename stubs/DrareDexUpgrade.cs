// Stand-in for the updater DrareDexUpgrade.exe, which can't be had here: it records the three
// arguments it receives (version, notes, url) as one JSON line in upgrade.txt beside itself.
using System;
using System.IO;
using System.Linq;

static class DrareDexUpgrade
{
    static void Main(string[] args)
    {
        string line = "[" + string.Join(",", args.Select(a => "\"" + a.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n") + "\"")) + "]";
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "upgrade.txt"), line + Environment.NewLine);
    }
}
