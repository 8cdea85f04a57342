/*
 * Plain data holder passed between adapter listing and configuration; strings default to empty.
 */
namespace FunctionNetCard
{
    public class NetCardInfo
    {
        public string name = "", description = "";
        public int status = 1; //0.已连接 1.未连接 2.受限的或无连接
        public string guid = "", ip = "", mask = "", gateway = "";
        public bool DHCP = false;
    }
}
