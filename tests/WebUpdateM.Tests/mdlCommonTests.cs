/*
 * Tests the static mdlCommon module against the real registry and real Windows Forms. Each test
 * instance makes a fresh subject name and temp folder and resets mdlCommon.strctMySubject in its
 * constructor. A test writes the registry values its case needs through SetValues, then calls the
 * code under test inside Answering so that modal boxes are closed with a chosen result. It then
 * checks static fields, option check boxes or stored registry values. Dispose removes the
 * per-subject keys, the shared proxy values and the temp folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Xunit;

// mdlCommon is static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebUpdateM.Tests
{
    public class mdlCommonTests : IDisposable
    {
        // Each test has a subject of its own, so its registry keys are its own too.
        private readonly string sSubject = "Test" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// Created by the constructor, so it stands for a data folder that exists.
        /// </summary>
        private readonly string sExistDir = Path.Combine(Path.GetTempPath(), "WebUpdateMTest" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Never created, so it stands for a data folder that no longer exists.
        /// </summary>
        private readonly string sMissingDir = Path.Combine(Path.GetTempPath(), "WebUpdateMNone" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one. It replaces
        /// the static strctMySubject so that no field set by an earlier test carries over.
        /// </summary>
        public mdlCommonTests()
        {
            Directory.CreateDirectory(sExistDir);
            mdlCommon.strctMySubject = new mdlCommon.SUBJECT_INFO();
            mdlCommon.strctMySubject.sSubjectNameEN = sSubject;
            mdlCommon.strctMySubject.sUserLevel = "normal";
        }

        /// <summary>
        /// Passing false to DeleteSubKeyTree means a key that a test never wrote is skipped instead
        /// of throwing. The folder is deleted without recursion, so it must still be empty.
        /// </summary>
        public void Dispose()
        {
            for (int iYear = 2002; iYear <= 2017; iYear++)
            {
                Registry.LocalMachine.DeleteSubKeyTree(XamKey(iYear), false);
            }
            Registry.CurrentUser.DeleteSubKeyTree(XamKey(2017), false);
            using (RegistryKey hkXam = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\LANRILOR\XAM2017", true))
            {
                // UseProxy and ProxyURL sit on the shared edition key rather than the subject key,
                // so they are removed one by one to keep them from leaking into later tests.
                hkXam?.DeleteValue("UseProxy", false);
                hkXam?.DeleteValue("ProxyURL", false);
            }
            Directory.Delete(sExistDir);
        }

        /// <summary>
        /// Builds the subject's key path for one edition year; 2004 gives a path ending in XAM2004
        /// followed by a backslash and the subject name.
        /// </summary>
        private string XamKey(int iYear)
        {
            return @"SOFTWARE\LANRILOR\XAM" + iYear + @"\" + sSubject;
        }

        /// <summary>
        /// Takes alternating names and values, so an odd count fails at i + 1. CreateSubKey opens
        /// the key or creates it, and every value is stored as a string.
        /// </summary>
        private static void SetValues(RegistryKey hkRoot, string sKey, params string[] sNameValues)
        {
            using (RegistryKey hkSubject = hkRoot.CreateSubKey(sKey))
            {
                for (int i = 0; i < sNameValues.Length; i += 2)
                {
                    hkSubject.SetValue(sNameValues[i], sNameValues[i + 1]);
                }
            }
        }

        private static void ReadRegistry()
        {
            // ReadRegistry is not public, so reflection finds it as a static method and invokes it
            // with no target and no arguments.
            typeof(mdlCommon).GetMethod("ReadRegistry", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        // Runs the call and answers each modal box that it opens with drAnswer; returns how many opened.
        private static int Answering(DialogResult drAnswer, Action call)
        {
            // HashSet.Add returns false for a form already seen, so a box still open on a later
            // tick is neither answered again nor counted twice.
            HashSet<Form> frmAnswered = new HashSet<Form>();
            // A Windows Forms timer ticks only while messages are pumped. It fires while a modal
            // box's own message loop is running inside call().
            using (Timer tmrAnswer = new Timer { Interval = 200 })
            {
                tmrAnswer.Tick += (sender, e) =>
                {
                    foreach (Form frmBox in Application.OpenForms.Cast<Form>().Where(frm => frm.Modal && frmAnswered.Add(frm)).ToList())
                    {
                        frmBox.DialogResult = drAnswer;
                    }
                };
                tmrAnswer.Start();
                call();
            }
            return frmAnswered.Count;
        }

        /// <summary>
        /// Gives each public field of SET_OPTION a new unchecked CheckBox. Holding the value as
        /// object means a value-type SET_OPTION is changed in one boxed copy, which the final cast
        /// then unboxes.
        /// </summary>
        private static mdlCommon.SET_OPTION NewOption()
        {
            object typOption = new mdlCommon.SET_OPTION();
            foreach (FieldInfo fiCheckBox in typeof(mdlCommon.SET_OPTION).GetFields())
            {
                fiCheckBox.SetValue(typOption, new CheckBox());
            }
            return (mdlCommon.SET_OPTION)typOption;
        }

        // The years ticked in both strctMySubject.b20NN and typOption.chk20NN; a year ticked in only one shows as "b2003" or "chk2003".
        private static string TickedYears(mdlCommon.SET_OPTION typOption)
        {
            // Example: b2003 set with chk2003 unchecked adds "b2003", and both set adds "2003".
            List<string> sYears = new List<string>();
            for (int iYear = 2000; iYear <= 2017; iYear++)
            {
                bool bFlag = (bool)typeof(mdlCommon.SUBJECT_INFO).GetField("b" + iYear).GetValue(mdlCommon.strctMySubject);
                bool bChecked = ((CheckBox)typeof(mdlCommon.SET_OPTION).GetField("chk" + iYear).GetValue(typOption)).Checked;
                if (bFlag || bChecked)
                {
                    sYears.Add((bFlag == bChecked ? "" : (bFlag ? "b" : "chk")) + iYear);
                }
            }
            return string.Join(" ", sYears);
        }

        private string[] CurrentEditionValues()
        {
            using (RegistryKey hkSubject = Registry.LocalMachine.OpenSubKey(XamKey(2017)))
            {
                // Only the values of the key are listed, so the INFO subkey is left out. Sorting
                // by name keeps array comparisons independent of registry order.
                return hkSubject == null ? new string[0] : hkSubject.GetValueNames().OrderBy(sName => sName).Select(sName => sName + "=" + hkSubject.GetValue(sName)).ToArray();
            }
        }

        [Fact]
        public void ReadRegistry_LoadsTheSubjectsSettings()
        {
            // These flags are static and keep their values across tests, so they are reset before
            // they are checked.
            mdlCommon.pb_bRefNone2001 = false;
            mdlCommon.pb_bRefNone2002 = false;
            SetValues(Registry.LocalMachine, @"SOFTWARE\LANRILOR\XAM2017", "UseProxy", "TRUE", "ProxyURL", "http://proxy.test");
            SetValues(Registry.LocalMachine, XamKey(2017), "InstallDir", "/opt/xam", "TempDir", "D:\\Temp", "DataDir01", sExistDir, "DataDir02", sMissingDir);
            SetValues(Registry.LocalMachine, XamKey(2017) + @"\INFO", "COMPANYNAME", "社名", "ProductName", "製品", "ProductVersion", "1.2", "USERNAME", "利用者", "REGKEY", "R-1", "SerialNum", "S-1", "INSTDATE", "2020/04/01 09:30:15");
            SetValues(Registry.CurrentUser, XamKey(2017), "Select03", "true", "Select04", "1", "WebUpdateYear", "101");

            // A full set of settings is expected to load without opening any box.
            Assert.Equal(0, Answering(DialogResult.OK, ReadRegistry));

            mdlCommon.SUBJECT_INFO typSubject = mdlCommon.strctMySubject;
            Assert.True(mdlCommon.pb_bUseProxy);
            Assert.Equal("http://proxy.test", mdlCommon.pb_sProxyURL);
            // No port is stored, so "80" is the expected fallback.
            Assert.Equal("80", mdlCommon.pb_sProxyPort);
            Assert.Equal("/opt/xam", typSubject.sInitInstallDir);
            // Only the drive letter of "D:\Temp" is kept.
            Assert.Equal("D", typSubject.sInitTempDrive);
            // Eighteen slots match the years 2000 to 2017. DataDir01 lands at index 1 and
            // DataDir02 at index 2.
            Assert.Equal(18, typSubject.sDataDir.Length);
            Assert.Equal(sExistDir, typSubject.sDataDir[1]);
            Assert.Equal(sMissingDir, typSubject.sDataDir[2]);
            Assert.False(mdlCommon.pb_bRefNone2001);
            // DataDir01 points to a folder that exists and DataDir02 to one that does not, so only
            // the 2002 flag is expected to be set.
            Assert.True(mdlCommon.pb_bRefNone2002);
            Assert.True(typSubject.b2003);
            // Select03 holds "true" and Select04 holds "1"; only the first is expected to count as
            // ticked.
            Assert.False(typSubject.b2004);
            // The stored "101" is expected back left-padded with zeros to 13 characters.
            Assert.Equal("0000000000101", typSubject.sUpdateYear);
            Assert.Equal(new DateTime(2020, 4, 1, 9, 30, 15), typSubject.dtInstallDate);
            Assert.Equal(new[] { "社名", "製品", "1.2", "利用者", "R-1", "S-1" }, new[] { typSubject.sCompanyName, typSubject.sProductName, typSubject.sProductVersion, typSubject.sUserName, typSubject.sRegKey, typSubject.sSerialKey });
            // None of these are in the registry, so each is its default; sUserLevel keeps the
            // "normal" set by the constructor.
            Assert.Equal(new object[] { "Normal", "Auto", "yes", 0, "11100000", 1, "10011111", "normal" }, new object[] { typSubject.sZenbunKensakuPreView, typSubject.sTestMakeOption, typSubject.sTestMakeHistory, typSubject.iTestMakeOrder, typSubject.sTestOutPutInfo, typSubject.iUpdateMode, typSubject.sUpdateFile, typSubject.sUserLevel });
            Assert.True(typSubject.bEnableRegDialog && typSubject.bEnableNendoDialog && typSubject.bShowDialogDocOpened && typSubject.bShowDialogTrayClear);
        }

        [Fact]
        public void ReadRegistry_WithoutInstallDate_SavesTheCurrentTime()
        {
            // Starting the range one second early still admits a time that has been cut to whole
            // seconds.
            DateTime dtBefore = DateTime.Now.AddSeconds(-1);
            Assert.Equal(0, Answering(DialogResult.OK, ReadRegistry));
            DateTime dtInstall = mdlCommon.strctMySubject.dtInstallDate;

            Assert.InRange(dtInstall, dtBefore, DateTime.Now);
            Assert.Equal(Strings.Format(dtInstall, mdlCommon.FORMAT_DATETIME), Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + XamKey(2017) + @"\INFO", "INSTDATE", null));
            ReadRegistry();
            // The second read parses the saved text, which has no fraction of a second. For
            // example, 09:30:15.734 comes back as 09:30:15.
            Assert.Equal(dtInstall.AddTicks(-(dtInstall.Ticks % TimeSpan.TicksPerSecond)), mdlCommon.strctMySubject.dtInstallDate);
        }

        [Fact]
        public void GetOldXamDataDir_AdminAnsweringYes_CarriesOverTheExistingFolders()
        {
            mdlCommon.strctMySubject.sUserLevelWindows = "admin";
            mdlCommon.strctMySubject.b2005 = true;
            // The 2004 edition names DataDir01 for an existing folder and DataDir03 for a missing
            // one. The 2016 edition names DataDir16 for an existing folder.
            SetValues(Registry.LocalMachine, XamKey(2004), "InstallDir", "/opt/xam2004", "DataDir01", sExistDir, "DataDir03", sMissingDir);
            SetValues(Registry.LocalMachine, XamKey(2016), "InstallDir", "/opt/xam2016", "DataDir16", sExistDir);
            mdlCommon.SET_OPTION typOption = NewOption();
            typOption.chk2005.Checked = true;
            bool bResult = false;

            Assert.Equal(1, Answering(DialogResult.Yes, () => bResult = mdlCommon.GetOldXamDataDir(ref typOption)));

            Assert.True(bResult);
            // 2001 and 2016 are expected ticked in both places because their folders exist. 2003
            // is expected unticked because its folder is missing. 2005 keeps its preset ticks.
            Assert.Equal("2001 2005 2016", TickedYears(typOption));
            // Only the existing folders are expected to be copied under the 2017 key.
            Assert.Equal(new[] { "DataDir01=" + sExistDir, "DataDir16=" + sExistDir }, CurrentEditionValues());
        }

        [Fact]
        public void GetOldXamDataDir_AdminAnsweringNo_WritesAndTicksNothing()
        {
            mdlCommon.strctMySubject.sUserLevelWindows = "admin";
            SetValues(Registry.LocalMachine, XamKey(2004), "InstallDir", "/opt/xam2004", "DataDir01", sExistDir);
            mdlCommon.SET_OPTION typOption = NewOption();
            bool bResult = false;

            // Answering No still returns true but copies nothing.
            Assert.Equal(1, Answering(DialogResult.No, () => bResult = mdlCommon.GetOldXamDataDir(ref typOption)));

            Assert.True(bResult);
            Assert.Equal("", TickedYears(typOption));
            Assert.Empty(CurrentEditionValues());
        }

        [Fact]
        public void GetOldXamDataDir_NotAdmin_TicksFromTheCurrentEditionOnly()
        {
            mdlCommon.strctMySubject.sUserLevelWindows = "user";
            SetValues(Registry.LocalMachine, XamKey(2004), "InstallDir", "/opt/xam2004", "DataDir01", sExistDir);
            // The older 2004 edition is expected to be ignored here; only the 2017 key's own
            // DataDir values are looked at.
            SetValues(Registry.LocalMachine, XamKey(2017), "DataDir05", sMissingDir, "DataDir17", sExistDir);
            mdlCommon.SET_OPTION typOption = NewOption();
            bool bResult = false;

            Assert.Equal(0, Answering(DialogResult.Yes, () => bResult = mdlCommon.GetOldXamDataDir(ref typOption)));

            Assert.True(bResult);
            // DataDir05 points to a missing folder, so only 2017 is expected to be ticked.
            Assert.Equal("2017", TickedYears(typOption));
            Assert.Equal(new[] { "DataDir05=" + sMissingDir, "DataDir17=" + sExistDir }, CurrentEditionValues());
        }

        [Fact]
        public void GetOldXamDataDir_AdminWithNoOlderEdition_AsksNothing()
        {
            mdlCommon.strctMySubject.sUserLevelWindows = "admin";
            mdlCommon.SET_OPTION typOption = NewOption();
            bool bResult = false;

            Assert.Equal(0, Answering(DialogResult.Yes, () => bResult = mdlCommon.GetOldXamDataDir(ref typOption)));

            Assert.True(bResult);
            Assert.Equal("", TickedYears(typOption));
        }

        [Fact]
        public void GetOldXamDataDir_WithoutWindowsUserLevel_ShowsTheErrorAndFails()
        {
            mdlCommon.SET_OPTION typOption = NewOption();
            bool bResult = true;

            // The constructor leaves sUserLevelWindows at its default. One box is expected, and
            // the result is false.
            Assert.Equal(1, Answering(DialogResult.OK, () => bResult = mdlCommon.GetOldXamDataDir(ref typOption)));

            Assert.False(bResult);
        }

        [Fact]
        public void Main_ShowsTheOptionScreenWithTheSavedTicks()
        {
            // Only Select03 holds "true", so 2003 should be the only box ticked on the screen.
            SetValues(Registry.CurrentUser, XamKey(2017), "Select03", "true", "Select04", "false");
            string sTicked = null;
            int iBoxes = 0;
            using (Timer tmrRead = new Timer { Interval = 500 })
            {
                tmrRead.Tick += (sender, e) =>
                {
                    // Stopping first makes the handler run once. Single throws unless exactly one
                    // form is open.
                    tmrRead.Stop();
                    Form frmOption = Application.OpenForms.Cast<Form>().Single();
                    CheckBox[] chkYears = frmOption.Controls.OfType<CheckBox>().ToArray();
                    iBoxes = chkYears.Length;
                    sTicked = string.Join(" ", chkYears.Where(chk => chk.Checked).Select(chk => chk.Text));
                    // Closing the form lets the Main call below return so the asserts can run.
                    frmOption.Close();
                };
                tmrRead.Start();
                mdlCommon.Main(new[] { sSubject, "テスト" });
            }

            Assert.Equal(18, iBoxes);
            Assert.Equal("2003", sTicked);
        }
    }
}
