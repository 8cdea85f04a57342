/*
 * Keeps the chosen machine name, check type and matching configuration entry.
 */
namespace NetCheckTool.Manager
{
    class ItemSelectMan
    {
        public string typeMachine = "";
        public int typeCheck;
        public FunctionConfig.ConfigInfo.HU huType;
    }
}
