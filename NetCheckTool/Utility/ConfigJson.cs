using FunctionConfig;

namespace NetCheckTool.Utility
{
    class ConfigJson
    {
        static ConfigJson ins;

        /// <summary>
        /// Loads settings.json once, on first use.
        /// </summary>
        public static ConfigJson instance()
        {
            if (ins == null)
            {
                ins = new ConfigJson();
                new ConfigInterface().DoSomething(ref ins.con);
            }
            return ins;
        }

        /// <summary>
        /// Stays null when settings.json is missing or unreadable.
        /// </summary>
        public ConfigInfo con;
    }
}
