/*
 * Groups the main form's per-step state objects. Each is created up front, so callers can write
 * their fields directly.
 */
namespace NetCheckTool.Manager
{
    class FrmManiMan
    {
        public ComputerSearchMan computerSearchMan = new ComputerSearchMan();
        public ItemSelectMan itemSelectMan = new ItemSelectMan();
        public NetCheckMan netCheckMan = new NetCheckMan();
        public NetCardMan netCardMan = new NetCardMan();
        public OverMan overMan = new OverMan();

        /// <summary>
        /// Replaces every part with a fresh instance, dropping all saved choices and results. Code
        /// still holding an old part keeps the stale object.
        /// </summary>
        public void Clear()
        {
            this.computerSearchMan = new ComputerSearchMan();
            //////////////////机器，检查类型，机器类型//////////////////
            this.itemSelectMan = new ItemSelectMan();
            this.netCheckMan = new NetCheckMan();
            this.netCardMan = new NetCardMan();
            this.overMan = new OverMan();
        }
    }
}
