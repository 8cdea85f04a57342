/*
 * These tests cover the start-up path: loading settings.json into ConfigInfo, the running step
 * that reports whether the config loaded, reading the license rule file, choosing a machine entry
 * and looking up localized strings. Several tests change process-wide state such as the ConfigJson
 * singleton, StaticString names, files in the working folder or the UI culture, and restore it in
 * finally blocks. The assembly-wide attribute turns off parallel runs, because these tests and the
 * mail tests share that state.
 */
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using FunctionConfig;
using NetCheckTool.Controller;
using NetCheckTool.Manager;
using NetCheckTool.Utility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetCheckTool.Tests
{
    // Run in the test's output folder, where settings.json and rule.txt are copied.
    public class StartTests
    {
        /// <summary>
        /// GetData only starts the load; the result arrives through getDataDelegate, and the helper
        /// waits up to 10 seconds for it.
        /// </summary>
        static bool RunningResult()
        {
            bool result = false;
            ManualResetEvent done = new ManualResetEvent(false);
            RunningController running = new RunningController();
            running.getDataDelegate = b => { result = b; done.Set(); };
            Assert.True(running.GetData());
            Assert.True(done.WaitOne(10000));
            return result;
        }

        static void ReloadConfig()
        {
            // Clears ConfigJson's private static "ins" field so the next instance() call reads
            // settings.json again; the call breaks if that field is renamed.
            typeof(ConfigJson).GetField("ins", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void ConfigInterfaceFillsConfigInfoAndKeepsItWhenTheFileIsMissing()
        {
            ConfigInfo info = new ConfigInfo();
            Assert.True(new ConfigInterface().DoSomething(ref info));
            // The expected values are the ones in the settings.json copied to the output folder.
            Assert.Equal(new[] { "HU2", "HU3", "HU4", "BL" }, info.MachineType);
            Assert.True(info.HU3.ipconfig);
            Assert.Equal(new[] { "127.0.0.1" }, info.HU3.ping);
            Assert.Equal("udp", info.HU3.dhcp[0].type);
            Assert.Equal(2525, info.mailInfo.smtpServerPort);
            Assert.Equal("off", info.mailInfo.ssl);

            ConfigInfo kept = new ConfigInfo();
            ConfigInfo before = kept;
            Assert.False(new ConfigInterface { filePath = "missing.json" }.DoSomething(ref kept));
            // On a missing file DoSomething returns false and leaves the caller's reference
            // untouched.
            Assert.Same(before, kept);
        }

        [Fact]
        public void RunningReportsTheConfigLoadedAndFailsWithoutSettings()
        {
            ReloadConfig();
            Assert.True(RunningResult());

            File.Move("settings.json", "settings.json.away");
            try
            {
                ReloadConfig();
                Assert.False(RunningResult());
            }
            finally
            {
                // Restores the file and reloads, so later tests see a loaded config again.
                File.Move("settings.json.away", "settings.json");
                ReloadConfig();
            }
        }

        [Fact]
        public void LicenseAgreementReadsTheRuleFileAndFailsWhenItIsMissing()
        {
            string info = "";
            Assert.True(new LicenseAgreemenController().GetData(ref info));
            Assert.Equal(File.ReadAllText("rule.txt"), info);

            string ruleName = StaticString.ruleName;
            // StaticString.ruleName is static, so it is put back in finally.
            StaticString.ruleName = "missing.txt";
            try
            {
                Assert.False(new LicenseAgreemenController().GetData(ref info));
            }
            finally
            {
                StaticString.ruleName = ruleName;
            }
        }

        [Fact]
        public void ItemSelectPicksTheConfigEntryByNameAndFallsBackToHU4()
        {
            ItemSelectController controller = new ItemSelectController();
            ConfigInfo con = ConfigJson.instance().con;
            string[] types = null;
            controller.GetData(ref types);
            Assert.Equal(con.MachineType, types);

            ItemSelectMan man = ViewManager.Ins().FrmManiMan.itemSelectMan;
            controller.SaveData("HU2", 1);
            Assert.Same(con.HU2, man.huType);
            Assert.Equal("HU2", man.typeMachine);
            Assert.Equal(1, man.typeCheck);
            controller.SaveData("HU3", 0);
            Assert.Same(con.HU3, man.huType);
            controller.SaveData("BL", 2);
            Assert.Same(con.BL, man.huType);
            // The names are compared by case: "hu2" and an unknown name both fall back to the HU4
            // entry.
            controller.SaveData("hu2", 0);
            Assert.Same(con.HU4, man.huType);
            controller.SaveData("XX", 0);
            Assert.Same(con.HU4, man.huType);
        }

        [Fact]
        public void ResourceCultureAnswersFromResourceZHUnderZhAndResourceJPOtherwise()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
                Assert.Equal("同意", ResourceCulture.GetString("Agree"));
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja-JP");
                Assert.Equal("同意する", ResourceCulture.GetString("Agree"));
                // Any culture that is not Chinese reads from ResourceJP, so en-US gets the same
                // text as ja-JP.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                Assert.Equal("機器を選択して下さい", ResourceCulture.GetString("MachineTypeSelect"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
