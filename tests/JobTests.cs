/*
 * Drives the main window end to end through Tool, usually paired with a Unit made in a power state
 * ("on" or "standby") with optional key=value overrides. Each test checks what a button job leaves
 * behind: the message from ClickForMessage, control texts and colors, the data objects Usr, Enc,
 * Edid and Prm, the command strings that Call returns for the CreateCommand methods, and the
 * Unit's stored values read by key. Where one Unit wraps several Tool scopes, a later window reads
 * what an earlier one changed on that unit. Until is used where a job's effects are checked only
 * after a condition holds.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ISW_8082_3Tool.Tests
{
    /// <summary>One short test a job, through the real window and the stand-in unit.</summary>
    public class JobTests
    {
        /// <summary>
        /// Expected back color of a button right after it is changed or pressed (ARGB FF, C0, C0);
        /// the adjust tests then wait for DarkGray once the job is done.
        /// </summary>
        static readonly Color Pink = Color.FromArgb(0xFF, 0xC0, 0xC0);

        [Fact]
        public void Start_ShowsFiveTabsEverySettingNoDataAndThePorts()
        {
            // No Unit is attached here, so the counts below describe a window where every setting
            // is still unset.
            using (Tool t = new Tool())
            {
                TabControl tabs = t.Get<TabControl>("TAB_Main");
                // Tab titles are compared in order, so reordering the tabs fails this check.
                Assert.Equal(new[] { "ユーザー設定", "メンテナンス", "エンコーダー/デコーダー", "EDID", "パラメーター" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                // The port list must hold the system's serial port names in the same order.
                Assert.Equal(SerialPort.GetPortNames(), t.Get<ComboBox>("CMB_ComPort").Items.Cast<string>());
                // Buttons showing these texts are actions rather than setting toggles, so they are
                // kept out of the toggle count.
                string[] actions = { "送信", "受信", "◀", "▶", "標準", "－", "＋", "解像度取得", "状態取得", "バージョン取得" };
                int toggles = 0, lists = 0;
                foreach (TabPage page in tabs.TabPages)
                {
                    // Only controls inside each page's Dock.Fill child are checked; First throws
                    // if a page has no such child.
                    foreach (Control c in page.Controls.Cast<Control>().First(p => p.Dock == DockStyle.Fill).Controls)
                    {
                        ComboBox cb = c as ComboBox;
                        // A list counts only when it has a selection, and lists whose names start
                        // with CMB_Ini_ch are left out of the check.
                        if (c is Button && !actions.Contains(c.Text))
                        {
                            Assert.Equal("No Data", c.Text);
                            Assert.Equal(Color.Yellow, c.BackColor);
                            toggles++;
                        }
                        else if (cb != null && cb.SelectedIndex >= 0 && !cb.Name.StartsWith("CMB_Ini_ch"))
                        {
                            Assert.Equal("No Data", cb.SelectedItem);
                            Assert.Equal(Color.Yellow, cb.BackColor);
                            lists++;
                        }
                    }
                }
                // Adding or removing a setting toggle or list on any tab changes these totals of
                // 90 and 47.
                Assert.Equal(90, toggles);
                Assert.Equal(47, lists);
            }
        }

        [Fact]
        public void UserReceive_ShowsTheUnitsValuesAndVersions()
        {
            string usr;
            using (Unit u = new Unit("on"))
            using (Tool t = new Tool(u))
            {
                Assert.Equal("ユーザー設定受信に成功しました", t.ClickForMessage("BTN_Usr_Rcv"));
                // one-output audio (btAudio_out_sel 1) clears both channel locks and channels
                usr = u["usr"];
                // The block must come back as received except for characters 168 to 175, eight
                // characters, which become zeros; a carriage return is added at the end.
                Assert.Equal(usr.Substring(0, 168) + "00000000" + usr.Substring(176) + "\r", t.Call("CreateCommand_USData"));
                Assert.Equal("有り", t.Get<Button>("BTN_Pj_use").Text);
                Assert.Equal("HDMI-2", t.Get<ComboBox>("CMB_Ini_ch").SelectedItem);
                Assert.Equal(8, t.Get<ComboBox>("CMB_Out1").Items.Count);
                Assert.Equal("Ver 1.20", t.Get<Label>("LBL_Version").Text);
                Assert.Equal("1.05", t.Get<Label>("LBL_FPGAVer").Text);
                Assert.Equal("2.10", t.Get<Label>("LBL_KEYVer").Text);
            }
            // a volume past its box (0x50) shows at the top, and the settings after it still show
            using (Unit u = new Unit("on", new[] { "usr=" + usr.Substring(0, 98) + "50" + usr.Substring(100) }))
            using (Tool t = new Tool(u))
            {
                // Characters 98 and 99 of the user block are replaced by hex 50, which is 80. The
                // receive must still succeed, show 63 in the box and go on to read
                // BTN_Ana_oto_IN4, which comes later in the block.
                t.ClickForMessage("BTN_Usr_Rcv");
                Assert.Equal(63, t.Get<NumericUpDown>("NUD_VolumeMain").Value);
                Assert.Equal("有効", t.Get<Button>("BTN_Ana_oto_IN4").Text);
            }
            // a key version reply without its header ends the receive at once
            using (Unit u = new Unit("on", new[] { "key=2.10" }))
            using (Tool t = new Tool(u))
            {
                // Idle is checked at once, without Until, because the chain is expected to stop at
                // the failed step.
                Assert.Equal("KEYバージョン受信に失敗しました", t.ClickForMessage("BTN_Usr_Rcv"));
                Assert.True(t.Idle);
            }
        }

        [Fact]
        public void UserEdit_TogglesListsAndVolumesChangeTheDataAndTheDisplay()
        {
            using (Tool t = new Tool())
            {
                // The first click selects two outputs and eight inputs and enables the channel
                // link; index 6 in CMB_Ini_ch is then chosen in that mode.
                t.Click("BTN_Sousa_mode");
                Assert.Equal("2出力8入力", t.Get<Button>("BTN_Sousa_mode").Text);
                Assert.True(t.Get<Button>("BTN_Ch_link").Enabled);
                t.Choose("CMB_Ini_ch", 6);
                // Switching back sets btSousa_mode to 1, disables and clears the channel link, and
                // rebuilds CMB_Ini_ch with 12 items while btIni_ch[0] becomes 11, so the index 6
                // choice does not survive.
                t.Click("BTN_Sousa_mode");
                Assert.Equal(1, t.Usr.btSousa_mode);
                Assert.Equal(Pink, t.Get<Button>("BTN_Sousa_mode").BackColor);
                Assert.False(t.Get<Button>("BTN_Ch_link").Enabled);
                Assert.Equal(0, t.Usr.btCh_link);
                Assert.Equal(12, t.Get<ComboBox>("CMB_Ini_ch").Items.Count);
                Assert.Equal(11, t.Usr.btIni_ch[0]);
                // The chosen index is stored as-is in btPj_ctl_mode[0], and once a value is set,
                // "No Data" is no longer offered in the list.
                t.Choose("CMB_Out1", 3);
                Assert.Equal(3, t.Usr.btPj_ctl_mode[0]);
                Assert.DoesNotContain("No Data", t.Get<ComboBox>("CMB_Out1").Items.Cast<string>());
                // Setting the box writes straight to btVol[0,0] with no button involved.
                t.Get<NumericUpDown>("NUD_VolumeMain").Value = 40;
                Assert.Equal(40, t.Usr.btVol[0, 0]);
            }
        }

        [Fact]
        public void UserSend_ChangesTheUnitAndIsRefusedWithNoData()
        {
            using (Unit u = new Unit("standby"))
            {
                // The unit's user block is captured before any window opens, so a refused send can
                // be shown to leave it untouched.
                string before = u["usr"];
                using (Tool t = new Tool(u))
                {
                    // A fresh window has unset items, so the send is refused and nothing reaches
                    // the unit.
                    Assert.Equal("未設定の項目があります。\n送信するには全項目を設定してください。", t.ClickForMessage("BTN_Usr_Send"));
                    Assert.True(t.Idle);
                }
                Assert.Equal(before, u["usr"]);
                using (Tool t = new Tool(u))
                {
                    // Receiving first fills every user setting; toggling BTN_Pj_use then changes
                    // one of them, and the send is accepted.
                    t.ClickForMessage("BTN_Usr_Rcv");
                    t.Click("BTN_Pj_use");
                    Assert.Equal("ユーザー設定送信に成功しました", t.ClickForMessage("BTN_Usr_Send"));
                }
                // The unit's stored block must now begin with "00".
                Assert.StartsWith("00", u["usr"]);
            }
        }

        [Fact]
        public void Defaults_UserAndMaintenanceAfterOk()
        {
            using (Tool t = new Tool())
            {
                // The returned text is the confirmation prompt; the defaults are applied
                // afterwards, so the prompt is accepted here. RuleTests sets Answer to Cancel to
                // decline it.
                Assert.Equal("デフォルトの設定に戻します。よろしいですか？", t.ClickForMessage("BTN_Default"));
                // two-output audio (btAudio_out_sel 0) sets both channel locks
                Assert.Equal(new string('0', 168) + "01000100" + new string('0', 12) + "\r", t.Call("CreateCommand_USData"));
                Assert.Equal("無し", t.Get<Button>("BTN_Pj_use").Text);
            }
            using (Tool t = new Tool())
            {
                // Maintenance defaults zero the projector commands, the audio output channel and
                // the off wait, while btPj_use stays 2, the same value it holds when nothing is
                // set.
                t.ClickForMessage("BTN_Mente_Default");
                Assert.Equal(new byte[8], t.Usr.btPj_cmd.Cast<byte>());
                Assert.Equal(0, t.Usr.btAudio_out_ch);
                Assert.Equal(new byte[2], t.Usr.btOff_wait);
                Assert.Equal(2, t.Usr.btPj_use);
                Assert.Equal(7, t.Get<ComboBox>("CMB_PJCmd_Out4_2").Items.Count);
            }
        }

        [Fact]
        public void Maintenance_ProjectorCommandsReceiveAndSend()
        {
            using (Unit u = new Unit("standby"))
            using (Tool t = new Tool(u))
            {
                // The list name maps onto the array: Out2_2 writes btPj_cmd[1,1], row N-1 and
                // column M-1.
                t.Choose("CMB_PJCmd_Out2_2", 3);
                Assert.Equal(3, t.Usr.btPj_cmd[1, 1]);
                // CMB_PJNum index 2 picks row 2, so the receive fills btPj_cmd[2,0] and [2,1] with
                // 5 and 6 from the unit.
                t.Choose("CMB_PJNum", 2);
                Assert.Equal("プロジェクタ設定受信に成功しました", t.ClickForMessage("BTN_PJ_Rcv"));
                Assert.Equal(new byte[] { 5, 6 }, new[] { t.Usr.btPj_cmd[2, 0], t.Usr.btPj_cmd[2, 1] });
                t.Choose("CMB_PJCmd_Out3_1", 0);
                Assert.Equal("プロジェクタ設定送信に成功しました", t.ClickForMessage("BTN_PJ_Send"));
                // After Out3_1 is set to 0, the unit stores row 2 as two-digit pairs: 00 then 06.
                Assert.Equal("0006", u["pj3"]);
                Assert.Equal("0102", u["pj1"]);
            }
        }

        [Fact]
        public void EncoderDecoder_ReceiveEditSendAndDefaults()
        {
            using (Unit u = new Unit("standby"))
            using (Tool t = new Tool(u))
            {
                Assert.Equal("エンコーダー/デコーダー設定受信に成功しました", t.ClickForMessage("BTN_EncDec_AllRcv"));
                // After a full receive, the built encoder/decoder block must equal the unit's
                // fpgablk exactly, plus a carriage return.
                Assert.Equal(u["fpgablk"] + "\r", t.Call("CreateCommand_EncDecTData"));
                Assert.Equal("(05)1280x720", t.Get<ComboBox>("CMB_Out_size").SelectedItem);
                t.Click("BTN_Out_format");
                t.Choose("CMB_HDMI_av_out", 0);
                Assert.Equal("HDMI", t.Get<Button>("BTN_Out_format").Text);
                Assert.Equal("エンコーダー/デコーダー設定送信に成功しました", t.ClickForMessage("BTN_EncDec_AllSend"));
                // Only the first 18 characters, nine two-digit fields, are compared after the
                // edits.
                Assert.Equal("050001010100010002", u["fpgablk"].Substring(0, 18));
                t.ClickForMessage("BTN_EncDec_Default");
                // Defaults give 88 zeros, and the output size list shows its first entry.
                Assert.Equal(new string('0', 88) + "\r", t.Call("CreateCommand_EncDecTData"));
                Assert.Equal("(00)640x480", t.Get<ComboBox>("CMB_Out_size").SelectedItem);
            }
        }

        [Fact]
        public void SingleAdjust_SendAndReceiveOutputResolutionAndScalerOn()
        {
            // The scl=0 override starts the scaler off, so one toggle turns it on and the unit
            // stores "1".
            using (Unit u = new Unit("on", new[] { "scl=0" }))
            {
                using (Tool t = new Tool(u))
                {
                    t.Choose("CMB_Out_size_adjust", 7);
                    Assert.Equal("出力解像度の設定送信に成功しました", t.ClickForMessage("BTN_EncDec_OutResoSend"));
                    t.Click("BTN_Scling_adjust");
                    Assert.Equal("スケーラー機能の設定送信に成功しました", t.ClickForMessage("BTN_EncDec_SclAdjustSend"));
                }
                Assert.Equal("7", u["disp"]);
                Assert.Equal("1", u["scl"]);
                // A second window on the same unit reads back the value the first one sent: 7,
                // with 32 items in the list.
                using (Tool t = new Tool(u))
                {
                    Assert.Equal("出力解像度受信に成功しました", t.ClickForMessage("BTN_EncDec_OutResoRcv"));
                    Assert.Equal(7, t.Enc.btOut_size_adjust);
                    Assert.Equal(32, t.Get<ComboBox>("CMB_Out_size_adjust").Items.Count);
                }
            }
        }

        [Fact]
        public void Queries_InputResolutionScanSizeStatusAndVersion()
        {
            using (Unit u = new Unit("on"))
            using (Tool t = new Tool(u))
            {
                Assert.Equal("解像度取得に成功しました", t.ClickForMessage("BTN_GetResolution"));
                Assert.Equal("1920x1080", t.Get<Label>("LBL_GetResolution").Text);
                Assert.Equal("60.00", t.Get<Label>("LBL_Get1").Text);
                Assert.Equal("解像度取得に成功しました", t.ClickForMessage("BTN_EncDec_InputScanRcv"));
                Assert.Equal("(05)1280x720", t.Get<Label>("LBL_Reso").Text);
                Assert.Equal("エンコーダー/デコーダー状態取得に成功しました", t.ClickForMessage("BTN_EncDec_GetStats"));
                // The status reply fills three Enc fields as 2, 1 and 5; LBL_VGA_Select shows the
                // first of them as text.
                Assert.Equal(new byte[] { 2, 1, 5 }, new[] { t.Enc.btVGA_Select, t.Enc.btAuto_input_size_adjust, t.Enc.btS_NO_adjust });
                Assert.Equal("2", t.Get<Label>("LBL_VGA_Select").Text);
                Assert.Equal("バージョン取得に成功しました", t.ClickForMessage("BTN_Ver_Rcv"));
                Assert.Equal("1.05", t.Get<Label>("LBL_FPGAVer").Text);
            }
            // a version reply without its "FPGA" header ends the exchange at once
            using (Unit u = new Unit("on", new[] { "fpga=1.05" }))
            using (Tool t = new Tool(u))
            {
                // The reply without its header yields the power-on prompt rather than a version
                // error, and the tool is idle straight away.
                Assert.Equal("ISW-8082-3をオン状態にしてください", t.ClickForMessage("BTN_Ver_Rcv"));
                Assert.True(t.Idle);
            }
        }

        [Fact]
        public void ShiftAndPhase_AcknowledgedHighlightedAndBack()
        {
            using (Unit u = new Unit("on"))
            using (Tool t = new Tool(u))
            {
                t.Click("BTN_HShift_Right");
                // The button is Pink right after the click; the wait then requires both Idle and
                // DarkGray before the next adjust button is pressed.
                Assert.Equal(Pink, t.Get<Button>("BTN_HShift_Right").BackColor);
                Assert.True(t.Until(() => t.Idle && t.Get<Button>("BTN_HShift_Right").BackColor == Color.DarkGray));
                t.Click("BTN_Phase_Minus");
                Assert.True(t.Until(() => t.Idle));
                // One right shift and one phase minus leave the unit at "4" and "-3", and these
                // adjust jobs must leave no message behind.
                Assert.Equal("4", u["hshift"]);
                Assert.Equal("-3", u["phase"]);
                Assert.Empty(t.Messages);
            }
        }

        [Fact]
        public void MixerVolumes_ReceiveAndSend()
        {
            using (Unit u = new Unit("on"))
            using (Tool t = new Tool(u))
            {
                Assert.Equal("音量設定受信に成功しました", t.ClickForMessage("BTN_EncDec_VolRcv"));
                Assert.Equal(63, t.Get<NumericUpDown>("NUD_VolumeM1").Value);
                Assert.Equal(50, t.Get<NumericUpDown>("NUD_VolumeL2").Value);
                // Only the L2 volume is sent, and the unit stores it under vl2 in its own form,
                // "28".
                t.Get<NumericUpDown>("NUD_VolumeL2").Value = 10;
                Assert.Equal("音量設定送信に成功しました", t.ClickForMessage("BTN_EncDec_VolL2Send"));
                Assert.Equal("28", u["vl2"]);
            }
        }

        [Fact]
        public void Edid_ReceiveSendInSixBlocksAndDefaults()
        {
            using (Unit u = new Unit("standby"))
            using (Tool t = new Tool(u))
            {
                Assert.Equal("EDID設定受信に成功しました", t.ClickForMessage("BTN_EDID_Rcv"));
                // The six selections arrive in input order, and the HDMI4 list shows the fourth
                // one, 10, as its index.
                Assert.Equal(new byte[] { 1, 2, 5, 10, 16, 3 }, t.Edid.btEDID_sel);
                Assert.Equal(10, t.Get<ComboBox>("CMB_HDMI4_EDID").SelectedIndex);
                t.Choose("CMB_HDMI1_EDID", 7);
                t.Choose("CMB_HDMI6_EDID", 0);
                int most = 0;
                // Invalidated fires as the bar repaints, so most records the highest value reached
                // during the send. Six means one step per block, and the bar must be back at 0
                // afterwards.
                t.Get<ProgressBar>("PRG_EDID").Invalidated += (s, e) => most = Math.Max(most, t.Get<ProgressBar>("PRG_EDID").Value);
                Assert.Equal("EDID設定送信に成功しました", t.ClickForMessage("BTN_EDID_Send"));
                // Each selection goes out as two hex digits in input order: 7, 2, 5, 10, 16 and 0
                // give 07 02 05 0A 10 00.
                Assert.Equal("0702050A1000", u["edid"]);
                Assert.Equal(6, most);
                Assert.Equal(0, t.Get<ProgressBar>("PRG_EDID").Value);
                t.ClickForMessage("BTN_EDID_Default");
                Assert.Equal(new byte[6], t.Edid.btEDID_sel);
                // Defaults set all six selections to 0, and the VGA2 list then holds 17 items.
                Assert.Equal(17, t.Get<ComboBox>("CMB_VGA2_EDID").Items.Count);
            }
        }

        [Fact]
        public void Parameters_ReceiveSendAllSendTrackingPositionAndLists()
        {
            // other holds 64 zeros of tracking data and later receives the All Send, so its tables
            // can be compared with u's.
            using (Unit u = new Unit("on"))
            using (Unit other = new Unit("on", new[] { "tra=" + new string('0', 64) }))
            using (Tool t = new Tool(u))
            {
                Assert.Equal("設定受信に成功しました", t.ClickForMessage("BTN_Set_Rcv"));
                // After a receive, the built parameter block must echo the unit's set block plus a
                // carriage return.
                Assert.Equal(u["set"] + "\r", t.Call("CreateCommand_SetData"));
                Assert.Equal(0x81, t.Prm.trckng_kobetsu[5]);
                Assert.Equal("1920", t.Get<Label>("LBL_SDI_H").Text);
                Assert.Equal("1080", t.Get<Label>("LBL_SDI_V").Text);
                t.Click("BTN_eco_mode");
                t.Choose("CMB_scaler", 3);
                t.Choose("CMB_VGA_edid_write", 6);
                Assert.Equal("設定送信に成功しました", t.ClickForMessage("BTN_Set_Send"));
                // Only the first 22 characters, eleven two-digit fields, are checked after the
                // three edits.
                Assert.Equal("010101020100010C030506", u["set"].Substring(0, 22));
                // Tracking up raises entry 5 from 0x81 to 0x82, and LBL_Tra shows it in decimal as
                // 130.
                t.Click("BTN_tracking_Up");
                // the highlight must go back before the next adjust button is taken
                Assert.True(t.Until(() => t.Idle && t.Get<Button>("BTN_tracking_Up").BackColor == Color.DarkGray));
                Assert.Equal(0x82, t.Prm.trckng_kobetsu[5]);
                Assert.Equal("130", t.Get<Label>("LBL_Tra").Text);
                t.Click("BTN_screen_position_L");
                // Screen position L is awaited until entry 3 of the screen table reads 0x3F.
                Assert.True(t.Until(() => t.Idle && t.Prm.scrn_pston_kobetsu[3] == 0x3F));
                // Tables are stored as two hex digits per entry, so entry 5 sits at characters 10
                // and 11 and entry 3 at characters 6 and 7.
                Assert.Equal("82", u["tra"].Substring(10, 2));
                Assert.Equal("3F", u["scr"].Substring(6, 2));
                // Pointing CMB_ComPort at the other unit's port makes All Send write u's tables
                // there.
                t.Get<ComboBox>("CMB_ComPort").Text = other.Port;
                Assert.Equal("調整値全送信に成功しました", t.ClickForMessage("BTN_All_Send"));
                Assert.Equal(u["tra"], other["tra"]);
                Assert.Equal(u["scr"], other["scr"]);
            }
            // a tracking value of A0 to AF is taken like any other
            using (Unit u = new Unit("on", new[] { "tra=" + new string('0', 10) + "9F" + new string('0', 52) }))
            using (Tool t = new Tool(u))
            {
                // Entry 5 starts at 9F, so one step up gives 0xA0, shown as 160, and no message
                // appears.
                t.Click("BTN_tracking_Up");
                Assert.True(t.Until(() => t.Idle));
                Assert.Equal("160", t.Get<Label>("LBL_Tra").Text);
                Assert.Empty(t.Messages);
            }
        }

        [Fact]
        public void SettingsFile_SavedAndOpenedInAFreshWindowWithAllTabsEqual()
        {
            // GetTempFileName creates the file, so it is deleted at once and the save writes it
            // anew; the finally block removes it either way.
            string file = Path.GetTempFileName();
            File.Delete(file);
            // These five blocks together cover every tab's data, and all of them are compared
            // after the file is reopened.
            string[] blocks = { "CreateCommand_USData", "CreateCommand_EncDecTData", "CreateCommand_EDIDData", "CreateCommand_SetData", "CreateCommand_Kobetsu" };
            try
            {
                string[] saved;
                using (Unit u = new Unit("standby"))
                using (Tool t = new Tool(u))
                {
                    foreach (string b in new[] { "BTN_Usr_Rcv", "BTN_EncDec_AllRcv", "BTN_EDID_Rcv", "BTN_Set_Rcv" })
                    {
                        t.ClickForMessage(b);
                    }
                    t.FileName = file;
                    t.Click("BTN_Set_File_Save");
                    // The saved file is expected to hold four lines.
                    Assert.Equal(4, File.ReadAllLines(file).Length);
                    saved = blocks.Select(b => (string)t.Call(b)).ToArray();
                }
                using (Tool t = new Tool())
                {
                    t.FileName = file;
                    // Opening through the EDID tab's select button in a window with no unit must
                    // restore all five blocks, along with the Pj_use text and the 32 items in
                    // CMB_resolution.
                    t.Click("BTN_EDID_File_Slt");
                    Assert.Equal(saved, blocks.Select(b => (string)t.Call(b)));
                    Assert.Equal("有り", t.Get<Button>("BTN_Pj_use").Text);
                    Assert.Equal(32, t.Get<ComboBox>("CMB_resolution").Items.Count);
                }
                using (Tool t = new Tool())
                {
                    t.FileName = file + ".new";
                    // A fresh window has unset items, so the save is refused and no file dialog is
                    // shown.
                    Assert.Equal("未設定の項目があります。\n保存するには全項目を設定してください。", t.ClickForMessage("BTN_File_Save"));
                    Assert.Equal(0, t.FileDialogs);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Errors_NoAnswerPortThatCannotOpenAndNakInTheWrongPowerState()
        {
            // With this unit, the receive is expected to end with the no-answer message and leave
            // the tool idle.
            using (Unit mute = new Unit("on", null, "sleep 30"))
            using (Tool t = new Tool(mute))
            {
                Assert.Equal("ISW-8082-3から応答がありません\n\r接続を確認してください", t.ClickForMessage("BTN_Usr_Rcv"));
                Assert.True(t.Idle);
            }
            using (Tool t = new Tool())
            {
                // A port name that names no device makes the open fail before any exchange.
                t.Get<ComboBox>("CMB_ComPort").Text = "/tmp/isw-test-no-such-port";
                Assert.Equal("COMポートを開けませんでした\n\rポートを確認してください", t.ClickForMessage("BTN_EncDec_OutKindRcv"));
                Assert.True(t.Idle);
            }
            using (Unit u = new Unit("standby"))
            using (Tool t = new Tool(u))
            {
                // A standby unit answers this query with the power-on prompt, and Idle is awaited
                // with Until rather than checked at once.
                Assert.Equal("ISW-8082-3をオン状態にしてください", t.ClickForMessage("BTN_EncDec_OutKindRcv"));
                Assert.True(t.Until(() => t.Idle));
            }
        }
    }
}
