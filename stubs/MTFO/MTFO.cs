// Stand-in for the MTFO mod.
using System.IO;

namespace MTFO.Managers
{
    public class ConfigManager
    {
        public static string CustomPath { get; set; }
    }
}

namespace MTFO.Utilities
{
    public class PathUtil
    {
        public static bool CheckCustomFile(string file, out string fullPath)
        {
            fullPath = Path.Combine(Managers.ConfigManager.CustomPath, file);
            return File.Exists(fullPath);
        }
    }
}
