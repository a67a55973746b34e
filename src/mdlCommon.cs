/*
 * Reads one subject's settings from the registry into a single shared SUBJECT_INFO value, then
 * shows a window of per-year check boxes built from those settings. Main takes the English and
 * Japanese subject names from the command line and records whether the current Windows user is in
 * the Administrators role. It then calls ReadRegistry, which has to run after the English name is
 * set because every subject registry path is built from it. ReadRegistry fills strctMySubject and
 * the pb_ fields from machine-wide and per-user keys, puts defaults in place of empty values, and
 * raises a per-year flag when a stored data folder path no longer exists. Registry writes go
 * through SetRegValueUAC, which queues values in lstRegValueUAC and writes them only on a separate
 * flush call.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Constants = Microsoft.VisualBasic.Constants;

namespace WebUpdateM
{
    internal static partial class mdlCommon
    {
        /// <summary>
        /// Ends in a space because Main puts the Japanese subject name straight after it to form
        /// the option window's title.
        /// </summary>
        public const string PROJECT_NAME = "WebUpdateM ";
        /// <summary>
        /// Title of the message box shown when the install date cannot be saved.
        /// </summary>
        public const string MSGTTL_ERR = "エラー";
        // Strings.Format writes INSTDATE in this pattern and Conversions.ToDate reads it back.
        public const string FORMAT_DATETIME = "yyyy/MM/dd HH:mm:ss";

        // ｵﾌﾟｼｮﾝ画面の年度ﾁｪｯｸﾎﾞｯｸｽ
        public struct SET_OPTION
        {
            /// <summary>
            /// Holds the check boxes Main creates, one per year field; Main passes the filled
            /// struct by reference to GetOldXamDataDir, so the handler reaches the same control
            /// instances that were added to the form.
            /// </summary>
            public CheckBox chk2000;
            public CheckBox chk2001;
            public CheckBox chk2002;
            public CheckBox chk2003;
            public CheckBox chk2004;
            public CheckBox chk2005;
            public CheckBox chk2006;
            public CheckBox chk2007;
            public CheckBox chk2008;
            public CheckBox chk2009;
            public CheckBox chk2010;
            public CheckBox chk2011;
            public CheckBox chk2012;
            public CheckBox chk2013;
            public CheckBox chk2014;
            public CheckBox chk2015;
            public CheckBox chk2016;
            /// <summary>
            /// NewYearCheckBox places these six per row, so the eighteen fields fill three rows.
            /// </summary>
            public CheckBox chk2017;
        }

        // 科目情報
        public struct SUBJECT_INFO
        {
            /// <summary>
            /// Set from the first command-line argument; every subject registry path appends it to
            /// the edition key, so it must be set before ReadRegistry runs.
            /// </summary>
            public string sSubjectNameEN;
            /// <summary>
            /// Set from the second argument and used in the shown code only for the window title.
            /// </summary>
            public string sSubjectNameJP;
            /// <summary>
            /// The path values from HKEY_LOCAL_MACHINE are read without concatenating onto "", so a
            /// missing subject key leaves them null rather than empty.
            /// </summary>
            public string sInitInstallDir;
            public string sDatabaseDir;
            public string sInitTempDir;
            /// <summary>
            /// Derived from sInitTempDir by ReadRegistry; there is no registry value of its own.
            /// </summary>
            public string sInitTempDrive;
            public string sSourceDir;
            /// <summary>
            /// Per-user string values from the subject's HKEY_CURRENT_USER key; ReadRegistry
            /// supplies a default for some of them when the stored value is empty.
            /// </summary>
            public string sDefTemplate;
            public string sZenbunKensakuPreView;
            public string sInstallFlag;
            public string sTestMakeOption;
            public string sTestMakeHistory;
            public string sTestOutPutInfo;
            public string sInitWpApp;
            /// <summary>
            /// From WebUpdateFile; an empty value is replaced by a fixed eight-character default
            /// string.
            /// </summary>
            public string sUpdateFile;
            /// <summary>
            /// Normalised by ReadRegistry to at least 13 characters by left-padding with zeros.
            /// </summary>
            public string sUpdateYear;
            /// <summary>
            /// These values come from the INFO subkey under the subject's machine-wide key and are
            /// read as stored, with no default.
            /// </summary>
            public string sCompanyName;
            public string sProductName;
            public string sProductVersion;
            public string sUserName;
            public string sRegKey;
            public string sSerialKey;
            /// <summary>
            /// From UserLevel under HKEY_CURRENT_USER, "normal" when empty; separate from
            /// sUserLevelWindows, which Main sets from the Windows role check.
            /// </summary>
            public string sUserLevel;
            /// <summary>
            /// Either "admin" or "user", decided in Main before ReadRegistry.
            /// </summary>
            public string sUserLevelWindows;
            /// <summary>
            /// Eighteen paths indexed to match the DataDir00 to DataDir17 values, so index n pairs
            /// with the year field 2000 plus n.
            /// </summary>
            public string[] sDataDir;
            /// <summary>
            /// One flag per year, true only when the matching SelectNN value reads "true" in any
            /// letter case; these set the initial state of the check boxes in Main.
            /// </summary>
            public bool b2000;
            public bool b2001;
            public bool b2002;
            public bool b2003;
            public bool b2004;
            public bool b2005;
            public bool b2006;
            public bool b2007;
            public bool b2008;
            public bool b2009;
            public bool b2010;
            public bool b2011;
            public bool b2012;
            public bool b2013;
            public bool b2014;
            public bool b2015;
            public bool b2016;
            public bool b2017;
            /// <summary>
            /// Both default to true when their per-user value is empty; the year flags default to
            /// false.
            /// </summary>
            public bool bEnableRegDialog;
            public bool bEnableNendoDialog;
            /// <summary>
            /// Read as the string "1" rather than "true", unlike the other flags.
            /// </summary>
            public bool bShowDialogDocOpened;
            public bool bShowDialogTrayClear;
            /// <summary>
            /// Numeric value of TestMondaiOrder read through Conversion.Val, or 0 when empty.
            /// </summary>
            public int iTestMakeOrder;
            /// <summary>
            /// Numeric value of WebUpdateMode, or 1 when empty.
            /// </summary>
            public int iUpdateMode;
            /// <summary>
            /// Parsed from the INFO subkey's INSTDATE; when parsing fails, ReadRegistry uses the
            /// current time and tries to store it.
            /// </summary>
            public DateTime dtInstallDate;
        }

        /// <summary>
        /// The one shared subject record. It is a struct held in a static field, so member
        /// assignments such as strctMySubject.b2000 change the stored value in place, not a copy.
        /// </summary>
        public static SUBJECT_INFO strctMySubject;

        /// <summary>
        /// Proxy settings are read from the edition key itself, not from a subject subkey, so every
        /// subject shares them; ProxyPort falls back to "80" when its value name is absent.
        /// </summary>
        public static bool pb_bUseProxy;
        public static string pb_sProxyURL;
        public static string pb_sProxyPort;
        /// <summary>
        /// Each flag turns true when its year's DataDir path is non-empty but the folder does not
        /// exist; ReadRegistry never sets one back to false, so a raised flag stays raised for the
        /// life of the process.
        /// </summary>
        public static bool pb_bRefNone2000;
        public static bool pb_bRefNone2001;
        public static bool pb_bRefNone2002;
        public static bool pb_bRefNone2003;
        public static bool pb_bRefNone2004;
        public static bool pb_bRefNone2005;
        public static bool pb_bRefNone2006;
        public static bool pb_bRefNone2007;
        public static bool pb_bRefNone2008;
        public static bool pb_bRefNone2009;
        public static bool pb_bRefNone2010;
        public static bool pb_bRefNone2011;
        public static bool pb_bRefNone2012;
        public static bool pb_bRefNone2013;
        public static bool pb_bRefNone2014;
        public static bool pb_bRefNone2015;
        public static bool pb_bRefNone2016;
        public static bool pb_bRefNone2017;

        // SetRegValueUAC が保存を待つ値：キー、値の名前、値
        private static System.Collections.Generic.List<string[]> lstRegValueUAC = new System.Collections.Generic.List<string[]>();

        /// <summary>
        /// Fills strctMySubject and the pb_ fields in a fixed order: proxy, machine-wide paths,
        /// data folders, per-user settings, web update settings, INFO values, then the dialog
        /// flags. Every read sits inside one try block, so an exception stops the reading at that
        /// point. Fields already read keep their new values, later fields keep whatever they held
        /// before, and the user sees a single message with the VB error number and description.
        /// </summary>
        private static void ReadRegistry()
        {
            try
            {
                // ﾌﾟﾛｷｼ設定情報
                string sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017", "UseProxy", "")));
                // ConcatenateObject with "" turns a null from a missing key into "". IIf evaluates
                // both branches, so without that step ToLower would run on null even for a missing
                // value. Any casing of "true" gives true (for example "True" becomes "true");
                // anything else, including "1", gives false, and empty gives false.
                pb_bUseProxy = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                pb_sProxyURL = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017", "ProxyURL", ""));
                pb_sProxyPort = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017", "ProxyPort", "80"));

                // 科目インストール情報
                strctMySubject.sInitInstallDir = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""));
                // DatabaseDir and TempDir, like InstallDir, come from the subject's machine-wide
                // key and are taken as stored, with no default.
                strctMySubject.sDatabaseDir = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DatabaseDir", ""));
                strctMySubject.sInitTempDir = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "TempDir", ""));
                // Strings.Left takes the first character, for example "C" from "C:\Temp"; Left on
                // an empty string returns an empty string.
                strctMySubject.sInitTempDrive = Strings.Left(strctMySubject.sInitTempDir, 1);

                string sStringBuffer;
                // A fresh 18-element array on each call; slot n takes DataDirNN, storing the ""
                // default when the value name is missing and null when the whole subject key is
                // missing.
                strctMySubject.sDataDir = new string[18];
                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir00", ""));
                strctMySubject.sDataDir[0] = sStringBuffer;
                // A stored path that is empty or null is left alone, because CompareString treats
                // null as empty. Only a non-empty path whose folder is gone raises the year flag.
                // Directory.Exists returns false rather than throwing on a malformed path.
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2000 = true;
                }

                // The same read, store and check steps repeat for DataDir01 to DataDir17, each
                // with its own array slot and pb_bRefNone flag.
                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir01", ""));
                strctMySubject.sDataDir[1] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2001 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir02", ""));
                strctMySubject.sDataDir[2] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2002 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir03", ""));
                strctMySubject.sDataDir[3] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2003 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir04", ""));
                strctMySubject.sDataDir[4] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2004 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir05", ""));
                strctMySubject.sDataDir[5] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2005 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
                strctMySubject.sDataDir[6] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2006 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));
                strctMySubject.sDataDir[7] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2007 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));
                strctMySubject.sDataDir[8] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2008 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));
                strctMySubject.sDataDir[9] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2009 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));
                strctMySubject.sDataDir[10] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2010 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));
                strctMySubject.sDataDir[11] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2011 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));
                strctMySubject.sDataDir[12] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2012 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir13", ""));
                strctMySubject.sDataDir[13] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2013 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir14", ""));
                strctMySubject.sDataDir[14] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2014 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir15", ""));
                strctMySubject.sDataDir[15] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2015 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir16", ""));
                strctMySubject.sDataDir[16] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2016 = true;
                }

                sStringBuffer = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir17", ""));
                strctMySubject.sDataDir[17] = sStringBuffer;
                if (Operators.CompareString("", sStringBuffer, false) != 0 && !Directory.Exists(sStringBuffer))
                {
                    pb_bRefNone2017 = true;
                }

                // SourceDir comes from the machine-wide subject key, unlike the settings that
                // follow, which come from HKEY_CURRENT_USER.
                strctMySubject.sSourceDir = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "SourceDir", ""));

                // ｾｯﾂｨ
                strctMySubject.sDefTemplate = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DefaultTemplate", "")));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "IndexSelect", "")));
                // An empty IndexSelect falls back to "Normal".
                strctMySubject.sZenbunKensakuPreView = Conversions.ToString(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), sGetValue, "Normal"));
                strctMySubject.sInstallFlag = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "InstallFlag", "")));

                // SelectNN is read per user for each year from 00 to 17 and parsed like UseProxy:
                // any casing of "true" sets the flag and everything else clears it. The result
                // overwrites b2000 to b2017 on every call.
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select00", "")));
                strctMySubject.b2000 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select01", "")));
                strctMySubject.b2001 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select02", "")));
                strctMySubject.b2002 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select03", "")));
                strctMySubject.b2003 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select04", "")));
                strctMySubject.b2004 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select05", "")));
                strctMySubject.b2005 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select06", "")));
                strctMySubject.b2006 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select07", "")));
                strctMySubject.b2007 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select08", "")));
                strctMySubject.b2008 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select09", "")));
                strctMySubject.b2009 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select10", "")));
                strctMySubject.b2010 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select11", "")));
                strctMySubject.b2011 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select12", "")));
                strctMySubject.b2012 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select13", "")));
                strctMySubject.b2013 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select14", "")));
                strctMySubject.b2014 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select15", "")));
                strctMySubject.b2015 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select16", "")));
                strctMySubject.b2016 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select17", "")));
                strctMySubject.b2017 = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, false));

                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "TestMakeOption", "")));
                // Empty values fall back to "Auto" for the option and to "yes" for the history
                // setting.
                strctMySubject.sTestMakeOption = Conversions.ToString(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), sGetValue, "Auto"));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "TestMakeRecord", "")));
                strctMySubject.sTestMakeHistory = Conversions.ToString(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), sGetValue, "yes"));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "TestMondaiOrder", "")));
                // Conversion.Val reads the leading number, so "3" and "3x" both give 3, while text
                // with no leading digits gives 0. Conversions.ToInteger then rounds to even, so
                // "2.5" gives 2. IIf has already evaluated Val even when the value is empty, and
                // Val of "" is 0.
                strctMySubject.iTestMakeOrder = Conversions.ToInteger(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Conversion.Val(sGetValue), 0));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "TestOutputInfo", "")));
                // An empty value is replaced by a fixed eight-character default string.
                strctMySubject.sTestOutPutInfo = Conversions.ToString(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), sGetValue, "11100000"));
                strctMySubject.sInitWpApp = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "WpApp", "")));

                // WEBｱｯﾌﾟﾃﾞｰﾄ設定情報
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "WebUpdateMode", "")));
                // Parsed with the same Val-then-round steps as TestMondaiOrder, but an empty value
                // gives 1 instead of 0.
                strctMySubject.iUpdateMode = Conversions.ToInteger(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Conversion.Val(sGetValue), 1));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "WebUpdateFile", "")));
                strctMySubject.sUpdateFile = Conversions.ToString(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), sGetValue, "10011111"));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "WebUpdateYear", "")));
                // A 13-character value is kept; anything else is left-padded with zeros, so "101"
                // becomes "0000000000101" and an empty value becomes thirteen zeros. A value
                // longer than 13 characters passes through unchanged because PadLeft never
                // shortens.
                strctMySubject.sUpdateYear = Conversions.ToString(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0) && sGetValue.Length == 13, sGetValue, sGetValue.PadLeft(13, '0')));


                // 情報
                strctMySubject.sCompanyName = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "COMPANYNAME", ""));
                // INFO values are read from the INFO subkey of the machine-wide subject key, as
                // stored and without defaults.
                strctMySubject.sProductName = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "ProductName", ""));
                strctMySubject.sProductVersion = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "ProductVersion", ""));
                strctMySubject.sUserName = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "USERNAME", ""));
                strctMySubject.sRegKey = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "REGKEY", ""));
                strctMySubject.sSerialKey = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "SerialNum", ""));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "UserLevel", "")));
                // UserLevel is per user and falls back to "normal" when empty.
                strctMySubject.sUserLevel = Conversions.ToString(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), sGetValue, "normal"));
                // INSTDATE is read without concatenating onto ""; an empty or unparseable value
                // makes ToDate throw and sends control to the inner catch.
                sGetValue = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "INSTDATE", ""));
                try
                {
                    strctMySubject.dtInstallDate = Conversions.ToDate(sGetValue);
                }
                catch (Exception ex)
                {
                    // SetProjectError records the exception in the VB Err object;
                    // ClearProjectError at the end of this block resets it, so the outer handler
                    // never reports this error.
                    ProjectData.SetProjectError(ex);
                    // The current time replaces the unreadable date and is kept in memory even if
                    // saving fails, so a failed save sends the next run down this same path.
                    strctMySubject.dtInstallDate = DateAndTime.Now;
                    // Clearing first makes the flush below write only INSTDATE, not anything
                    // queued earlier.
                    SetRegValueUAC(true, true, "", "", "");
                    // Queues the formatted value under the subject's INFO subkey; nothing is
                    // written yet.
                    SetRegValueUAC(false, true, "INFO", "INSTDATE", Strings.Format(strctMySubject.dtInstallDate, FORMAT_DATETIME));
                    // Passing empty names performs the write; false means at least one queued
                    // write threw, for example when the process cannot write to
                    // HKEY_LOCAL_MACHINE.
                    if (!SetRegValueUAC(false, true, "", "", ""))
                    {
                        Interaction.MsgBox("設定内容を保存できませんでした", Constants.vbExclamation, MSGTTL_ERR);
                    }

                    // Clears the queue again whatever the outcome, so a value that failed is not
                    // retried by a later flush.
                    SetRegValueUAC(true, true, "", "", "");
                    ProjectData.ClearProjectError();
                }

                // その他情報
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "EnableRegDialog", "")));
                // Unlike the year flags, an empty EnableRegDialog or EnableNendoDialog value
                // defaults to true.
                strctMySubject.bEnableRegDialog = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, true));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "EnableNendoDialog", "")));
                strctMySubject.bEnableNendoDialog = Conversions.ToBoolean(Interaction.IIf(!(Operators.CompareString(sGetValue, "", false) == 0), Operators.CompareString("true", sGetValue.ToLower(), false) == 0, true));
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "ShowDialogDocOpened", "1")));
                // Only the exact string "1" counts as true. The "1" default applies when the value
                // name is missing, but a missing subject key yields null, which concatenates to ""
                // and gives false.
                strctMySubject.bShowDialogDocOpened = "1" == sGetValue;
                sGetValue = Conversions.ToString(Operators.ConcatenateObject("", WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "ShowDialogTrayClear", "1")));
                strctMySubject.bShowDialogTrayClear = "1" == sGetValue;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // Information.Err() reads the error recorded by SetProjectError just above, so
                // those two calls must stay in this order; the number shown is the VB error number
                // derived from the exception.
                Interaction.MsgBox("(ReadRegistry)エラー：" + Conversions.ToString(Information.Err().Number) + "\r\n" + Information.Err().Description, MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Windows Forms expects its UI thread to be a single-threaded apartment; Application.Run
        /// below runs on this thread.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // Both arguments are optional; with none, the subject names stay null and the registry
            // paths and window title are built without them.
            if (args.Length > 0)
            {
                strctMySubject.sSubjectNameEN = args[0];
            }
            if (args.Length > 1)
            {
                strctMySubject.sSubjectNameJP = args[1];
            }
            // Decided once here, before ReadRegistry, from the current Windows token's membership
            // in the built-in Administrators role.
            strctMySubject.sUserLevelWindows = Conversions.ToString(Interaction.IIf(new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator), "admin", "user"));
            // Must follow the argument handling because every subject path uses sSubjectNameEN; it
            // also loads the year flags that set the check boxes below.
            ReadRegistry();

            // ｵﾌﾟｼｮﾝ画面
            Form frmOption = new Form();
            frmOption.Text = PROJECT_NAME + strctMySubject.sSubjectNameJP;
            // A fixed 460 by 150 window; the check box grid spans 425 pixels across and three rows
            // down to 95 pixels.
            frmOption.Width = 460;
            frmOption.Height = 150;
            // Collects the eighteen check boxes so the Shown handler can reach each year by its
            // field.
            SET_OPTION typOption = new SET_OPTION();
            // Each box starts checked according to the flag ReadRegistry loaded for that year.
            typOption.chk2000 = NewYearCheckBox(frmOption, 2000, strctMySubject.b2000);
            typOption.chk2001 = NewYearCheckBox(frmOption, 2001, strctMySubject.b2001);
            typOption.chk2002 = NewYearCheckBox(frmOption, 2002, strctMySubject.b2002);
            typOption.chk2003 = NewYearCheckBox(frmOption, 2003, strctMySubject.b2003);
            typOption.chk2004 = NewYearCheckBox(frmOption, 2004, strctMySubject.b2004);
            typOption.chk2005 = NewYearCheckBox(frmOption, 2005, strctMySubject.b2005);
            typOption.chk2006 = NewYearCheckBox(frmOption, 2006, strctMySubject.b2006);
            typOption.chk2007 = NewYearCheckBox(frmOption, 2007, strctMySubject.b2007);
            typOption.chk2008 = NewYearCheckBox(frmOption, 2008, strctMySubject.b2008);
            typOption.chk2009 = NewYearCheckBox(frmOption, 2009, strctMySubject.b2009);
            typOption.chk2010 = NewYearCheckBox(frmOption, 2010, strctMySubject.b2010);
            typOption.chk2011 = NewYearCheckBox(frmOption, 2011, strctMySubject.b2011);
            typOption.chk2012 = NewYearCheckBox(frmOption, 2012, strctMySubject.b2012);
            typOption.chk2013 = NewYearCheckBox(frmOption, 2013, strctMySubject.b2013);
            typOption.chk2014 = NewYearCheckBox(frmOption, 2014, strctMySubject.b2014);
            typOption.chk2015 = NewYearCheckBox(frmOption, 2015, strctMySubject.b2015);
            typOption.chk2016 = NewYearCheckBox(frmOption, 2016, strctMySubject.b2016);
            typOption.chk2017 = NewYearCheckBox(frmOption, 2017, strctMySubject.b2017);
            // The lambda captures typOption, so the ref refers to the captured variable itself and
            // any change GetOldXamDataDir makes to the struct persists in the closure. Shown fires
            // once, after the form first becomes visible, so every check box already exists when
            // the handler runs.
            frmOption.Shown += (sender, e) => GetOldXamDataDir(ref typOption);
            // Blocks until the option form closes; Main returns after that.
            Application.Run(frmOption);
        }

        /// <summary>
        /// Builds one check box labelled with the year, sets its initial state, places it on a
        /// six-column grid and adds it to the form's controls.
        /// </summary>
        private static CheckBox NewYearCheckBox(Form frmOption, int iYear, bool bChecked)
        {
            CheckBox chkYear = new CheckBox();
            chkYear.Text = Conversions.ToString(iYear);
            chkYear.Checked = bChecked;
            // Column is (iYear - 2000) mod 6 and row is (iYear - 2000) div 6, spaced 70 pixels
            // across and 30 down. For 2007 the offset is 7, giving column 1 and row 1, so the box
            // sits at x 80, y 40 and measures 65 by 25 pixels.
            chkYear.SetBounds(10 + (iYear - 2000) % 6 * 70, 10 + (iYear - 2000) / 6 * 30, 65, 25);
            // Adding the box to Controls makes the form own and dispose it; the returned reference
            // lets the caller read its Checked state later.
            frmOption.Controls.Add(chkYear);
            return chkYear;
        }

        // (true, -, ...) clears the values waiting to be saved. (false, -, sub, name, value) adds
        // one under the subject's key of the current edition. (false, -, "", "", "") writes them
        // all and tells whether every write went through. Every caller passes true for the
        // second argument, the HKEY_LOCAL_MACHINE key.
        public static bool SetRegValueUAC(bool bClear, bool bLocalMachine, string sSubKey, string sValueName, string sValue)
        {
            // Clear mode ignores the other arguments and always reports success.
            if (bClear)
            {
                lstRegValueUAC.Clear();
                return true;
            }
            // A non-empty value name means queue, not write; queuing never fails and never touches
            // the registry.
            if (Operators.CompareString(sValueName, "", false) != 0)
            {
                // The key is the subject's machine-wide key, plus a backslash and sSubKey when
                // sSubKey is non-empty, so "INFO" gives the subject key's INFO subkey. Each entry
                // holds key, name and value at indexes 0, 1 and 2, which the write loop reads
                // back. If the same name is queued twice, both entries are written and the later
                // one wins.
                lstRegValueUAC.Add(new string[] { "HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + Conversions.ToString(Interaction.IIf(Operators.CompareString(sSubKey, "", false) == 0, "", "\\" + sSubKey)), sValueName, sValue });
                return true;
            }
            // Writes in queue order. The first exception stops the loop, leaves earlier writes in
            // place and returns false. The queue is not emptied here, so callers clear it
            // afterwards.
            try
            {
                foreach (string[] sRegValue in lstRegValueUAC)
                {
                    // Registry.SetValue creates the key when it is absent and stores the value as
                    // a string.
                    WebUpdateM.My.MyProject.Computer.Registry.SetValue(sRegValue[0], sRegValue[1], sRegValue[2]);
                }
            }
            catch (Exception)
            {
                return false;
            }
            // An empty queue also returns true.
            return true;
        }

        // 問題データフォルダの存在確認
        public static bool IsExistDataDir(ref Int64 ll, ref string sDataDir)
        {
            // Directory.Exists returns false instead of throwing for null, empty or malformed
            // paths, so an unset data folder reports false.
            return Directory.Exists(sDataDir);
        }
    }
}
