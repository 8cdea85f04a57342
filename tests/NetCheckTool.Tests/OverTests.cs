/*
 * These tests drive OverController, the end-of-run step that builds a result table, saves a text
 * report, emails it and resets the run. The constructor seeds the shared FrmManiMan with one
 * guest, a ping output, a failed port row and one found computer, so every test starts from the
 * same data. The mail tests rewrite settings.json to point at a local aiosmtpd Maildir server and
 * then read the delivered files back. Dispose puts settings.json back and stops the server, so
 * each test leaves the shared file as it found it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using FunctionSmtp;
using ICSharpCode.SharpZipLib.Zip;
using NetCheckTool.Controller;
using NetCheckTool.Manager;
using NetCheckTool.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetCheckTool.Tests
{
    public class OverTests : IDisposable
    {
        /// <summary>
        /// Read once per test instance so Dispose can restore the exact text that StartServer or a
        /// test overwrote.
        /// </summary>
        readonly string settings = File.ReadAllText("settings.json");
        /// <summary>
        /// A fresh folder per instance keeps one test's delivered mails out of another's, which
        /// ReceivedMail's single-file check depends on.
        /// </summary>
        readonly string mailDir = Path.Combine(Path.GetTempPath(), "netcheck-mail-" + Guid.NewGuid().ToString("N"));
        Process server;

        public OverTests()
        {
            FrmManiMan man = ViewManager.Ins().FrmManiMan;
            // Clearing first matters because ViewManager's FrmManiMan is shared by all tests, and
            // DoAgain or GetData may have changed it.
            man.Clear();
            man.netCardMan.email.bSendMail = true;
            man.netCardMan.email.username = "Guest Name";
            man.netCardMan.email.userNo = "LIC-0042";
            man.netCardMan.email.mailAddress = "support@localhost";
            man.netCheckMan.bPing = true;
            man.netCheckMan.bTracert = true;
            // The ping output goes only into the saved report; the mail test checks that it stays
            // out of the mail body.
            man.netCheckMan.netCheck = "64 bytes from 127.0.0.1: TTL=64\r\n";
            // The single port row is marked Fail, which is why GetData puts Fail on the port row
            // and the report states a failed email port check.
            man.netCheckMan.telnetResult = new List<string[]> { new[] { "SMTP", "127.0.0.1", "2525", "TCP", "Fail" } };
            man.computerSearchMan.arrResult = new List<string[]> { new[] { "192.0.2.1", "02-fc-00-00-00-05", "dynamic" } };
        }

        public void Dispose()
        {
            File.WriteAllText("settings.json", settings);
            // Only StartServer sets server and creates mailDir, so tests without a mail server
            // skip the kill and the folder delete.
            if (server != null)
            {
                server.Kill();
                server.WaitForExit();
                Directory.Delete(mailDir, true);
            }
        }

        // Points mailInfo at an aiosmtpd that keeps each mail as a file in mailDir/new.
        void StartServer(int port, string zippass)
        {
            // The tests rely on the send reading smtpServerPort and zippass from the rewritten
            // settings.json.
            JObject json = JObject.Parse(settings);
            json["mailInfo"]["smtpServerPort"] = port;
            json["mailInfo"]["zippass"] = zippass;
            File.WriteAllText("settings.json", json.ToString());
            // The Mailbox handler stores mail as a Maildir, which needs cur, new and tmp to exist.
            foreach (string dir in new[] { "cur", "new", "tmp" })
            {
                Directory.CreateDirectory(Path.Combine(mailDir, dir));
            }
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m aiosmtpd -n -l 127.0.0.1:" + port + " -c aiosmtpd.handlers.Mailbox " + mailDir) { UseShellExecute = false });
            // Polls up to 100 times with 100 ms pauses, about 10 seconds, until the port accepts a
            // connection; if it never does, the loop just ends and the send assertions fail
            // instead.
            for (int i = 0; i < 100; ++i)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        static string SendMail(out bool bSuccess)
        {
            bool result = false;
            string error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            OverController controller = new OverController();
            controller.sendMailDelegate = (b, err) => { result = b; error = err; done.Set(); };
            // True only means the send was started; the outcome arrives later through
            // sendMailDelegate, possibly on another thread.
            Assert.True(controller.SendMail());
            // Waits up to 30 seconds for the delegate; the captured values are only read after the
            // event is set.
            Assert.True(done.WaitOne(30000));
            bSuccess = result;
            return error;
        }

        string ReceivedMail()
        {
            bool bSuccess;
            string error = SendMail(out bSuccess);
            Assert.True(bSuccess, error);
            // Assert.Single requires exactly one delivered file, so each test must send only one
            // mail through this helper.
            return File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(mailDir, "new"))));
        }

        // The decoded base64 parts of a MIME mail, body and attachments.
        static List<byte[]> Base64Parts(string mail)
        {
            // Matches a base64 header, any further header lines, a blank line, then the encoded
            // block up to the first character outside the base64 set, such as a boundary dash.
            // Line breaks inside the block are accepted by Convert.FromBase64String, and parts
            // come back in mail order.
            return Regex.Matches(mail, @"Content-Transfer-Encoding: base64\r?\n(?:[\w-]+:.*\r?\n)*\r?\n([A-Za-z0-9+/=\r\n]+)", RegexOptions.IgnoreCase)
                .Cast<Match>().Select(m => Convert.FromBase64String(m.Groups[1].Value)).ToList();
        }

        /// <summary>
        /// typeCheck 0 marks all three rows, 1 marks path and port, 2 marks only computer search.
        /// For example 1 gives "○"/Success, "○"/Fail and "-"/"", where the results follow the
        /// seeded data and unmarked rows get an empty result.
        /// </summary>
        [Theory]
        [InlineData(0, "○", "○", "○")]
        [InlineData(1, "○", "○", "-")]
        [InlineData(2, "-", "-", "○")]
        public void GetDataMarksTheRowsOfTheChosenCheckType(int typeCheck, string net, string port, string computer)
        {
            ViewManager.Ins().FrmManiMan.itemSelectMan.typeCheck = typeCheck;
            List<string[]> rows = null;
            Assert.True(new OverController().GetData(ref rows));

            string success = ResourceCulture.GetString("Success"), fail = ResourceCulture.GetString("Fail");
            Assert.Equal(new[] { ResourceCulture.GetString("PathConfirmation"), net, net == "○" ? success : "" }, rows[0]);
            Assert.Equal(new[] { ResourceCulture.GetString("PortCheck"), port, port == "○" ? fail : "" }, rows[1]);
            Assert.Equal(new[] { ResourceCulture.GetString("ComputerSearch"), computer, computer == "○" ? success : "" }, rows[2]);
        }

        [Fact]
        public void SaveInfoToFileWritesGuestChecksAndComputers()
        {
            string path = Path.Combine(Path.GetTempPath(), "netcheck-report.txt");
            Assert.True(new OverController().SaveInfoToFile(path));
            string report = File.ReadAllText(path);
            Assert.Contains("Guest Name", report);
            Assert.Contains("LIC-0042", report);
            Assert.Contains("TTL=64", report);
            Assert.Contains("SMTP\t127.0.0.1\t2525\tTCP\tFail\t", report);
            Assert.Contains("192.0.2.1\t02-fc-00-00-00-05\tdynamic\t", report);
            Assert.Contains(string.Format(ResourceCulture.GetString("EmailPortCheckResult"), ResourceCulture.GetString("Fail")), report);

            // The path runs through an existing file, so the folder cannot be created and
            // SaveInfoToFile must return false rather than throw.
            Assert.False(new OverController().SaveInfoToFile(Path.Combine(path, "no-folder", "report.txt")));
        }

        [Fact]
        public void SendMailDeliversTheReportWithTheSubjectAndGuestLines()
        {
            StartServer(2526, "");
            string mail = ReceivedMail();
            Assert.Contains("support@localhost", Regex.Match(mail, @"^To: .*$", RegexOptions.Multiline).Value);
            // Built from the configured version and today's date, matching the subject the
            // controller is expected to produce.
            string subject = "NetCheck " + ConfigJson.instance().con.version + " " + DateTime.Now.ToString("yyyy-MM-dd");
            Assert.Contains(subject, mail);
            string[] parts = Base64Parts(mail).Select(b => Encoding.UTF8.GetString(b)).ToArray();
            // The body part carries the guest lines but not the ping output, which goes only to
            // the attachment.
            Assert.Contains(parts, p => p.Contains("Guest Name") && p.Contains("LIC-0042") && !p.Contains("TTL=64"));
            // The attachment's decoded text must equal the report file on disk at appendixName.
            Assert.Contains(File.ReadAllText(StaticString.appendixName), parts);
        }

        [Fact]
        public void SendMailZipsTheReportWithZippass()
        {
            StartServer(2527, "secret");
            string mail = ReceivedMail();
            Assert.Contains("NetCheckResult.zip", mail);
            // The zip is the last base64 part; the password must be set before reading the
            // encrypted entry.
            ZipFile zip = new ZipFile(new MemoryStream(Base64Parts(mail).Last())) { Password = "secret" };
            ZipEntry entry = zip.GetEntry(StaticString.appendixName);
            Assert.True(entry.IsCrypted);
            Assert.Equal(File.ReadAllText(StaticString.appendixName), new StreamReader(zip.GetInputStream(entry)).ReadToEnd());
        }

        [Fact]
        public void SendMailOnPort465TakesTheSystemWebMailRoute()
        {
            // Port 465 is the port the test name ties to a separate send route.
            StartServer(465, "");
            string mail = ReceivedMail();
            Assert.Contains("support@localhost", mail);
            Assert.Contains("NetCheckResult.txt", mail);

            // cc and bcc are sent on this route too.
            MailInfo info = new MailInfo();
            info.recv.Add("to@localhost");
            info.cc.Add("cc@localhost");
            info.bcc.Add("bcc@localhost");
            bool bSuccess = false;
            ManualResetEvent done = new ManualResetEvent(false);
            // endDelegate returns an int, so the lambda returns 0 after recording the result.
            new SmtpInterface { endDelegate = (b, err) => { bSuccess = b; done.Set(); return 0; } }.DoSomething(info);
            Assert.True(done.WaitOne(30000));
            Assert.True(bSuccess);
            // This folder now holds two mails, so the copy is picked by its To address.
            string copy = Directory.GetFiles(Path.Combine(mailDir, "new")).Select(File.ReadAllText).Single(m => m.Contains("to@localhost"));
            // The Mailbox handler writes the envelope recipients into X-RcptTo, so cc and bcc show
            // there even though bcc is kept out of the visible headers.
            Assert.Contains("cc@localhost, bcc@localhost", Regex.Match(copy, @"^X-RcptTo: .*$", RegexOptions.Multiline).Value);
        }

        [Fact]
        public void SendMailKeepsASubjectWithoutTimeAndReportsAFailedSend()
        {
            string subject = ConfigJson.instance().con.mailInfo.subject;
            // "%V" is expected to be replaced by the version with no date added.
            ConfigJson.instance().con.mailInfo.subject = "NetCheck %V";
            try
            {
                StartServer(2528, "");
                Assert.Contains("Subject: NetCheck " + ConfigJson.instance().con.version, ReceivedMail());

                // A subject whose time format is bad fails at once, through the delegate.
                ConfigJson.instance().con.mailInfo.subject = "NetCheck %S%";
                string badFormat = null;
                OverController controller = new OverController();
                controller.sendMailDelegate = (b, err) => badFormat = b ? null : err;
                // Here SendMail returns false and has already called the delegate before
                // returning, so badFormat is set without waiting.
                Assert.False(controller.SendMail());
                Assert.False(string.IsNullOrEmpty(badFormat));
            }
            finally
            {
                // ConfigJson.instance() is shared, so the original subject must be restored even
                // when an assertion fails.
                ConfigJson.instance().con.mailInfo.subject = subject;
            }

            JObject json = JObject.Parse(settings);
            // No server listens on 2529, so the send is expected to fail through the delegate with
            // an error text.
            json["mailInfo"]["smtpServerPort"] = 2529;
            File.WriteAllText("settings.json", json.ToString());
            bool bSuccess;
            string error = SendMail(out bSuccess);
            Assert.False(bSuccess);
            Assert.False(string.IsNullOrEmpty(error));
        }

        [Fact]
        public void DoAgainLeavesEveryManagerEmpty()
        {
            new OverController().DoAgain();
            FrmManiMan man = ViewManager.Ins().FrmManiMan;
            Assert.Null(man.computerSearchMan.arrResult);
            Assert.Null(man.netCheckMan.telnetResult);
            Assert.Equal("", man.netCheckMan.netCheck);
            Assert.Equal("", man.netCardMan.email.username);
            Assert.False(man.netCardMan.email.bSendMail);
            Assert.Null(man.itemSelectMan.huType);
            Assert.Equal("", man.itemSelectMan.typeMachine);
        }
    }
}
