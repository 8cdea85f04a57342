/*
 * Holds one outgoing mail's recipient lists, subject, body and attachment paths; SmtpInterface
 * reads each of these when building and sending the message.
 */
using System.Collections.Generic;

namespace FunctionSmtp
{
    public class MailInfo
    {
        // 收件人
        public List<string> recv = new List<string>();

        // 抄送人
        public List<string> cc = new List<string>();

        // 密送人
        public List<string> bcc = new List<string>();

        // 主题
        public string subject = "";

        // 文本内容
        public string body = "";

        // 附件
        public List<string> appendix = new List<string>();
    }
}
