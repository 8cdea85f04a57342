/*
 * Builds the final summary and the optional report mail from results stored by earlier pages.
 * GetData produces three rows (path check, port check, computer search), each with a selection
 * marker and a localized success or failure. SendMail builds a subject from the configured
 * template, writes the report from GetImportInfo to a file, attaches it and passes the mail to
 * SmtpInterface. Both send outcomes and local failures go through EndDelegateCallback to
 * sendMailDelegate, and a successful send can also exit the application. DoAgain clears shared
 * state and returns to item selection.
 */
using FunctionLog;
using FunctionSmtp;
using NetCheckTool.Manager;
using NetCheckTool.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace NetCheckTool.Controller
{
    class OverController
    {
        /// <summary>
        /// Optional; EndDelegateCallback checks it for null before calling.
        /// </summary>
        public delegate void SendMailDelegate(bool bSucces,string errInfo);

        public SendMailDelegate sendMailDelegate;
        //get list data
        public bool GetData(ref List<string[]> uiData)
        {
            // typeCheck 0 selects all three rows, 1 selects path and port, 2 selects computer
            // search only; any other value selects none.
            bool bSelectNet = false;
            bool bSelectPort = false;
            bool bSelectMember = false;

            switch (ViewManager.Ins().FrmManiMan.itemSelectMan.typeCheck)
            {
                case 0:
                    bSelectNet = true;
                    bSelectPort = true;
                    bSelectMember = true;
                    break;
                case 1:
                    bSelectNet = true;
                    bSelectPort = true;
                    break;
                case 2:
                    bSelectMember = true;
                    break;
                default:
                    break;
            }

            uiData = new List<string[]>();

            string[] netData = new string[3];
            netData[0] = ResourceCulture.GetString("PathConfirmation");
            // Column 1 is StaticString.zero for a selected item and StaticString.line for one left
            // out; column 2 stays empty when not selected.
            netData[1] = bSelectNet ? StaticString.zero : StaticString.line;
            netData[2] = "";
            if (bSelectNet)
            {
                // The path check passes only when both ping and tracert passed.
                netData[2] = ((ViewManager.Ins().FrmManiMan.netCheckMan.bPing && ViewManager.Ins().FrmManiMan.netCheckMan.bTracert)
                    ? ResourceCulture.GetString("Success") : ResourceCulture.GetString("Fail"));
            }
            uiData.Add(netData);

            string[] portData = new string[3];
            portData[0] = ResourceCulture.GetString("PortCheck");
            portData[1] = bSelectPort ? StaticString.zero : StaticString.line;
            portData[2] = "";
            if (bSelectPort)
            {
                // bTelnet holds the combined port and DHCP result stored by
                // NetCheckController.SaveData.
                portData[2] = (ViewManager.Ins().FrmManiMan.netCheckMan.bTelnet
                    ? ResourceCulture.GetString("Success") : ResourceCulture.GetString("Fail"));
            }
            uiData.Add(portData);

            string[] computerData = new string[3];
            computerData[0] = ResourceCulture.GetString("ComputerSearch");
            computerData[1] = bSelectMember ? StaticString.zero : StaticString.line;
            computerData[2] = "";
            if (bSelectMember)
            {
                // Computer search counts as success when at least one row was found.
                computerData[2] = (ViewManager.Ins().FrmManiMan.computerSearchMan.arrResult.Count>0
                    ? ResourceCulture.GetString("Success") : ResourceCulture.GetString("Fail"));
            }
            uiData.Add(computerData);

            return true;
        }

        public bool SendMail()
        {
            // Returns false when mailing is turned off, or when building the mail or writing the
            // report fails; those failures reach sendMailDelegate, as send errors do.
            if (!ViewManager.Ins().FrmManiMan.netCardMan.email.bSendMail)
            {
                // Mailing turned off returns false without calling sendMailDelegate.
                return false;
            }

            try
            {
                SmtpInterface smtpInterface = new SmtpInterface();
                // SmtpInterface reports its outcome through EndDelegateCallback, which is also
                // used below for local failures.
                smtpInterface.endDelegate = EndDelegateCallback;

                MailInfo mail = new MailInfo();
                mail.recv.Add(ViewManager.Ins().FrmManiMan.netCardMan.email.mailAddress);

                // %V is replaced with the version, then the subject is split on %S. The last piece
                // is used as a DateTime format for the current time, not as text. For example,
                // "Report %V %Syyyy" becomes "Report 1.2 " followed by the year. With no %S, the
                // single piece is kept as text.
                string[] subjectArr = ConfigJson.instance().con.mailInfo.subject.Replace("%V", ConfigJson.instance().con.version).Split(new string[] { "%S" }, StringSplitOptions.RemoveEmptyEntries);
                // Stays empty when the template has no %S, so only the text pieces go into the
                // subject.
                string tm = "";
                if (subjectArr.Length > 1)
                {
                    tm = DateTime.Now.ToString(subjectArr[subjectArr.Length - 1]);
                }
                for (int i = 0; i < subjectArr.Length; ++i)
                {
                    if (i == subjectArr.Length - 1 && subjectArr.Length > 1)
                    {
                        mail.subject += tm;
                        break;
                    }
                    mail.subject += subjectArr[i];
                }
                // The body carries only the guest name and license number; the full report travels
                // as the attachment.
                mail.body += ResourceCulture.GetString("GuestName") + ":\t";
                mail.body += ViewManager.Ins().FrmManiMan.netCardMan.email.username + Environment.NewLine;
                mail.body += ResourceCulture.GetString("LicenseNo") + ":\t";
                mail.body += ViewManager.Ins().FrmManiMan.netCardMan.email.userNo + Environment.NewLine;

                // The report file is written first and then attached by the same name. If writing
                // fails, the mail is not sent.
                if (!SaveInfoToFile(StaticString.appendixName))
                {
                    EndDelegateCallback(false, ResourceCulture.GetString("SaveFileFail"));
                    return false;
                }

                mail.appendix.Add(StaticString.appendixName);


                // A true return only means the mail was handed over; the send result arrives
                // through the callback.
                smtpInterface.DoSomething(mail);
            }
            catch (Exception ex)
            {
                // The exception message is passed on as errInfo.
                EndDelegateCallback(false, ex.Message);
                return false;
            }
            return true;
        }

        private string GetImportInfo()
        {
            // Plain-text report with cells ending in a tab and rows ending in CRLF. Each section
            // appears only when its data is present: user details when mailing is on, the path
            // check when its text is non-empty, and the port and computer sections when their
            // lists are not null.
            string info = "";

            if (ViewManager.Ins().FrmManiMan.netCardMan.email.bSendMail)
            {
                info += ResourceCulture.GetString("GuestName") + ":\t";
                info += ViewManager.Ins().FrmManiMan.netCardMan.email.username + Environment.NewLine;
                info += ResourceCulture.GetString("LicenseNo") + ":\t";
                info += ViewManager.Ins().FrmManiMan.netCardMan.email.userNo + Environment.NewLine;
                info += "\r\n";
            }

            if (!string.IsNullOrEmpty(ViewManager.Ins().FrmManiMan.netCheckMan.netCheck))
            {
                string tmpResult = ResourceCulture.GetString("Fail");
                if (ViewManager.Ins().FrmManiMan.netCheckMan.bPing&& ViewManager.Ins().FrmManiMan.netCheckMan.bTracert)
                {
                    tmpResult = ResourceCulture.GetString("Success");
                }
                // The localized resource is used as a format string, with the result word as its
                // only argument.
                info += string.Format(ResourceCulture.GetString("EmailNetCheckResult"),tmpResult) +"\r\n\r\n";
                info += ViewManager.Ins().FrmManiMan.netCheckMan.netCheck;
                info += "\r\n";
            }

            if (ViewManager.Ins().FrmManiMan.netCheckMan.telnetResult != null)
            {
                string tmpResult = ResourceCulture.GetString("Fail");
                if (ViewManager.Ins().FrmManiMan.netCheckMan.bTelnet)
                {
                    tmpResult = ResourceCulture.GetString("Success");
                }
                info += string.Format(ResourceCulture.GetString("EmailPortCheckResult"), tmpResult) + "\r\n\r\n";

                foreach (string[] arr in ViewManager.Ins().FrmManiMan.netCheckMan.telnetResult)
                {
                    foreach (string str in arr)
                    {
                        info += str + "\t";
                    }
                    info += "\r\n";
                }
            }
            info += "\r\n";
            //member ship check
            if (ViewManager.Ins().FrmManiMan.computerSearchMan.arrResult != null)
            {
                // As in the summary row, success needs at least one computer.
                string tmpResult = ViewManager.Ins().FrmManiMan.computerSearchMan.arrResult.Count > 0
                    ? ResourceCulture.GetString("Success") : ResourceCulture.GetString("Fail");
                info += string.Format(ResourceCulture.GetString("EmailMachineCheckResult"), tmpResult) + "\r\n\r\n";
                foreach (string[] arr in ViewManager.Ins().FrmManiMan.computerSearchMan.arrResult)
                {
                    foreach (string str in arr)
                    {
                        info += str + "\t";
                    }
                    info += "\r\n";
                }
            }

            return info;
        }

        int EndDelegateCallback(bool bSuccess, string errInfo)
        {
            // Calls made locally with false never exit the application; only a reported success
            // with bSendExit set does.
            if (sendMailDelegate != null)
            {
                sendMailDelegate(bSuccess, errInfo);
            }

            if (bSuccess && ViewManager.Ins().FrmManiMan.netCardMan.email.bSendExit)
            {
                ViewController.instance().Exit();
            }
            return 0;
        }

        public bool SaveInfoToFile(string filePath)
        {
            // StreamWriter with a path creates or overwrites the file, so each call replaces the
            // previous report.
            bool bSuccess = false;

            try
            {
                using (StreamWriter file = new StreamWriter(filePath))
                {
                    file.Write(GetImportInfo());
                    bSuccess = true;
                }
            }
            catch (Exception ex)
            {
                // The exception text is not kept; the caller only sees false.
                ex.ToString();
                bSuccess = false;
            }

            return bSuccess;
        }

        public bool SaveData()
        {
            // Has no state to store and always returns true.
            return true;
        }

        public void DoAgain()
        {
            // Shared state is cleared before item selection is shown, so a new run starts without
            // old results.
            ViewManager.Ins().FrmManiMan.Clear();
            ViewController.instance().frmMain.ShowItemSelect();
        }


    }
}
