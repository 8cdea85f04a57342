/*
 * A single shared instance, created on the first Ins() call, that holds all workflow state.
 * Controllers reach it through Ins().FrmManiMan.
 */
namespace NetCheckTool.Manager
{
    class ViewManager
    {
        private static ViewManager instance;
        public static ViewManager Ins()
        {
            if (instance == null)
            {
                instance = new ViewManager();
            }
            return instance;
        }
        //////////////////main传递过去的数据//////////////////
        public RuningMan runingMan = new RuningMan();
        public LicenseMan licenseMan = new LicenseMan();
        /// <summary>
        /// FrmManiMan.Clear resets the contents of this object but does not replace it.
        /// </summary>
        public FrmManiMan FrmManiMan = new FrmManiMan();
    }
}
