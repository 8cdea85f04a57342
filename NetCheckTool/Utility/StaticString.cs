/*
 * Shared marker strings for parsing arp output and marking summaries, plus the rule and result
 * file names; they are static fields, not constants.
 */
namespace NetCheckTool.Utility
{
    class StaticString
    {
        // arp -a 的接口行和标题行
        public static string lineThred = "---";
        public static string RealCard = "物理";

        public static string udp = "udp";

        // 总结的标记
        public static string zero = "○";
        public static string line = "-";

        // 协议文件
        public static string ruleName = "rule.txt";
        // 邮件附件
        public static string appendixName = "NetCheckResult.txt";
    }
}
