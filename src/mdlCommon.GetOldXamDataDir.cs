/*
 * Gathers data-folder paths stored under numbered registry keys for the current subject and marks
 * each accepted slot on strctMySubject and on the chk members of typObject. For a Windows level of
 * "admin" it checks InstallDir under the keys numbered 2002 to 2016 and builds a label of those
 * present. Only if one exists and the user answers Yes does it read every DataDirNN slot of all
 * fifteen keys, passing each path IsExistDataDir accepts to SetRegValueUAC between an opening call
 * and a closing pair. Other levels only read the 2017 key and set flags and members.
 */
using System;
using System.Windows.Forms;

using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WebUpdateM
{
    internal static partial class mdlCommon
    {

        //===============================================================================
        public static bool GetOldXamDataDir(ref WebUpdateM.mdlCommon.SET_OPTION typObject)
        {
            // ret starts true and only the catch block sets it false. So every path that ends
            // without an exception reports true: a null sUserLevel, no install found, a No answer,
            // a finished transfer, and also a closing SetRegValueUAC call that returns false at
            // the end of the admin branch.
            bool ret = true;
            // sGetTemp is reused for every slot read below. Each read assigns it before the empty
            // test, so a value left from one slot never reaches IsExistDataDir for the next. It is
            // passed by ref, so after each call it may no longer hold the text that was read.
            string sGetTemp = "";
            // sGetReg collects a label of the keys whose InstallDir is non-empty, in ascending key
            // order. The first hit is spelled out with the "Xam" prefix and each later hit adds
            // "/" plus its number. So hits on 2004, 2008 and 2016 give "Xam2004/2008/2016". A
            // label still empty after all probes means no key was found.
            string sGetReg;
            // ll holds the number handed to IsExistDataDir with each slot: 2000 plus the two-digit
            // slot suffix, so DataDir00 gives 2000 and DataDir13 gives 2013. It goes by ref, so it
            // is assigned again before every call rather than relied on to keep its value from the
            // previous one.
            Int64 ll;

            // The try covers every registry read, the dialog and every call to IsExistDataDir and
            // SetRegValueUAC. An exception midway abandons the remaining slots. Flags and chk
            // members already set to true stay set, and whatever earlier SetRegValueUAC calls did
            // is not undone here.
            try
            {

                // Nothing is read or changed unless strctMySubject.sUserLevel is non-null; when it
                // is null the method falls straight to the final return with true. The branch
                // choice just below reads a different member, sUserLevelWindows, so passing this
                // test says nothing about that one.
                if ((strctMySubject.sUserLevel != null))
                {
                    // The comparison lower-cases sUserLevelWindows first, so "Admin" or "ADMIN"
                    // also take the transfer branch. Any other text, empty included, goes to the
                    // 2017-only branch that starts at the else. A null sUserLevelWindows makes
                    // ToLower throw, which the catch turns into an error box and a false result.
                    if (strctMySubject.sUserLevelWindows.ToLower() == "admin")
                    {
                        // XAM2002のトラバース ---- ---- ---- ----
                        sGetReg = "";
                        // Each probe reads InstallDir under one numbered key. Registry.GetValue
                        // yields null when the subject key is missing and the "" default when only
                        // the value is missing; Strings.Len gives 0 for both, so that key adds
                        // nothing. Otherwise the inner IIf looks at sGetReg as built so far: if it
                        // is still empty this is the first hit, written "Xam2002"; otherwise only
                        // "/2002" is added. IIf evaluates both arms and returns an object, which
                        // the + joins into the string.
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2002\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2002", "/2002")); // XAMが入っていなければ無効
                        // Worked case: InstallDir is present only under 2003 and 2005. The 2002
                        // probe adds nothing. This line sees sGetReg still empty and adds
                        // "Xam2003". The 2004 probe adds nothing, and the 2005 probe sees
                        // "Xam2003" and adds "/2005". That leaves "Xam2003/2005" for the prompt.
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2003\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2003", "/2003"));
                        // Every probe must stay after the one before it, because the inner test
                        // reads sGetReg as the previous line left it. Moving a line up would
                        // change which number gets the "Xam" prefix and which get the "/" form.
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2004\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2004", "/2004"));
                        // Only the length of the value matters. A value made only of spaces still
                        // has a non-zero length, so it counts as an install here just like a real
                        // folder path would.
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2005", "/2005"));
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2006", "/2006"));
                        // The InstallDir text is never kept. The label built from these probes
                        // serves only the empty test and the prompt. The slot reads further down
                        // do not depend on which keys were found: once the user says Yes, all
                        // fifteen keys are read regardless.
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2007", "/2007"));
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2008", "/2008"));
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2009", "/2009"));
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2010", "/2010"));
                        // When every probe finds its key, the label lists all fifteen numbers: the
                        // first as "Xam2002", then "/2003" and so on through "/2016", all in one
                        // prompt string.
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2011", "/2011"));
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2012", "/2012"));
                        // These probes make exactly fifteen registry reads before any decision is
                        // taken, one per key from 2002 to 2016, whatever their results.
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2013", "/2013"));
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2014", "/2014"));
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2015", "/2015"));
                        // This is the last probe. The 2017 key is never tested for InstallDir and
                        // is read only by the branch at the else. So an install found only under
                        // 2017 leaves sGetReg empty here, and the admin branch returns without
                        // prompting.
                        sGetReg = sGetReg + Interaction.IIf(Strings.Len(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN, "InstallDir", "")) == 0, "", Interaction.IIf(sGetReg == "", "Xam2016", "/2016"));

                        // An empty label means none of the fifteen probes found an InstallDir, so
                        // the method returns true at once. No prompt is shown, SetRegValueUAC is
                        // never called, and no flag or chk member is touched.
                        if (sGetReg == "")
                        {
                            return ret;
                        }
                        // The Yes/No question puts the label first, so the user sees which keys
                        // were found. The caption joins PROJECT_NAME with the subject's
                        // sSubjectNameJP and a fixed suffix. Only a No answer leaves here; Yes is
                        // the one way on into the transfer.
                        if ((System.Windows.Forms.DialogResult.No == MessageBox.Show(sGetReg + "の問題データフォルダ設定を継承しますか？", PROJECT_NAME + strctMySubject.sSubjectNameJP + "　メッセージ", MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
                        {
                            // Returning on No happens before the opening SetRegValueUAC call, so
                            // declining changes nothing and still reports true. The caller cannot
                            // tell a No answer from a finished transfer by the return value alone.
                            return ret;
                        }

                        // This opening call passes true as the first argument and empty name and
                        // value. It is made once before any slot is passed and again as the very
                        // last step of this branch, and its return value is ignored. Every
                        // per-slot call below uses false as the first argument and comes after
                        // this one, so new slot handling belongs between this call and the closing
                        // pair.
                        SetRegValueUAC(true, true, "", "", "");

                        //データフォルダの合致検索
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2002\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The first block reads the 2002 key, whose slots run DataDir00 to
                        // DataDir02. Conversions.ToString keeps the null that a missing subject
                        // key yields, and a missing value gives the "" default. IsNullOrEmpty
                        // skips the slot in both cases without calling IsExistDataDir.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            // DataDir00 pairs with 2000. The number always equals 2000 plus the
                            // slot suffix, never the number of the key being read. So DataDir00
                            // under the 2002 key and under the 2016 key both go to IsExistDataDir
                            // with 2000.
                            ll = 2000;
                            // IsExistDataDir takes the number and the path by ref and decides
                            // whether the slot is kept. Only a true result leads to the three
                            // steps inside; any other result just moves on to the next slot with
                            // nothing recorded.
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                // The path handed on is sGetTemp as it stands after IsExistDataDir
                                // returns, since that call may have changed it through the ref.
                                // The name passed is the same DataDir00 that was read, so a slot
                                // keeps its suffix when it is passed on from an older key.
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                // b2000 and the other b20NN flags are only ever set to true in
                                // this method; nothing here clears them. So a slot with no
                                // accepted path keeps whatever state it had before the call.
                                strctMySubject.b2000 = true;
                                // chk2000 is reached through the typObject passed by ref, so the
                                // caller's own SET_OPTION sees the change. The flag on
                                // strctMySubject and the chk member on typObject are always set
                                // together, flag first.
                                typObject.chk2000.Checked = true;
                            }
                        }
                        // This is the second slot of the 2002 key, DataDir01, handled the same way
                        // with 2001. Each slot is independent, so a missing or rejected DataDir00
                        // does not stop this one from being read and tested.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2002\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            // ll is assigned 2001 here rather than incremented from its last
                            // value. The previous IsExistDataDir call received it by ref and may
                            // have left any value in it.
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                // The return value of SetRegValueUAC is not checked for per-slot
                                // calls. A failing call on one slot does not stop the scan, and
                                // the flag just below is set whatever that call returned.
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                //20150907 v2.8.3 2001データフォルダが有った時のみONチェック
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        // DataDir02 is the highest slot read from the 2002 key. A key numbered N
                        // is read for slots 00 through N−2000, so this key gives three reads and
                        // the 2016 key gives seventeen.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2002\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            // 2002 is the number for slot 02 in every key that holds it. In this
                            // branch that means fifteen keys, 2002 to 2016; the other branch uses
                            // it for the 2017 key.
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2003\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2003 key is read for DataDir00 to DataDir03, four slots. Its first
                        // three repeat slots already read from the 2002 key, so a slot accepted
                        // under both keys reaches SetRegValueUAC twice with the same name, the
                        // 2003 path second. The flag and chk member simply get set to true again.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            // A slot that an earlier key already supplied is still read and tested
                            // here; no earlier success is consulted before reading again.
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                // This is the same slot name as under the 2002 key. Which of the
                                // two paths takes effect depends on how SetRegValueUAC treats a
                                // repeated name, but the call for the higher-numbered key always
                                // comes later.
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                //20150907 v2.8.3 2000データフォルダが有った時のみONチェック
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2003\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                // Suppose DataDir01 was rejected under the 2002 key and is
                                // accepted here. The scan still ends with b2001 set, because each
                                // key's value is tested on its own.
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2003\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        // DataDir03 first appears in the 2003 key. In this branch b2003 and
                        // chk2003 can only come from the keys numbered 2003 to 2016, fourteen
                        // reads of DataDir03 in all.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2003\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            // The number 2003 follows the slot suffix 03. The number, the slot
                            // name and the b2003/chk2003 pair always belong together in each
                            // block; a new slot needs all three kept in step.
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                // This is the first SetRegValueUAC call that can carry the name
                                // DataDir03; no slot with that name was read from the 2002 key.
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2004\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2004 key is read for slots 00 to 04, five reads. Slots go in
                        // ascending order within a key, and keys go lowest number first. So for
                        // slot 02 the calls come from the 2002, 2003 and 2004 keys in that order.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            // ll is back at 2000 although the previous block ended at 2003. Within
                            // every block the numbers restart at 2000 and climb with the slot
                            // suffix.
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2004\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2004\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                // For slot 02 this is the third possible per-slot call, after
                                // those from the 2002 and 2003 keys. All three carry the name
                                // DataDir02.
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2004\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        // DataDir04 is new in the 2004 key and returns in every later key through
                        // 2016, thirteen reads in all. A path accepted under any of them sets
                        // b2004 and chk2004.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2004\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            // A key is never tested with a number above its own, because slots
                            // beyond N−2000 are simply not read from key N. In each block the last
                            // slot's number equals the key's number.
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir04", sGetTemp);
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2005 key is read for slots 00 to 05, six reads. That brings the
                        // admin branch to 3+4+5+6 = 18 reads by the end of this block.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                // When a slot's path is accepted under several keys, the per-slot
                                // call runs once per key and the flag is set each time. Setting a
                                // flag that is already true leaves it true.
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir04", sGetTemp);
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        // DataDir05 first appears here and is read from the twelve keys numbered
                        // 2005 to 2016.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2005\\" + strctMySubject.sSubjectNameEN + "", "DataDir05", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2005;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                // Per-slot calls always pass false and true as the first two
                                // arguments and a non-empty name. Only the opening and closing
                                // calls pass an empty name and value.
                                SetRegValueUAC(false, true, "", "DataDir05", sGetTemp);
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2006 key adds a seventh read, DataDir06. Every block repeats the
                        // whole slot range of the key before it plus one new slot, so the blocks
                        // grow by exactly one read each, from three to seventeen.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                // Worked case for slot 04: DataDir04 is missing under the 2004 and
                                // 2005 keys, null or empty and so skipped, and is accepted here.
                                // Then this is the first per-slot call with the name DataDir04.
                                SetRegValueUAC(false, true, "", "DataDir04", sGetTemp);
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN + "", "DataDir05", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2005;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir05", sGetTemp);
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }
                        // DataDir06 is read from the eleven keys numbered 2006 to 2016. b2006
                        // stays as it was on entry unless one of those paths is accepted.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2006\\" + strctMySubject.sSubjectNameEN + "", "DataDir06", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2006;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir06", sGetTemp);
                                strctMySubject.b2006 = true;
                                typObject.chk2006.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2007 key is read for slots 00 to 07, eight reads. A DataDir03 path
                        // rejected under the 2003 key but accepted here still sets b2003, since
                        // every key's value gets its own test.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir04", sGetTemp);
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN + "", "DataDir05", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2005;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir05", sGetTemp);
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN + "", "DataDir06", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2006;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir06", sGetTemp);
                                strctMySubject.b2006 = true;
                                typObject.chk2006.Checked = true;
                            }
                        }
                        // DataDir07 appears from the 2007 key onward, ten reads through 2016.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2007\\" + strctMySubject.sSubjectNameEN + "", "DataDir07", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            // 2007 here follows the slot suffix 07, not the key. Under the 2007
                            // key the two coincide only for this last slot.
                            ll = 2007;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir07", sGetTemp);
                                strctMySubject.b2007 = true;
                                typObject.chk2007.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2008 key is read for slots 00 to 08, nine reads. By the end of this
                        // block the branch has made 3+4+5+6+7+8+9 = 42 reads.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                // The chk member is assigned after the flag. If that assignment
                                // throws, the flag is already true, and the catch ends the whole
                                // scan.
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir04", sGetTemp);
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN + "", "DataDir05", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2005;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir05", sGetTemp);
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN + "", "DataDir06", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2006;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir06", sGetTemp);
                                strctMySubject.b2006 = true;
                                typObject.chk2006.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN + "", "DataDir07", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2007;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir07", sGetTemp);
                                strctMySubject.b2007 = true;
                                typObject.chk2007.Checked = true;
                            }
                        }
                        // DataDir08 is read from nine keys, 2008 to 2016.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2008\\" + strctMySubject.sSubjectNameEN + "", "DataDir08", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2008;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir08", sGetTemp);
                                strctMySubject.b2008 = true;
                                typObject.chk2008.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2009 key is read for slots 00 to 09, ten reads. These reads happen
                        // even when this key had no InstallDir, because the probe only decided
                        // whether to prompt. A missing key returns null, and the empty test skips
                        // each of its slots.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir04", sGetTemp);
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN + "", "DataDir05", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2005;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir05", sGetTemp);
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN + "", "DataDir06", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2006;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir06", sGetTemp);
                                strctMySubject.b2006 = true;
                                typObject.chk2006.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN + "", "DataDir07", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2007;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir07", sGetTemp);
                                strctMySubject.b2007 = true;
                                typObject.chk2007.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN + "", "DataDir08", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2008;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir08", sGetTemp);
                                strctMySubject.b2008 = true;
                                typObject.chk2008.Checked = true;
                            }
                        }
                        // DataDir09 first appears here with ll set to 2009. It is read from the
                        // eight keys numbered 2009 to 2016.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2009\\" + strctMySubject.sSubjectNameEN + "", "DataDir09", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2009;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                // No per-slot result from SetRegValueUAC is kept, so after the
                                // scan this method holds no record of which individual calls
                                // succeeded. Only the closing call's result is examined.
                                SetRegValueUAC(false, true, "", "DataDir09", sGetTemp);
                                strctMySubject.b2009 = true;
                                typObject.chk2009.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2010 key is read for slots 00 to 10, eleven reads. It is the first
                        // key with a slot suffix of 10 or more; the suffix is still two digits,
                        // and the number stays 2000 plus the suffix.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir04", sGetTemp);
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN + "", "DataDir05", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2005;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir05", sGetTemp);
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN + "", "DataDir06", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2006;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir06", sGetTemp);
                                strctMySubject.b2006 = true;
                                typObject.chk2006.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN + "", "DataDir07", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2007;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir07", sGetTemp);
                                strctMySubject.b2007 = true;
                                typObject.chk2007.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN + "", "DataDir08", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2008;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir08", sGetTemp);
                                strctMySubject.b2008 = true;
                                typObject.chk2008.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN + "", "DataDir09", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2009;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir09", sGetTemp);
                                strctMySubject.b2009 = true;
                                typObject.chk2009.Checked = true;
                            }
                        }
                        // DataDir10 goes with 2010, b2010 and chk2010. It is read from seven keys,
                        // 2010 to 2016.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2010\\" + strctMySubject.sSubjectNameEN + "", "DataDir10", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2010;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir10", sGetTemp);
                                strctMySubject.b2010 = true;
                                typObject.chk2010.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2011 key is read for slots 00 to 11, twelve reads. If all fifteen
                        // keys held every slot and IsExistDataDir accepted them all, DataDir00
                        // alone would be passed to SetRegValueUAC fifteen times, once per key.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir04", sGetTemp);
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN + "", "DataDir05", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2005;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir05", sGetTemp);
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN + "", "DataDir06", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2006;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir06", sGetTemp);
                                strctMySubject.b2006 = true;
                                typObject.chk2006.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN + "", "DataDir07", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2007;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir07", sGetTemp);
                                strctMySubject.b2007 = true;
                                typObject.chk2007.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN + "", "DataDir08", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2008;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir08", sGetTemp);
                                strctMySubject.b2008 = true;
                                typObject.chk2008.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN + "", "DataDir09", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2009;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir09", sGetTemp);
                                strctMySubject.b2009 = true;
                                typObject.chk2009.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN + "", "DataDir10", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2010;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir10", sGetTemp);
                                strctMySubject.b2010 = true;
                                typObject.chk2010.Checked = true;
                            }
                        }
                        // DataDir11 is read from six keys, 2011 to 2016.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2011\\" + strctMySubject.sSubjectNameEN + "", "DataDir11", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2011;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir11", sGetTemp);
                                strctMySubject.b2011 = true;
                                typObject.chk2011.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2012 key is read for slots 00 to 12, thirteen reads. The running
                        // total after this block is 42+10+11+12+13 = 88.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir04", sGetTemp);
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN + "", "DataDir05", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2005;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir05", sGetTemp);
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN + "", "DataDir06", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2006;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir06", sGetTemp);
                                strctMySubject.b2006 = true;
                                typObject.chk2006.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN + "", "DataDir07", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2007;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir07", sGetTemp);
                                strctMySubject.b2007 = true;
                                typObject.chk2007.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN + "", "DataDir08", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2008;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir08", sGetTemp);
                                strctMySubject.b2008 = true;
                                typObject.chk2008.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN + "", "DataDir09", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2009;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir09", sGetTemp);
                                strctMySubject.b2009 = true;
                                typObject.chk2009.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN + "", "DataDir10", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2010;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir10", sGetTemp);
                                strctMySubject.b2010 = true;
                                typObject.chk2010.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN + "", "DataDir11", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2011;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir11", sGetTemp);
                                strctMySubject.b2011 = true;
                                typObject.chk2011.Checked = true;
                            }
                        }
                        // DataDir12 first appears in the 2012 key and is read from five keys, 2012
                        // to 2016.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2012\\" + strctMySubject.sSubjectNameEN + "", "DataDir12", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            // Only the 2012 key and later keys can produce ll = 2012 in this
                            // branch; earlier keys stop before slot 12.
                            ll = 2012;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir12", sGetTemp);
                                strctMySubject.b2012 = true;
                                typObject.chk2012.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2013 key is read for slots 00 to 13, fourteen reads. An exception in
                        // any read or call from here on jumps to the catch. The remaining slots
                        // are then not processed, while those already handled keep their effects.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir04", sGetTemp);
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir05", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2005;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir05", sGetTemp);
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir06", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2006;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir06", sGetTemp);
                                strctMySubject.b2006 = true;
                                typObject.chk2006.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir07", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2007;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir07", sGetTemp);
                                strctMySubject.b2007 = true;
                                typObject.chk2007.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir08", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2008;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir08", sGetTemp);
                                strctMySubject.b2008 = true;
                                typObject.chk2008.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir09", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2009;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir09", sGetTemp);
                                strctMySubject.b2009 = true;
                                typObject.chk2009.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir10", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2010;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir10", sGetTemp);
                                strctMySubject.b2010 = true;
                                typObject.chk2010.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir11", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2011;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir11", sGetTemp);
                                strctMySubject.b2011 = true;
                                typObject.chk2011.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir12", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2012;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir12", sGetTemp);
                                strctMySubject.b2012 = true;
                                typObject.chk2012.Checked = true;
                            }
                        }
                        // DataDir13 is read from four keys, 2013 to 2016.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2013\\" + strctMySubject.sSubjectNameEN + "", "DataDir13", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2013;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir13", sGetTemp);
                                strctMySubject.b2013 = true;
                                typObject.chk2013.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2014 key is read for slots 00 to 14, fifteen reads, making 88+14+15
                        // = 117 reads so far.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir04", sGetTemp);
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir05", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2005;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir05", sGetTemp);
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir06", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2006;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir06", sGetTemp);
                                strctMySubject.b2006 = true;
                                typObject.chk2006.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir07", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2007;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir07", sGetTemp);
                                strctMySubject.b2007 = true;
                                typObject.chk2007.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir08", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2008;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir08", sGetTemp);
                                strctMySubject.b2008 = true;
                                typObject.chk2008.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir09", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2009;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir09", sGetTemp);
                                strctMySubject.b2009 = true;
                                typObject.chk2009.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir10", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2010;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir10", sGetTemp);
                                strctMySubject.b2010 = true;
                                typObject.chk2010.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir11", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2011;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir11", sGetTemp);
                                strctMySubject.b2011 = true;
                                typObject.chk2011.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir12", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2012;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir12", sGetTemp);
                                strctMySubject.b2012 = true;
                                typObject.chk2012.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir13", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2013;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir13", sGetTemp);
                                strctMySubject.b2013 = true;
                                typObject.chk2013.Checked = true;
                            }
                        }
                        // DataDir14 is read from three keys: 2014, 2015 and 2016.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2014\\" + strctMySubject.sSubjectNameEN + "", "DataDir14", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2014;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir14", sGetTemp);
                                strctMySubject.b2014 = true;
                                typObject.chk2014.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2015 key is read for slots 00 to 15, sixteen reads, bringing the
                        // total to 133.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir04", sGetTemp);
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir05", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2005;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir05", sGetTemp);
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir06", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2006;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir06", sGetTemp);
                                strctMySubject.b2006 = true;
                                typObject.chk2006.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir07", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2007;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir07", sGetTemp);
                                strctMySubject.b2007 = true;
                                typObject.chk2007.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir08", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2008;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir08", sGetTemp);
                                strctMySubject.b2008 = true;
                                typObject.chk2008.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir09", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2009;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir09", sGetTemp);
                                strctMySubject.b2009 = true;
                                typObject.chk2009.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir10", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2010;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir10", sGetTemp);
                                strctMySubject.b2010 = true;
                                typObject.chk2010.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir11", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2011;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir11", sGetTemp);
                                strctMySubject.b2011 = true;
                                typObject.chk2011.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir12", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2012;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir12", sGetTemp);
                                strctMySubject.b2012 = true;
                                typObject.chk2012.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir13", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2013;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir13", sGetTemp);
                                strctMySubject.b2013 = true;
                                typObject.chk2013.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir14", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2014;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir14", sGetTemp);
                                strctMySubject.b2014 = true;
                                typObject.chk2014.Checked = true;
                            }
                        }
                        // DataDir15 is read only from the 2015 and 2016 keys.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2015\\" + strctMySubject.sSubjectNameEN + "", "DataDir15", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2015;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir15", sGetTemp);
                                strctMySubject.b2015 = true;
                                typObject.chk2015.Checked = true;
                            }
                        }

                        //----
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // The 2016 key is the last and largest block: slots 00 to 16, seventeen
                        // reads, making 150 reads for the branch. For each slot, its calls come
                        // after those from every lower key.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2000;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir00", sGetTemp);
                                strctMySubject.b2000 = true;
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir01", sGetTemp);
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir02", sGetTemp);
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir03", sGetTemp);
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir04", sGetTemp);
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir05", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2005;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir05", sGetTemp);
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir06", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2006;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir06", sGetTemp);
                                strctMySubject.b2006 = true;
                                typObject.chk2006.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir07", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2007;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir07", sGetTemp);
                                strctMySubject.b2007 = true;
                                typObject.chk2007.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir08", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2008;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir08", sGetTemp);
                                strctMySubject.b2008 = true;
                                typObject.chk2008.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir09", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2009;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir09", sGetTemp);
                                strctMySubject.b2009 = true;
                                typObject.chk2009.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir10", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2010;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir10", sGetTemp);
                                strctMySubject.b2010 = true;
                                typObject.chk2010.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir11", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2011;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir11", sGetTemp);
                                strctMySubject.b2011 = true;
                                typObject.chk2011.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir12", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2012;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir12", sGetTemp);
                                strctMySubject.b2012 = true;
                                typObject.chk2012.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir13", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2013;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir13", sGetTemp);
                                strctMySubject.b2013 = true;
                                typObject.chk2013.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir14", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2014;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir14", sGetTemp);
                                strctMySubject.b2014 = true;
                                typObject.chk2014.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir15", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2015;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir15", sGetTemp);
                                strctMySubject.b2015 = true;
                                typObject.chk2015.Checked = true;
                            }
                        }
                        // In this branch DataDir16 is read from the 2016 key alone, so b2016 and
                        // chk2016 can be set here by one path only. The other branch can set them
                        // from the 2017 key.
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2016\\" + strctMySubject.sSubjectNameEN + "", "DataDir16", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2016;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                SetRegValueUAC(false, true, "", "DataDir16", sGetTemp);
                                strctMySubject.b2016 = true;
                                // After this last flag, every slot of every key from 2002 to 2016
                                // has been read once; the closing calls follow.
                                typObject.chk2016.Checked = true;
                            }
                        }
                        // This closing call passes false and an empty name and value. It is made
                        // after every slot, whether or not any slot was accepted. It is the only
                        // SetRegValueUAC result this method checks: a false result shows an
                        // exclamation box with the MSGTTL_ERR title, and ret is not changed by it.
                        if (!SetRegValueUAC(false, true, "", "", ""))
                        {
                            // The box is modal and only informs the user. The flags and chk
                            // members set above remain true after it is dismissed.
                            Interaction.MsgBox("設定内容を保存できませんでした", MsgBoxStyle.Exclamation, MSGTTL_ERR);
                        }
                        // The last step of the branch repeats the call with true as the first
                        // argument that opened it. It runs whether or not the closing call
                        // succeeded, and its return is ignored.
                        SetRegValueUAC(true, true, "", "", "");

                    }

                    else
                    {
                        //非Admin権限のデータフォルダの合致検索
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir00", ""));
                        // This branch reads only the 2017 key, slots DataDir00 to DataDir17,
                        // eighteen reads. It makes no InstallDir probe, shows no prompt and never
                        // calls SetRegValueUAC. An accepted path only sets the flag and chk
                        // member; the path itself is not passed on.
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            // The number pairing matches the admin branch: 2000 plus the slot
                            // suffix, assigned before every call because it goes by ref.
                            ll = 2000;
                            // IsExistDataDir is the only test in this branch. With no confirmation
                            // step, each slot it accepts changes the flag and chk member directly.
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2000 = true;
                                // This flag is set together with chk2000 just below, as in the
                                // admin branch. Neither is cleared for a slot that is missing or
                                // rejected.
                                typObject.chk2000.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir01", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2001;
                            // All eighteen slots follow the same steps: read, empty test, numbered
                            // IsExistDataDir call, then flag and chk member. No slot depends on
                            // another.
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2001 = true;
                                typObject.chk2001.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir02", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2002;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2002 = true;
                                typObject.chk2002.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir03", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2003;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2003 = true;
                                typObject.chk2003.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir04", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2004;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2004 = true;
                                typObject.chk2004.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir05", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2005;
                            // Nothing here calls SetRegValueUAC, so the path that IsExistDataDir
                            // may have changed through the ref is dropped when the next read
                            // overwrites sGetTemp.
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2005 = true;
                                typObject.chk2005.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir06", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2006;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2006 = true;
                                typObject.chk2006.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir07", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2007;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2007 = true;
                                typObject.chk2007.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir08", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2008;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2008 = true;
                                typObject.chk2008.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir09", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2009;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2009 = true;
                                typObject.chk2009.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir10", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2010;
                            // DataDir10 under the 2017 key is tested with 2010, as in the admin
                            // branch, so b2010 stands for the same slot in both branches.
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2010 = true;
                                typObject.chk2010.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir11", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2011;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2011 = true;
                                typObject.chk2011.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir12", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2012;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2012 = true;
                                typObject.chk2012.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir13", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2013;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2013 = true;
                                typObject.chk2013.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir14", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2014;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2014 = true;
                                typObject.chk2014.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir15", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            ll = 2015;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2015 = true;
                                typObject.chk2015.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir16", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            // 2016 is the highest number the admin branch also uses; in this
                            // branch slot 16 comes from the 2017 key instead of the 2016 key.
                            ll = 2016;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2016 = true;
                                typObject.chk2016.Checked = true;
                            }
                        }
                        sGetTemp = Conversions.ToString(WebUpdateM.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "", "DataDir17", ""));
                        if (!string.IsNullOrEmpty(sGetTemp))
                        {
                            // 2017 and DataDir17 occur only in this branch, so b2017 and chk2017
                            // are never set for an admin level. This last slot ends the branch,
                            // and the method then returns true.
                            ll = 2017;
                            if ((IsExistDataDir(ref ll, ref sGetTemp) == true))
                            {
                                //非AdminのXAM設定機能は無いので実際にはユーザ＋管理者権限情報の読込み表示（２０１８年３月現在）
                                strctMySubject.b2017 = true;
                                typObject.chk2017.Checked = true;
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // SetProjectError loads the exception into the Visual Basic Err object. That makes
                // the Err().Number and Err().Description read on the next line describe this
                // exception, so this call must come first.
                ProjectData.SetProjectError(e);
                // The error box names the method in its text and shows the error number and
                // description on two lines. It passes no style or title, so MsgBox defaults apply.
                Interaction.MsgBox("(GetOldXamDataDir)エラー：" + Conversions.ToString(Information.Err().Number) + "\r\n" + Information.Err().Description);
                // This is the only place ret becomes false. Nothing the try already did, such as
                // flags set or paths passed on, is undone.
                ret = false;
                // ClearProjectError resets the Err object after the report, so this error does not
                // linger for later code that reads Err.
                ProjectData.ClearProjectError();
            }
            // This is the single exit for both the normal and the error path. The early returns
            // inside the admin branch leave with the same true value.
            return ret;
        }

    }
}
