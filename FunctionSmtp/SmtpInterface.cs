/*
 * Sends one mail in the background using SMTP settings loaded through ConfigInterface. DoSomething
 * starts a task that picks a sender by port: 465 goes to SmtpSsl, which uses System.Web.Mail, and
 * any other port goes to Smtp, which uses System.Net.Mail.SmtpClient. When a zip password is
 * configured, both senders first zip and encrypt each attachment with CreateZipFile and attach the
 * zip instead of the file. The outcome reaches the caller only through endDelegate, which must be
 * assigned before DoSomething is called.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Net;
using FunctionConfig;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

namespace FunctionSmtp
{
    public class SmtpInterface
    {
        /// <summary>
        /// Invoked on the worker thread with true and "" after a send, or false and the exception
        /// message after a failure; the returned int is ignored.
        /// </summary>
        public delegate int EndDelegate(Boolean bSuccess, string errInfo);
        public EndDelegate endDelegate;

        /// <summary>
        /// Returns true as soon as the task is started, before any sending, so the result says
        /// nothing about delivery.
        /// </summary>
        public Boolean DoSomething(MailInfo info)
        {
            Task tas = new Task(() =>
            {
                //通道线程事件
                if(endDelegate == null)
                {
                    // Without a callback the outcome could not be reported, so the task ends
                    // before loading configuration or sending.
                    return;
                }

                ConfigInfo conInfo = new ConfigInfo();
                ConfigInterface conInter = new ConfigInterface();
                // Configuration is reloaded on every call, so changed settings apply to the next
                // send.
                conInter.DoSomething(ref conInfo);

                // Only the port chooses the sender, and each sender reads the ssl setting
                // differently: a value of "" turns SSL off in SmtpSsl but on in Smtp, since Smtp
                // disables it only for "off".
                if(conInfo.mailInfo.smtpServerPort == 465) // SSL连接
                {
                    this.SmtpSsl(info, conInfo);
                }
                else // 普通的连接
                {
                    this.Smtp(info,conInfo);
                }
            });
            tas.Start();

            return true;
        }

        /// <summary>
        /// Sends to recv, cc and bcc, each list joined with ';'.
        /// </summary>
        private void SmtpSsl(MailInfo info, ConfigInfo con)
        {
            try
            {
                System.Web.Mail.MailMessage mailMessage = new System.Web.Mail.MailMessage();
                //发件人名称  
                mailMessage.Priority = System.Web.Mail.MailPriority.High;
                System.Net.Mail.MailAddress from = new System.Net.Mail.MailAddress(con.mailInfo.userId, con.mailInfo.userId);
                mailMessage.From = from.ToString();

                //收件人  
                foreach (string item in info.recv)
                {
                    // Each list becomes one string with a trailing ';', e.g. recv ["a@x", "b@y"]
                    // gives "a@x;b@y;".
                    mailMessage.To = mailMessage.To + item + ";";
                }
                foreach (string item in info.cc)
                {
                    mailMessage.Cc = mailMessage.Cc + item + ";";
                }
                foreach (string item in info.bcc)
                {
                    mailMessage.Bcc = mailMessage.Bcc + item + ";";
                }

                mailMessage.Subject = info.subject;
                mailMessage.BodyFormat = System.Web.Mail.MailFormat.Html;
                mailMessage.BodyEncoding = System.Text.Encoding.UTF8;
                // The body is sent as HTML, so CRLF line breaks become <br/>; bare "\n" breaks are
                // left unchanged.
                mailMessage.Body = info.body.Replace("\r\n", "<br/>");

                //以下代码设置SMTP认证信息  
                mailMessage.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpauthenticate", "1");
                mailMessage.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendusername", con.mailInfo.userId);
                mailMessage.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendpassword", con.mailInfo.password);
                // These message fields turn on SMTP authentication and pass the user, password and
                // port to the underlying mail component.
                mailMessage.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpserverport", con.mailInfo.smtpServerPort);

                if (con.mailInfo.ssl == "on")
                {
                    mailMessage.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpusessl", "true");
                }
                else
                {
                    mailMessage.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpusessl", "false");
                }

                //附件相关  
                foreach (string item in info.appendix.ToArray())
                {
                    // The zip password decides per send whether files are attached as they are or
                    // zipped first.
                    if (string.IsNullOrEmpty(con.mailInfo.zippass))
                    {
                        // Relative attachment paths are resolved against the application base
                        // directory.
                        System.Web.Mail.MailAttachment data = new System.Web.Mail.MailAttachment(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, item));
                        mailMessage.Attachments.Add(data);
                    }
                    else // 需要压缩文件
                    {
                        string sfile, sfileZip;
                        // The zip is written next to the source file, and nothing here deletes it
                        // after sending.
                        GetZipPaths(item, out sfile, out sfileZip);

                        // 加密压缩
                        this.CreateZipFile(sfile, sfileZip, con.mailInfo.zippass);

                        // 读取压缩文件
                        System.Web.Mail.MailAttachment data = new System.Web.Mail.MailAttachment(sfileZip);
                        mailMessage.Attachments.Add(data);
                    }
                }

                // SmtpServer is a static setting, so it is shared by every send in the process.
                System.Web.Mail.SmtpMail.SmtpServer = con.mailInfo.smtpServerAddress;
                System.Web.Mail.SmtpMail.Send(mailMessage);
                endDelegate(true, "");
            }
            catch (Exception ex)
            {
                // Any failure, including a missing attachment or a zip error, is reported through
                // the callback instead of being thrown.
                endDelegate(false, ex.Message);
            }
        }

        /// <summary>
        /// Builds the source path and the zip path; the zip name drops the file's extension, so
        /// "dir.v2/a.txt" gives "dir.v2/a.zip", and "a.txt" and "a.doc" both give "a.zip", the
        /// later one overwriting the earlier.
        /// </summary>
        private static void GetZipPaths(string item, out string sfile, out string sfileZip)
        {
            // 防止后缀后面还有文件
            sfile = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, item);
            string zipName = item;
            if (zipName.Contains("."))
            {
                zipName = Path.ChangeExtension(zipName, null);
            }
            sfileZip = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, zipName + ".zip");
        }

        private void Smtp(MailInfo info, ConfigInfo con)
        {
            // Created outside the try so the catch block can still dispose its attachments and
            // release their file handles.
            MailMessage mailMessage = new MailMessage();
            try
            {
                //收件人  
                foreach (string item in info.recv)
                {
                    mailMessage.To.Add(item);
                }

                // 抄送人集合
                foreach (string item in info.cc)
                {
                    mailMessage.CC.Add(item);
                }

                // 密送人集合
                foreach (string item in info.bcc)
                {
                    mailMessage.Bcc.Add(item);
                }


                //附件相关  
                foreach (string item in info.appendix.ToArray())
                {
                    if (string.IsNullOrEmpty(con.mailInfo.zippass))
                    {
                        // The path is used as given, without the base-directory prefix that
                        // SmtpSsl adds.
                        mailMessage.Attachments.Add(new Attachment(item));
                    }
                    else
                    {
                        string sfile, sfileZip;
                        GetZipPaths(item, out sfile, out sfileZip);

                        // 加密压缩
                        this.CreateZipFile(sfile, sfileZip, con.mailInfo.zippass);

                        mailMessage.Attachments.Add(new Attachment(sfileZip));
                    }
                }

                //发件人名称  
                MailAddress from = new MailAddress(con.mailInfo.userId, con.mailInfo.userId);
                mailMessage.From = from;
                mailMessage.Subject = info.subject;

                mailMessage.Body = info.body;
                mailMessage.BodyEncoding = Encoding.UTF8;
                mailMessage.IsBodyHtml = true;

                // Done after IsBodyHtml is set, turning CRLF into <br/> in the same way as
                // SmtpSsl.
                mailMessage.Body = mailMessage.Body.Replace("\r\n", "<br/>");

                //SMTP服务器  
                SmtpClient smtpClient = new SmtpClient();
                smtpClient.Host = con.mailInfo.smtpServerAddress;
                smtpClient.Port = con.mailInfo.smtpServerPort;

                if (con.mailInfo.ssl == "off")
                {
                    smtpClient.EnableSsl = false;
                }
                else
                {
                    smtpClient.EnableSsl = true;
                }

                smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtpClient.UseDefaultCredentials = false;

                // Builds the service name used for authentication from the server address, e.g.
                // host "mail.local" gives "STARTTLS/mail.local".
                smtpClient.TargetName = "STARTTLS/" + con.mailInfo.smtpServerAddress;

                // The login uses sendFrom, while the From header above uses userId.
                smtpClient.Credentials = new NetworkCredential(con.mailInfo.sendFrom, con.mailInfo.password);//指定登录服务器的用户名和密码(如果邮箱允许SMTP访问，即客户端设置里面启用SMTP服务)  

                smtpClient.Send(mailMessage);//发送邮件  

                //释放对象
                mailMessage.Attachments.Dispose();
                smtpClient.Dispose();

                endDelegate(true, "");
            }
            catch(Exception ex)
            {
                // Only the attachments are disposed on failure; the callback then gets the message
                // of whichever step threw.
                mailMessage.Attachments.Dispose();
                endDelegate(false, ex.Message);
            }
        }

        // 加密压缩
        private void CreateZipFile(string filesPath, string zipFilePath, string passWord)
        {
            // A single-element array, so the loop writes exactly one entry.
            string[] filenames = new string[] { filesPath };
            // File.Create replaces any existing zip at that path.
            using (ZipOutputStream s = new ZipOutputStream(File.Create(zipFilePath)))
            {
                s.SetLevel(9); // 最高压缩级别

                //压缩加密
                s.Password = passWord;


                byte[] buffer = new byte[4096];
                foreach (string file in filenames)
                {
                    // The entry holds only the file name, so no directory path goes into the
                    // archive; because Password is already set, the entry is written encrypted.
                    ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                    entry.DateTime = DateTime.Now;
                    s.PutNextEntry(entry);

                    using (FileStream fs = File.OpenRead(file))
                    {
                        int sourceBytes;
                        do
                        {
                            // Copies in 4096-byte chunks; a 10000-byte file reads 4096, 4096,
                            // 1808, then 0, and that last zero-length write ends the loop.
                            sourceBytes = fs.Read(buffer, 0, buffer.Length);
                            s.Write(buffer, 0, sourceBytes);
                        } while (sourceBytes > 0);
                    }
                }
                // Finish writes the zip's closing directory, and Close releases the file, which
                // must happen before the zip is attached and read.
                s.Finish();
                s.Close();
            }
        }
    }
}
