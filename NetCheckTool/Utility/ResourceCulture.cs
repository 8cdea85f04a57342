using System.Globalization;
using NetCheckTool.Resources;

namespace NetCheckTool.Utility
{
    class ResourceCulture
    {
        /// <summary>
        /// Chinese UI cultures read ResourceZH, all others ResourceJP.
        /// </summary>
        public static string GetString(string name)
        {
            if (CultureInfo.CurrentUICulture.Name.StartsWith("zh"))
            {
                return ResourceZH.ResourceManager.GetString(name);
            }
            return ResourceJP.ResourceManager.GetString(name);
        }
    }
}
