/*
 * Supplies the configured machine-type names for display and records the user's machine and
 * check-type choice in the shared state. SaveData also stores the configuration entry for the
 * chosen machine in huType, which later steps, such as NetCardController's DHCP check, read.
 */
using NetCheckTool.Manager;
using NetCheckTool.Utility;
namespace NetCheckTool.Controller
{
    class ItemSelectController
    {
        /// <summary>
        ///  获取所有机器名称写到数组中
        ///  将机器名称封装到string[]中,用于view呈现内容
        /// </summary>
        ///         
        public bool GetData(ref string[] lsInfo)
        {
            // The ref argument is replaced rather than filled, so its incoming value is ignored.
            // The method returns true on every call.
            lsInfo = ConfigJson.instance().con.MachineType;
            return true;
        }
        /// <summary>
        ///  保存机器名称/ 检查项目到Manager ManiMan层
        /// </summary>
        ///         
        public bool SaveData(string typeMachine, int typeCheck)
        {
            ViewManager.Ins().FrmManiMan.itemSelectMan.typeMachine = typeMachine;
            ViewManager.Ins().FrmManiMan.itemSelectMan.typeCheck = typeCheck;
            // HU4 is assigned first as the fallback. Any name other than HU2, HU3 or BL keeps the
            // HU4 entry.
            ViewManager.Ins().FrmManiMan.itemSelectMan.huType = ConfigJson.instance().con.HU4;
            // Matching is exact and case-sensitive, so "hu2" falls through and keeps HU4.
            switch (typeMachine)
            {
                case "HU2":
                    ViewManager.Ins().FrmManiMan.itemSelectMan.huType = ConfigJson.instance().con.HU2;
                    break;
                case "HU3":
                    ViewManager.Ins().FrmManiMan.itemSelectMan.huType = ConfigJson.instance().con.HU3;
                    break;
                case "HU4":
                    ViewManager.Ins().FrmManiMan.itemSelectMan.huType = ConfigJson.instance().con.HU4;
                    break;
                case "BL":
                    ViewManager.Ins().FrmManiMan.itemSelectMan.huType = ConfigJson.instance().con.BL;
                    break;
            }
            return true;
        }
    }
}
