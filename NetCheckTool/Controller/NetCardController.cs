/*
 * Reads network card data through FunctionNetCard, stores the card choice in the shared state, and
 * then switches the main form to its next screen. The screen depends on the check type saved by
 * ItemSelectController, so that save must come first.
 */
using FunctionPing;
using FunctionTracert;
using FunctionTelnet;
using FunctionCmdSync;
using FunctionNetCard;
using NetCheckTool.Manager;
using NetCheckTool.Utility;
using FunctionLog;
namespace NetCheckTool.Controller
{
    class NetCardController
    {
        /// <summary>
        /// 获取网卡数据并将内容封装到list中
        /// </summary>
        ///   
 
        public bool GetData(ref NetCardInfo[] info)
        {
            //////////////////获取网络的状态信息//////////////////
            ClassInterface netCard = new ClassInterface();//封装了很多数据信息
            info = netCard.DoSomething();
            return true;
        }

        /// <summary>
        ///存储
        /// </summary>
        ///         

        public bool SaveData(NetCardMan info)
        {
            ViewManager.Ins().FrmManiMan.netCardMan = info;
            // Check type 2 opens computer search. Any other value opens network check.
            if (ViewManager.Ins().FrmManiMan.itemSelectMan.typeCheck == 2)
            {
                ViewController.instance().frmMain.ShowComputerSearch();
            }
            else
            {
                ViewController.instance().frmMain.ShowNetCheck();
            }
            return true;
        }

        public bool CheckConfigDhcp()
        {
            // This returns true only when the chosen machine's configured dhcp value is non-empty.
            // It needs huType set by ItemSelectController.SaveData beforehand.
            if (ViewManager.Ins().FrmManiMan.itemSelectMan.huType.dhcp.Length != 0)
            {
                return true;
            }
            return false;
        }
    }
}
