/*
 * Copies the setting values held in US_Data onto the main form's controls in one fixed pass.
 * Two-state buttons get a label and a green or pink colour, with yellow and No Data for unknown
 * values. Combo boxes get a selection through ListIndex and a colour from a threshold set per
 * list. The operation-mode value is handled early because its value 1 disables dependent controls
 * and writes zeros into their US_Data fields, which later steps then display. Some later blocks
 * work out enabled states from several values together, the audio-output block runs only when its
 * value changed since the previous call, and MenteDataSet is called last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ISW_8082_3Tool
{
    public partial class FRM_Main : Form
    {
        /// <summary>
        /// ユーザー設定ボタン状態反映
        /// </summary>
        private void UserDataSet()
        {
            // Every step below runs inside this try block, and the catch discards any exception
            // without a message. If one step throws, every later step is skipped silently,
            // including the MenteDataSet call at the end. A value outside a list's items or a
            // volume box's range does not throw: see ListIndex and the volume assignments below.
            try
            {
                // Value 0 gets the light-green colour and value 1 the light-pink one, and any
                // other value turns the button yellow with "No Data". Most two-state buttons below
                // follow this shape, though some pair the colours with the values the other way
                // round.
                if (US_Data.btPj_use == 0) // プロジェクター制御
                { BTN_Pj_use.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Pj_use.Text = "無し"; }
                else if (US_Data.btPj_use == 1)
                { BTN_Pj_use.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Pj_use.Text = "有り"; }
                else
                { BTN_Pj_use.BackColor = Color.Yellow; BTN_Pj_use.Text = "No Data"; }
                // SelectedIndex is assigned before the colour check. A value past the combo box's
                // items selects nothing, and the check shows 8 and above yellow. The same pattern
                // repeats for every combo box below, each with its own threshold.
                CMB_Out1.SelectedIndex = ListIndex(CMB_Out1, US_Data.btPj_ctl_mode[0]);  // OUT-A 制御モード
                // The colour follows the stored value, not the selection. A mode of 3 is pink and
                // a mode of 8 is yellow, whatever the list ends up selecting.
                if (US_Data.btPj_ctl_mode[0] == 0) CMB_Out1.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btPj_ctl_mode[0] >= 0x08) CMB_Out1.BackColor = Color.Yellow;
                else CMB_Out1.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                CMB_Out2.SelectedIndex = ListIndex(CMB_Out2, US_Data.btPj_ctl_mode[1]);  // OUT-B 制御モード
                // OUT-B and OUT-C use the same bands as OUT-A: 0 green, 1 to 7 pink, 8 and above
                // yellow.
                if (US_Data.btPj_ctl_mode[1] == 0) CMB_Out2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btPj_ctl_mode[1] >= 0x08) CMB_Out2.BackColor = Color.Yellow;
                else CMB_Out2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                CMB_Out3.SelectedIndex = ListIndex(CMB_Out3, US_Data.btPj_ctl_mode[2]);  // OUT-C 制御モード
                if (US_Data.btPj_ctl_mode[2] == 0) CMB_Out3.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btPj_ctl_mode[2] >= 0x08) CMB_Out3.BackColor = Color.Yellow;
                else CMB_Out3.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // The LAN lists use a lower threshold: 0 green, 1 to 3 pink, 4 and above yellow.
                CMB_ContLAN1.SelectedIndex = ListIndex(CMB_ContLAN1, US_Data.btLAN_ctl[0]);  // OUT-A LAN(TCP/Client)
                if (US_Data.btLAN_ctl[0] == 0) CMB_ContLAN1.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btLAN_ctl[0] >= 0x04) CMB_ContLAN1.BackColor = Color.Yellow;
                else CMB_ContLAN1.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                CMB_ContLAN2.SelectedIndex = ListIndex(CMB_ContLAN2, US_Data.btLAN_ctl[1]);  // OUT-B LAN(TCP/Client)
                if (US_Data.btLAN_ctl[1] == 0) CMB_ContLAN2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btLAN_ctl[1] >= 0x04) CMB_ContLAN2.BackColor = Color.Yellow;
                else CMB_ContLAN2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                CMB_ContLAN3.SelectedIndex = ListIndex(CMB_ContLAN3, US_Data.btLAN_ctl[2]);  // OUT-C LAN(TCP/Client)
                if (US_Data.btLAN_ctl[2] == 0) CMB_ContLAN3.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btLAN_ctl[2] >= 0x04) CMB_ContLAN3.BackColor = Color.Yellow;
                else CMB_ContLAN3.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // btLansu uses the same 0, 1 to 3 and 4-and-above colour bands as the LAN lists
                // above.
                CMB_Lansu.SelectedIndex = ListIndex(CMB_Lansu, US_Data.btLansu);  // OUT-基数 LAN(TCP/Client)
                if (US_Data.btLansu == 0) CMB_Lansu.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btLansu >= 0x04) CMB_Lansu.BackColor = Color.Yellow;
                else CMB_Lansu.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // btLAN_kind 0 shows "UDP" and 1 shows "TCP/Client". The button only reflects the
                // value and changes nothing else here.
                if (US_Data.btLAN_kind == 0) // LAN制御方式
                { BTN_LAN_Kind.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_LAN_Kind.Text = "UDP"; }
                else if (US_Data.btLAN_kind == 1)
                { BTN_LAN_Kind.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_LAN_Kind.Text = "TCP/Client"; }
                else
                { BTN_LAN_Kind.BackColor = Color.Yellow; BTN_LAN_Kind.Text = "No Data"; }
                // The operation mode is handled before most other settings because its mode-1
                // branch writes zeros into US_Data fields that the blocks further down then
                // display. These fields are the channel link, audio output select, automatic input
                // change, auto channels, second initial input, second volume initial values,
                // encoder lock and selection, and volume mode.
                if (US_Data.btSousa_mode == 0) // 装置操作方式
                {
                    BTN_Sousa_mode.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                    BTN_Sousa_mode.Text = "2出力8入力";
                    // Mode 0 enables every control that mode 1 disables, so switching from mode 1
                    // back to 0 restores them. The stored values are not touched in this branch.
                    BTN_Ch_link.Enabled = true;
                    BTN_Audio_out_sel.Enabled = true;
                    BTN_IN_chg_auto1.Enabled = true;
                    BTN_IN_chg_auto2.Enabled = true;

                    // The eight auto-channel buttons are only enabled here. Their labels and
                    // colours are set later from btAuto_ch.
                    BTN_Auto_ch1.Enabled = true;
                    BTN_Auto_ch2.Enabled = true;
                    BTN_Auto_ch3.Enabled = true;
                    BTN_Auto_ch4.Enabled = true;
                    BTN_Auto_ch5.Enabled = true;
                    BTN_Auto_ch6.Enabled = true;
                    BTN_Auto_ch7.Enabled = true;
                    BTN_Auto_ch8.Enabled = true;
                    // The initial-channel lists are rebuilt before their SelectedIndex is set
                    // further down. In mode 0 each list holds 9 entries, so only indexes 0 to 8
                    // are accepted. For example, a stored btIni_ch value of 10 selects nothing
                    // there.
                    CMB_Ini_ch.Items.Clear();
                    // Index 0 is "OFF", so a stored btIni_ch of 0 selects it. Indexes 1 to 8 map
                    // to HDMI-1 to HDMI-6, SDI-1 and SDI-2 in that order.
                    CMB_Ini_ch.Items.Add("OFF");
                    CMB_Ini_ch.Items.Add("HDMI-1");
                    CMB_Ini_ch.Items.Add("HDMI-2");
                    CMB_Ini_ch.Items.Add("HDMI-3");
                    CMB_Ini_ch.Items.Add("HDMI-4");
                    CMB_Ini_ch.Items.Add("HDMI-5");
                    CMB_Ini_ch.Items.Add("HDMI-6");
                    CMB_Ini_ch.Items.Add("SDI-1");
                    CMB_Ini_ch.Items.Add("SDI-2");
                    // The second and third lists receive the same nine entries as the first, so
                    // the same stored index means the same input in all three.
                    CMB_Ini_ch2.Items.Clear();
                    CMB_Ini_ch2.Items.Add("OFF");
                    CMB_Ini_ch2.Items.Add("HDMI-1");
                    CMB_Ini_ch2.Items.Add("HDMI-2");
                    CMB_Ini_ch2.Items.Add("HDMI-3");
                    CMB_Ini_ch2.Items.Add("HDMI-4");
                    CMB_Ini_ch2.Items.Add("HDMI-5");
                    CMB_Ini_ch2.Items.Add("HDMI-6");
                    CMB_Ini_ch2.Items.Add("SDI-1");
                    CMB_Ini_ch2.Items.Add("SDI-2");
                    CMB_Ini_ch3.Items.Clear();
                    CMB_Ini_ch3.Items.Add("OFF");
                    CMB_Ini_ch3.Items.Add("HDMI-1");
                    CMB_Ini_ch3.Items.Add("HDMI-2");
                    CMB_Ini_ch3.Items.Add("HDMI-3");
                    CMB_Ini_ch3.Items.Add("HDMI-4");
                    CMB_Ini_ch3.Items.Add("HDMI-5");
                    CMB_Ini_ch3.Items.Add("HDMI-6");
                    CMB_Ini_ch3.Items.Add("SDI-1");
                    CMB_Ini_ch3.Items.Add("SDI-2");
                    // The second output's initial-input and volume controls are enabled here.
                    // Whether they are visible is decided later by btLast_mem[1] and btVol_ini[1,
                    // ...].
                    BTN_Last_mem2.Enabled = true;
                    CMB_Ini_ch2.Enabled = true;
                    LBL_Ini_ch2.Enabled = true;
                    BTN_Vol_ini_MAIN2.Enabled = true;
                    BTN_Vol_ini_LINE2.Enabled = true;
                    NUD_VolumeMain2.Enabled = true;
                    NUD_VolumeLine2.Enabled = true;
                    BTN_Enc_Lock.Enabled = true;
                    BTN_Enc_Lock2.Enabled = true;
                    BTN_Vol_mode.Enabled = true;
                    BTN_Enc_sel_ini.Enabled = true;
                    BTN_Enc_sel_ini2.Enabled = true;
                }
                else if (US_Data.btSousa_mode == 1)
                {
                    // Mode 1 is shown in pink with the 1出力11入力 label. Each control it disables has
                    // its stored value set to 0 right after, so the disabled button later shows
                    // its 0 state instead of an older value.
                    BTN_Sousa_mode.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                    BTN_Sousa_mode.Text = "1出力11入力";
                    BTN_Ch_link.Enabled = false;
                    // Writing 0 into US_Data changes the shared settings object itself, not only
                    // the screen, so any later reader of US_Data sees the value that was set here.
                    US_Data.btCh_link = 0;
                    BTN_Audio_out_sel.Enabled = false;
                    US_Data.btAudio_out_sel = 0;
                    BTN_IN_chg_auto1.Enabled = false;
                    // With both btIn_chg_auto entries at 0, the BTN_Off_Set block below falls into
                    // its disabling branch and also resets bOff_set.
                    US_Data.btIn_chg_auto[0] = 0;
                    BTN_IN_chg_auto2.Enabled = false;
                    US_Data.btIn_chg_auto[1] = 0;

                    // btAuto_ch entries 0 to 7 are cleared along with their buttons, so the
                    // auto-channel buttons further down all show 無効 in mode 1.
                    BTN_Auto_ch1.Enabled = false;
                    US_Data.btAuto_ch[0] = 0;
                    BTN_Auto_ch2.Enabled = false;
                    US_Data.btAuto_ch[1] = 0;
                    BTN_Auto_ch3.Enabled = false;
                    US_Data.btAuto_ch[2] = 0;
                    BTN_Auto_ch4.Enabled = false;
                    US_Data.btAuto_ch[3] = 0;
                    BTN_Auto_ch5.Enabled = false;
                    US_Data.btAuto_ch[4] = 0;
                    BTN_Auto_ch6.Enabled = false;
                    US_Data.btAuto_ch[5] = 0;
                    BTN_Auto_ch7.Enabled = false;
                    US_Data.btAuto_ch[6] = 0;
                    BTN_Auto_ch8.Enabled = false;
                    US_Data.btAuto_ch[7] = 0;
                    // In mode 1 the lists hold twelve entries, indexes 0 to 11, with VGA-1 to
                    // VGA-3 added after SDI-2. A stored index of 10 is valid here but selects
                    // nothing in mode 0.
                    CMB_Ini_ch.Items.Clear();
                    CMB_Ini_ch.Items.Add("OFF");
                    CMB_Ini_ch.Items.Add("HDMI-1");
                    CMB_Ini_ch.Items.Add("HDMI-2");
                    CMB_Ini_ch.Items.Add("HDMI-3");
                    CMB_Ini_ch.Items.Add("HDMI-4");
                    CMB_Ini_ch.Items.Add("HDMI-5");
                    CMB_Ini_ch.Items.Add("HDMI-6");
                    CMB_Ini_ch.Items.Add("SDI-1");
                    CMB_Ini_ch.Items.Add("SDI-2");
                    CMB_Ini_ch.Items.Add("VGA-1");
                    CMB_Ini_ch.Items.Add("VGA-2");
                    CMB_Ini_ch.Items.Add("VGA-3");
                    CMB_Ini_ch2.Items.Clear();
                    CMB_Ini_ch2.Items.Add("OFF");
                    CMB_Ini_ch2.Items.Add("HDMI-1");
                    CMB_Ini_ch2.Items.Add("HDMI-2");
                    CMB_Ini_ch2.Items.Add("HDMI-3");
                    CMB_Ini_ch2.Items.Add("HDMI-4");
                    CMB_Ini_ch2.Items.Add("HDMI-5");
                    CMB_Ini_ch2.Items.Add("HDMI-6");
                    CMB_Ini_ch2.Items.Add("SDI-1");
                    CMB_Ini_ch2.Items.Add("SDI-2");
                    CMB_Ini_ch2.Items.Add("VGA-1");
                    CMB_Ini_ch2.Items.Add("VGA-2");
                    CMB_Ini_ch2.Items.Add("VGA-3");
                    CMB_Ini_ch3.Items.Clear();
                    CMB_Ini_ch3.Items.Add("OFF");
                    CMB_Ini_ch3.Items.Add("HDMI-1");
                    CMB_Ini_ch3.Items.Add("HDMI-2");
                    CMB_Ini_ch3.Items.Add("HDMI-3");
                    CMB_Ini_ch3.Items.Add("HDMI-4");
                    CMB_Ini_ch3.Items.Add("HDMI-5");
                    CMB_Ini_ch3.Items.Add("HDMI-6");
                    CMB_Ini_ch3.Items.Add("SDI-1");
                    CMB_Ini_ch3.Items.Add("SDI-2");
                    CMB_Ini_ch3.Items.Add("VGA-1");
                    CMB_Ini_ch3.Items.Add("VGA-2");
                    CMB_Ini_ch3.Items.Add("VGA-3");
                    // The second output's last-memory flag and initial channel are cleared. As a
                    // result the BTN_Last_mem2 block below hides CMB_Ini_ch2, and CMB_Ini_ch2 then
                    // selects index 0.
                    BTN_Last_mem2.Enabled = false;
                    US_Data.btLast_mem[1] = 0;
                    CMB_Ini_ch2.Enabled = false;
                    US_Data.btIni_ch[1] = 0;
                    LBL_Ini_ch2.Enabled = false;
                    BTN_Vol_ini_MAIN2.Enabled = false;
                    // Both volume-initial flags of the second output are cleared. This later hides
                    // NUD_VolumeMain2 and NUD_VolumeLine2, on top of disabling them here.
                    US_Data.btVol_ini[1, 0] = 0;
                    BTN_Vol_ini_LINE2.Enabled = false;
                    US_Data.btVol_ini[1, 1] = 0;
                    NUD_VolumeMain2.Enabled = false;
                    NUD_VolumeLine2.Enabled = false;
                    // Clearing btEnc_Lock[0] makes the ENC LOCK block below enable BTN_Enc_sel_ini
                    // first. The combined check after it then disables the button again because
                    // the mode is 1.
                    BTN_Enc_Lock.Enabled = false;
                    US_Data.btEnc_Lock[0] = 0;
                    BTN_Enc_Lock2.Enabled = false;
                    US_Data.btEnc_Lock[1] = 0;
                    // btVol_mode is reset to 0, so BTN_Vol_mode later shows the 上 MAIN1/MIC1 label
                    // while disabled.
                    BTN_Vol_mode.Enabled = false;
                    US_Data.btVol_mode = 0;
                    BTN_Enc_sel_ini.Enabled = false;
                    US_Data.btEnc_sel_ini[0] = 0;
                    BTN_Enc_sel_ini2.Enabled = false;
                    US_Data.btEnc_sel_ini[1] = 0;
                }
                else
                {
                    // An unknown mode enables the same controls as mode 0. It leaves the
                    // initial-input lists with whatever items they held before and writes nothing
                    // into US_Data.
                    BTN_Sousa_mode.BackColor = Color.Yellow;
                    BTN_Sousa_mode.Text = "No Data";
                    BTN_Ch_link.Enabled = true;
                    BTN_Audio_out_sel.Enabled = true;
                    BTN_IN_chg_auto1.Enabled = true;
                    BTN_IN_chg_auto2.Enabled = true;

                    BTN_Auto_ch1.Enabled = true;
                    BTN_Auto_ch2.Enabled = true;
                    BTN_Auto_ch3.Enabled = true;
                    BTN_Auto_ch4.Enabled = true;
                    BTN_Auto_ch5.Enabled = true;
                    BTN_Auto_ch6.Enabled = true;
                    BTN_Auto_ch7.Enabled = true;
                    BTN_Auto_ch8.Enabled = true;
                    BTN_Last_mem2.Enabled = true;
                    CMB_Ini_ch2.Enabled = true;
                    LBL_Ini_ch2.Enabled = true;
                    BTN_Vol_ini_MAIN2.Enabled = true;
                    BTN_Vol_ini_LINE2.Enabled = true;
                    NUD_VolumeMain2.Enabled = true;
                    NUD_VolumeLine2.Enabled = true;
                    BTN_Enc_Lock.Enabled = true;
                    BTN_Enc_Lock2.Enabled = true;
                    BTN_Vol_mode.Enabled = true;
                    BTN_Enc_sel_ini.Enabled = true;
                    BTN_Enc_sel_ini2.Enabled = true;
                }
                // Mode 0 with btIn_chg_auto = {1, 0} enables BTN_Off_Set. Mode 0 with {0, 0}, or
                // mode 1 with any values, disables it and clears bOff_set. An unknown mode such as
                // 2 with {1, 0}, or mode 0 with {2, 0}, reaches the last branch and enables it.
                if ((US_Data.btSousa_mode == 0) && ((US_Data.btIn_chg_auto[0] == 1) || (US_Data.btIn_chg_auto[1] == 1)))    // 装置操作方式が2出力8入力かつ
                {                                                                                                           // 入力切替ch自動変更が両方または片方で有効の場合
                    BTN_Off_Set.Enabled = true;                                                                             // OFFをセットする項目状態を有効とする
                }
                else if ((US_Data.btSousa_mode == 1) || ((US_Data.btIn_chg_auto[0] == 0) && (US_Data.btIn_chg_auto[1] == 0)))
                {                                                                                                           // 装置操作方式が1出力11入力または
                    BTN_Off_Set.Enabled = false;                                                                            // 入力切替ch自動変更が両方無効の場合
                    // bOff_set is cleared only in this branch. The other two branches keep the
                    // stored value as it is.
                    US_Data.bOff_set = 0;                                                                                   // OFFをセットする項目状態を無効とする
                }
                else
                {
                    BTN_Off_Set.Enabled = true;
                }
                if (US_Data.btStandby == 0) // 電源状態
                { BTN_Standby.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Standby.Text = "スタンバイ"; }
                else if (US_Data.btStandby == 1)
                { BTN_Standby.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Standby.Text = "パワーオン"; }
                else
                { BTN_Standby.BackColor = Color.Yellow; BTN_Standby.Text = "No Data"; }
                // btPower_link 0 shows 連動しない in green and 1 shows 連動する in pink. Only the button's
                // appearance changes.
                if (US_Data.btPower_link == 0) // 0:連動しない 1:連動する
                { BTN_Power_link.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Power_link.Text = "連動しない"; }
                else if (US_Data.btPower_link == 1)
                { BTN_Power_link.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Power_link.Text = "連動する"; }
                else
                { BTN_Power_link.BackColor = Color.Yellow; BTN_Power_link.Text = "No Data"; }
                // The OFF input-change list has the narrowest band: 0 green, 1 pink, 2 and above
                // yellow.
                CMB_Off.SelectedIndex = ListIndex(CMB_Off, US_Data.btOff);  // OFF時入力切替
                if (US_Data.btOff == 0) CMB_Off.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btOff >= 0x02) CMB_Off.BackColor = Color.Yellow;
                else CMB_Off.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                if (US_Data.btPwrcon_timing == 0) // 0:クーリング後 1:クーリング開始時
                { BTN_Pwrcon_timing.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Pwrcon_timing.Text = "クーリング後"; }
                else if (US_Data.btPwrcon_timing == 1)
                { BTN_Pwrcon_timing.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Pwrcon_timing.Text = "クーリング開始時"; }
                else
                { BTN_Pwrcon_timing.BackColor = Color.Yellow; BTN_Pwrcon_timing.Text = "No Data"; }
                if (US_Data.btPj_off_mode == 0) // プロジェクター切モード
                { BTN_Pj_off_mode.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Pj_off_mode.Text = "無効"; }
                else if (US_Data.btPj_off_mode == 1)
                { BTN_Pj_off_mode.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Pj_off_mode.Text = "有効"; }
                else
                { BTN_Pj_off_mode.BackColor = Color.Yellow; BTN_Pj_off_mode.Text = "No Data"; }
                // Here value 1 (する) gets green and 0 (しない) gets pink, the reverse of the pairing
                // used for most buttons.
                if (US_Data.btOn_blink == 0) // 未LINK時LED点滅
                { BTN_On_blink.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_On_blink.Text = "しない"; }
                else if (US_Data.btOn_blink == 1)
                { BTN_On_blink.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_On_blink.Text = "する"; }
                else
                { BTN_On_blink.BackColor = Color.Yellow; BTN_On_blink.Text = "No Data"; }
                if (US_Data.btInchg_link == 0) // 入力切替連動
                { BTN_Inchg_link.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Inchg_link.Text = "しない"; }
                else if (US_Data.btInchg_link == 1)
                { BTN_Inchg_link.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Inchg_link.Text = "する"; }
                else
                { BTN_Inchg_link.BackColor = Color.Yellow; BTN_Inchg_link.Text = "No Data"; }
                // btOption_link[0] has a third value, 2, shown in orange with a two-line label and
                // an 8-point font. Every other branch sets the font back to 9 points, so the
                // button does not keep the smaller font after the value changes.
                if (US_Data.btOption_link[0] == 0) // 制御関連して昇降
                { BTN_Option_link.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Option_link.Text = "しない"; BTN_Option_link.Font = new System.Drawing.Font("MS UI Gothic", 9F); }
                else if (US_Data.btOption_link[0] == 1)
                { BTN_Option_link.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Option_link.Text = "する"; BTN_Option_link.Font = new System.Drawing.Font("MS UI Gothic", 9F); }
                else if (US_Data.btOption_link[0] == 2)
                { BTN_Option_link.BackColor = Color.FromArgb(0xFF, 0xE0, 0xC0); BTN_Option_link.Text = "主/DISPLAY電源\n\rOFF時のみ昇"; BTN_Option_link.Font = new System.Drawing.Font("MS UI Gothic", 8F); }
                else
                { BTN_Option_link.BackColor = Color.Yellow; BTN_Option_link.Text = "No Data"; BTN_Option_link.Font = new System.Drawing.Font("MS UI Gothic", 9F); }
                // btOption_link[1] uses the same four cases and fonts as btOption_link[0],
                // including the same two-line label for value 2.
                if (US_Data.btOption_link[1] == 0) // 制御関連して降下
                { BTN_Option_link2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Option_link2.Text = "しない"; BTN_Option_link2.Font = new System.Drawing.Font("MS UI Gothic", 9F); }
                else if (US_Data.btOption_link[1] == 1)
                { BTN_Option_link2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Option_link2.Text = "する"; BTN_Option_link2.Font = new System.Drawing.Font("MS UI Gothic", 9F); }
                else if (US_Data.btOption_link[1] == 2)
                { BTN_Option_link2.BackColor = Color.FromArgb(0xFF, 0xE0, 0xC0); BTN_Option_link2.Text = "主/DISPLAY電源\n\rOFF時のみ昇"; BTN_Option_link2.Font = new System.Drawing.Font("MS UI Gothic", 8F); }
                else
                { BTN_Option_link2.BackColor = Color.Yellow; BTN_Option_link2.Text = "No Data"; BTN_Option_link2.Font = new System.Drawing.Font("MS UI Gothic", 9F); }
                if (US_Data.btKey_lock == 0) // キーロック
                { BTN_Key_lock.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Key_lock.Text = "しない"; }
                else if (US_Data.btKey_lock == 1)
                { BTN_Key_lock.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Key_lock.Text = "する"; }
                else
                { BTN_Key_lock.BackColor = Color.Yellow; BTN_Key_lock.Text = "No Data"; }
                // The initial-input list and its label are visible only for value 1 (指定CH). Values
                // 0 and unknown values both hide them, though the list's selection is still set
                // further down.
                if (US_Data.btLast_mem[0] == 0) // 初期入力選択
                {
                    BTN_Last_mem.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                    BTN_Last_mem.Text = "ラストメモリー";
                    CMB_Ini_ch.Visible = false;
                    LBL_Ini_ch.Visible = false;
                }
                else if (US_Data.btLast_mem[0] == 1) // 0:ラストメモリー 1:指定ch
                {
                    BTN_Last_mem.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                    BTN_Last_mem.Text = "指定CH";
                    CMB_Ini_ch.Visible = true;
                    LBL_Ini_ch.Visible = true;
                }
                else
                {
                    BTN_Last_mem.BackColor = Color.Yellow;
                    BTN_Last_mem.Text = "No Data";
                    CMB_Ini_ch.Visible = false;
                    LBL_Ini_ch.Visible = false;
                }
                // For the second output, this visibility adds to the Enabled state set by the
                // operation mode. In mode 1, btLast_mem[1] has been cleared, so the list is hidden
                // as well as disabled.
                if (US_Data.btLast_mem[1] == 0)
                {
                    BTN_Last_mem2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                    BTN_Last_mem2.Text = "ラストメモリー";
                    CMB_Ini_ch2.Visible = false;
                    LBL_Ini_ch2.Visible = false;
                }
                else if (US_Data.btLast_mem[1] == 1) // 0:ラストメモリー 1:指定ch
                {
                    BTN_Last_mem2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                    BTN_Last_mem2.Text = "指定CH";
                    CMB_Ini_ch2.Visible = true;
                    LBL_Ini_ch2.Visible = true;
                }
                else
                {
                    BTN_Last_mem2.BackColor = Color.Yellow;
                    BTN_Last_mem2.Text = "No Data";
                    CMB_Ini_ch2.Visible = false;
                    LBL_Ini_ch2.Visible = false;
                }
                // The third output's last-memory button and list get no enable or disable handling
                // in the operation-mode block, only this visibility rule.
                if (US_Data.btLast_mem[2] == 0) // 初期入力選択
                {
                    BTN_Last_mem3.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                    BTN_Last_mem3.Text = "ラストメモリー";
                    CMB_Ini_ch3.Visible = false;
                    LBL_Ini_ch3.Visible = false;
                }
                else if (US_Data.btLast_mem[2] == 1) // 0:ラストメモリー 1:指定ch
                {
                    BTN_Last_mem3.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                    BTN_Last_mem3.Text = "指定CH";
                    CMB_Ini_ch3.Visible = true;
                    LBL_Ini_ch3.Visible = true;
                }
                else
                {
                    BTN_Last_mem3.BackColor = Color.Yellow;
                    BTN_Last_mem3.Text = "No Data";
                    CMB_Ini_ch3.Visible = false;
                    LBL_Ini_ch3.Visible = false;
                }
                // The selections are set after the operation-mode block may have rebuilt the
                // lists. Items.Clear leaves a list with nothing selected, so a selection made
                // before the rebuild would be lost.
                CMB_Ini_ch.SelectedIndex = ListIndex(CMB_Ini_ch, US_Data.btIni_ch[0]); // 初期入力選択
                // There is no yellow band here: 0 is green and any other value is pink, including
                // an index that ListIndex turned into no selection.
                if (US_Data.btIni_ch[0] == 0) CMB_Ini_ch.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else CMB_Ini_ch.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                CMB_Ini_ch2.SelectedIndex = ListIndex(CMB_Ini_ch2, US_Data.btIni_ch[1]);
                if (US_Data.btIni_ch[1] == 0) CMB_Ini_ch2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else CMB_Ini_ch2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                CMB_Ini_ch3.SelectedIndex = ListIndex(CMB_Ini_ch3, US_Data.btIni_ch[2]);
                if (US_Data.btIni_ch[2] == 0) CMB_Ini_ch3.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else CMB_Ini_ch3.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // btExt_power has three known values: 0 is green, 1 is pink, and 2 is orange with
                // 外部制御可. Values of 3 and above fall to yellow.
                if (US_Data.btExt_power == 0) // 外部制御電源
                { BTN_Ext_power.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Ext_power.Text = "しない"; }
                else if (US_Data.btExt_power == 1)
                { BTN_Ext_power.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Ext_power.Text = "する"; }
                else if (US_Data.btExt_power == 2)
                { BTN_Ext_power.BackColor = Color.FromArgb(0xFF, 0xE0, 0xC0); BTN_Ext_power.Text = "外部制御可"; }
                else
                { BTN_Ext_power.BackColor = Color.Yellow; BTN_Ext_power.Text = "No Data"; }
                if (US_Data.btStandby_led == 0) // スタンバイ時LED点灯
                { BTN_Standby_led.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Standby_led.Text = "点灯"; }
                else if (US_Data.btStandby_led == 1)
                { BTN_Standby_led.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Standby_led.Text = "消灯"; }
                else
                { BTN_Standby_led.BackColor = Color.Yellow; BTN_Standby_led.Text = "No Data"; }
                // The colours are swapped compared with most buttons: 0 (有効) is pink and 1 (無効) is
                // green.
                if (US_Data.btAll_vol_ei == 0) // "0": 全体音量ADJ有効、"1": 無効
                { BTN_All_vol_ei.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_All_vol_ei.Text = "有効"; }
                else if (US_Data.btAll_vol_ei == 1)
                { BTN_All_vol_ei.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_All_vol_ei.Text = "無効"; }
                else
                { BTN_All_vol_ei.BackColor = Color.Yellow; BTN_All_vol_ei.Text = "No Data"; }
                // Each of the six btOption_ctl1 entries, indexes 0 to 5, drives its own button
                // with the same モーメンタリー / オルタネート pair. There is no loop, so each entry has its own
                // block.
                if (US_Data.btOption_ctl1[0] == 0)          // マイミング入力ch
                { BTN_Option_ctl1_00.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Option_ctl1_00.Text = "モーメンタリー"; }
                else if (US_Data.btOption_ctl1[0] == 1)
                { BTN_Option_ctl1_00.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Option_ctl1_00.Text = "オルタネート"; }
                else
                { BTN_Option_ctl1_00.BackColor = Color.Yellow; BTN_Option_ctl1_00.Text = "No Data"; }
                if (US_Data.btOption_ctl1[1] == 0)          // 優先入力設定
                { BTN_Option_ctl1_01.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Option_ctl1_01.Text = "モーメンタリー"; }
                else if (US_Data.btOption_ctl1[1] == 1)
                { BTN_Option_ctl1_01.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Option_ctl1_01.Text = "オルタネート"; }
                else
                { BTN_Option_ctl1_01.BackColor = Color.Yellow; BTN_Option_ctl1_01.Text = "No Data"; }
                if (US_Data.btOption_ctl1[2] == 0)          // 選択中MAIN機能変更
                { BTN_Option_ctl1_02.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Option_ctl1_02.Text = "モーメンタリー"; }
                else if (US_Data.btOption_ctl1[2] == 1)
                { BTN_Option_ctl1_02.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Option_ctl1_02.Text = "オルタネート"; }
                else
                { BTN_Option_ctl1_02.BackColor = Color.Yellow; BTN_Option_ctl1_02.Text = "No Data"; }
                if (US_Data.btOption_ctl1[3] == 0)          // AUX STOP
                { BTN_Option_ctl1_03.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Option_ctl1_03.Text = "モーメンタリー"; }
                else if (US_Data.btOption_ctl1[3] == 1)
                { BTN_Option_ctl1_03.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Option_ctl1_03.Text = "オルタネート"; }
                else
                { BTN_Option_ctl1_03.BackColor = Color.Yellow; BTN_Option_ctl1_03.Text = "No Data"; }
                if (US_Data.btOption_ctl1[4] == 0)          // 出力音声choice
                { BTN_Option_ctl1_04.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Option_ctl1_04.Text = "モーメンタリー"; }
                else if (US_Data.btOption_ctl1[4] == 1)
                { BTN_Option_ctl1_04.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Option_ctl1_04.Text = "オルタネート"; }
                else
                { BTN_Option_ctl1_04.BackColor = Color.Yellow; BTN_Option_ctl1_04.Text = "No Data"; }
                if (US_Data.btOption_ctl1[5] == 0)          // 本機POWER SW
                { BTN_Option_ctl1_05.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Option_ctl1_05.Text = "モーメンタリー"; }
                else if (US_Data.btOption_ctl1[5] == 1)
                { BTN_Option_ctl1_05.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Option_ctl1_05.Text = "オルタネート"; }
                else
                { BTN_Option_ctl1_05.BackColor = Color.Yellow; BTN_Option_ctl1_05.Text = "No Data"; }
                // The three btSaisho_chg buttons use swapped colours: 0 (無効) is pink and 1 (有効) is
                // green.
                if (US_Data.btSaisho_chg[0] == 0) // “0” : 初期値/NMLの時切替無効、“1” : 切替
                { BTN_Saisho_chg.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Saisho_chg.Text = "無効"; }
                else if (US_Data.btSaisho_chg[0] == 1)
                { BTN_Saisho_chg.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Saisho_chg.Text = "有効"; }
                else
                { BTN_Saisho_chg.BackColor = Color.Yellow; BTN_Saisho_chg.Text = "No Data"; }
                if (US_Data.btSaisho_chg[1] == 0) // “0” : 初期値/NMLの時切替無効、“1” : 切替
                { BTN_Saisho_chg2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Saisho_chg2.Text = "無効"; }
                else if (US_Data.btSaisho_chg[1] == 1)
                { BTN_Saisho_chg2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Saisho_chg2.Text = "有効"; }
                else
                { BTN_Saisho_chg2.BackColor = Color.Yellow; BTN_Saisho_chg2.Text = "No Data"; }
                if (US_Data.btSaisho_chg[2] == 0) // “0” : 初期値/NMLの時切替無効、“1” : 切替
                { BTN_Saisho_chg3.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Saisho_chg3.Text = "無効"; }
                else if (US_Data.btSaisho_chg[2] == 1)
                { BTN_Saisho_chg3.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Saisho_chg3.Text = "有効"; }
                else
                { BTN_Saisho_chg3.BackColor = Color.Yellow; BTN_Saisho_chg3.Text = "No Data"; }
                if (US_Data.btOff_led == 0)             // OFF時のMONITOR点灯
                { BTN_Off_led.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Off_led.Text = "点灯する"; }
                else if (US_Data.btOff_led == 1)
                { BTN_Off_led.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Off_led.Text = "点灯しない"; }
                else
                { BTN_Off_led.BackColor = Color.Yellow; BTN_Off_led.Text = "No Data"; }
                // The ENC LOCK value also sets BTN_Enc_sel_ini: value 1 disables it and clears
                // btEnc_sel_ini[0], while 0 and unknown values enable it. The combined check a few
                // lines below can still override this.
                if (US_Data.btEnc_Lock[0] == 0)         // ENC LOCK TYPEA
                { BTN_Enc_Lock.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Enc_Lock.Text = "有効"; BTN_Enc_sel_ini.Enabled = true; }
                else if (US_Data.btEnc_Lock[0] == 1)
                {
                    BTN_Enc_Lock.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Enc_Lock.Text = "無効";
                    BTN_Enc_sel_ini.Enabled = false; US_Data.btEnc_sel_ini[0] = 0;
                }
                else
                { BTN_Enc_Lock.BackColor = Color.Yellow; BTN_Enc_Lock.Text = "No Data"; BTN_Enc_sel_ini.Enabled = true; }
                // The second encoder follows the same rule, using BTN_Enc_sel_ini2 and
                // btEnc_sel_ini[1].
                if (US_Data.btEnc_Lock[1] == 0)         // ENC LOCK TYPEB
                { BTN_Enc_Lock2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Enc_Lock2.Text = "有効"; BTN_Enc_sel_ini2.Enabled = true; }
                else if (US_Data.btEnc_Lock[1] == 1)
                {
                    BTN_Enc_Lock2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Enc_Lock2.Text = "無効";
                    BTN_Enc_sel_ini2.Enabled = false; US_Data.btEnc_sel_ini[1] = 0;
                }
                else
                { BTN_Enc_Lock2.BackColor = Color.Yellow; BTN_Enc_Lock2.Text = "No Data"; BTN_Enc_sel_ini2.Enabled = true; }
                // This check runs after the per-lock blocks, so it decides the final state. Mode 0
                // with lock 0 enables the button. Mode 1, or lock 1 in any mode, disables it and
                // clears the selection. Mode 0 with lock 2, or mode 2 with lock 0, reaches the
                // last branch and enables it.
                if ((US_Data.btSousa_mode == 0) && (US_Data.btEnc_Lock[0] == 0))    // 0:2出力8入力かつENC LOCK TYPEAが有効であったら
                {
                    BTN_Enc_sel_ini.Enabled = true;                                 // ENC初期選択を有効とする
                }
                else if ((US_Data.btSousa_mode == 1) || (US_Data.btEnc_Lock[0] == 1))
                {                                                                   // 1:1出力11入力またはENC LOCK TYPEAが無効であったら
                    BTN_Enc_sel_ini.Enabled = false;                                // ENC初期選択を無効とする
                    // When this branch disables the button, btEnc_sel_ini[0] is cleared, so the
                    // ENC初期選択 display further down shows MAIN側LED点灯.
                    US_Data.btEnc_sel_ini[0] = 0;
                }
                else
                {
                    BTN_Enc_sel_ini.Enabled = true;
                }
                // This is the same decision for the second encoder, using btEnc_Lock[1] and
                // btEnc_sel_ini[1].
                if ((US_Data.btSousa_mode == 0) && (US_Data.btEnc_Lock[1] == 0))
                {
                    BTN_Enc_sel_ini2.Enabled = true;
                }
                else if ((US_Data.btSousa_mode == 1) || (US_Data.btEnc_Lock[1] == 1))
                {
                    BTN_Enc_sel_ini2.Enabled = false;
                    US_Data.btEnc_sel_ini[1] = 0;
                }
                else
                {
                    BTN_Enc_sel_ini2.Enabled = true;
                }
                // For each volume-initial flag, only 1 (指定値) shows the number box and its label,
                // while 0 and unknown values hide them. The box's value is still written further
                // down whether or not it is visible.
                if (US_Data.btVol_ini[0, 0] == 0) // 音量初期値MAIN
                {
                    BTN_Vol_ini_MAIN.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                    BTN_Vol_ini_MAIN.Text = "ラストメモリー";
                    NUD_VolumeMain.Visible = false;
                    LBL_VolumeMain.Visible = false;
                }
                else if (US_Data.btVol_ini[0, 0] == 1) // 0:ラストメモリー 1:指定値
                {
                    BTN_Vol_ini_MAIN.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                    BTN_Vol_ini_MAIN.Text = "指定値";
                    NUD_VolumeMain.Visible = true;
                    LBL_VolumeMain.Visible = true;
                }
                else
                {
                    BTN_Vol_ini_MAIN.BackColor = Color.Yellow;
                    BTN_Vol_ini_MAIN.Text = "No Data";
                    NUD_VolumeMain.Visible = false;
                    LBL_VolumeMain.Visible = false;
                }
                // The first output's LINE flag follows the same rule for NUD_VolumeLine and
                // LBL_VolumeLine.
                if (US_Data.btVol_ini[0, 1] == 0) // 音量初期値LINE0:ラストメモリー 1:指定値
                {
                    BTN_Vol_ini_LINE.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                    BTN_Vol_ini_LINE.Text = "ラストメモリー";
                    NUD_VolumeLine.Visible = false;
                    LBL_VolumeLine.Visible = false;
                }
                else if (US_Data.btVol_ini[0, 1] == 1)
                {
                    BTN_Vol_ini_LINE.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                    BTN_Vol_ini_LINE.Text = "指定値";
                    NUD_VolumeLine.Visible = true;
                    LBL_VolumeLine.Visible = true;
                }
                else
                {
                    BTN_Vol_ini_LINE.BackColor = Color.Yellow;
                    BTN_Vol_ini_LINE.Text = "No Data";
                    NUD_VolumeLine.Visible = false;
                    LBL_VolumeLine.Visible = false;
                }
                // For the second output, visibility here adds to the Enabled state from the
                // operation mode. In mode 1 both flags were cleared, so both boxes end up hidden.
                if (US_Data.btVol_ini[1, 0] == 0) // 音量初期値MAIN
                {
                    BTN_Vol_ini_MAIN2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                    BTN_Vol_ini_MAIN2.Text = "ラストメモリー";
                    NUD_VolumeMain2.Visible = false;
                    LBL_VolumeMain2.Visible = false;
                }
                else if (US_Data.btVol_ini[1, 0] == 1) // 0:ラストメモリー 1:指定値
                {
                    BTN_Vol_ini_MAIN2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                    BTN_Vol_ini_MAIN2.Text = "指定値";
                    NUD_VolumeMain2.Visible = true;
                    LBL_VolumeMain2.Visible = true;
                }
                else
                {
                    BTN_Vol_ini_MAIN2.BackColor = Color.Yellow;
                    BTN_Vol_ini_MAIN2.Text = "No Data";
                    NUD_VolumeMain2.Visible = false;
                    LBL_VolumeMain2.Visible = false;
                }
                if (US_Data.btVol_ini[1, 1] == 0) // 音量初期値LINE0:ラストメモリー 1:指定値
                {
                    BTN_Vol_ini_LINE2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                    BTN_Vol_ini_LINE2.Text = "ラストメモリー";
                    NUD_VolumeLine2.Visible = false;
                    LBL_VolumeLine2.Visible = false;
                }
                else if (US_Data.btVol_ini[1, 1] == 1)
                {
                    BTN_Vol_ini_LINE2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                    BTN_Vol_ini_LINE2.Text = "指定値";
                    NUD_VolumeLine2.Visible = true;
                    LBL_VolumeLine2.Visible = true;
                }
                else
                {
                    BTN_Vol_ini_LINE2.BackColor = Color.Yellow;
                    BTN_Vol_ini_LINE2.Text = "No Data";
                    NUD_VolumeLine2.Visible = false;
                    LBL_VolumeLine2.Visible = false;
                }
                // The third output's MAIN box is hidden for 0 and unknown values and shown for 1,
                // the same as the first two outputs.
                if (US_Data.btVol_ini[2, 0] == 0) // 音量初期値MAIN
                {
                    BTN_Vol_ini_MAIN3.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                    BTN_Vol_ini_MAIN3.Text = "ラストメモリー";
                    NUD_VolumeMain3.Visible = false;
                    LBL_VolumeMain3.Visible = false;
                }
                else if (US_Data.btVol_ini[2, 0] == 1) // 0:ラストメモリー 1:指定値
                {
                    BTN_Vol_ini_MAIN3.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                    BTN_Vol_ini_MAIN3.Text = "指定値";
                    NUD_VolumeMain3.Visible = true;
                    LBL_VolumeMain3.Visible = true;
                }
                else
                {
                    BTN_Vol_ini_MAIN3.BackColor = Color.Yellow;
                    BTN_Vol_ini_MAIN3.Text = "No Data";
                    NUD_VolumeMain3.Visible = false;
                    LBL_VolumeMain3.Visible = false;
                }
                // A stored volume beyond the box's Maximum is shown at the Maximum, which the box's
                // ValueChanged handler stores back when the shown value changes. The line volume
                // for the third output has no initial-value button above.
                NUD_VolumeMain.Value = Math.Min(US_Data.btVol[0, 0], NUD_VolumeMain.Maximum); NUD_VolumeLine.Value = Math.Min(US_Data.btVol[0, 1], NUD_VolumeLine.Maximum);
                // Math.Min bounds the value only from above. NumericUpDown.Value throws
                // ArgumentOutOfRangeException for a value below the box's Minimum, which would end
                // the method in the catch and skip every step after it.
                NUD_VolumeMain2.Value = Math.Min(US_Data.btVol[1, 0], NUD_VolumeMain2.Maximum); NUD_VolumeLine2.Value = Math.Min(US_Data.btVol[1, 1], NUD_VolumeLine2.Maximum);
                NUD_VolumeMain3.Value = Math.Min(US_Data.btVol[2, 0], NUD_VolumeMain3.Maximum); NUD_VolumeLine3.Value = Math.Min(US_Data.btVol[2, 1], NUD_VolumeLine3.Maximum);
                // The volume target lists use 0 green, 1 to 8 pink, and 9 and above yellow. For
                // example, a stored 8 is pink and a stored 9 is yellow.
                CMB_Vol_Sel_1.SelectedIndex = ListIndex(CMB_Vol_Sel_1, US_Data.btVol_sel[0]);     // 音量アップダウン対象
                if (US_Data.btVol_sel[0] == 0) CMB_Vol_Sel_1.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btVol_sel[0] >= 0x09) CMB_Vol_Sel_1.BackColor = Color.Yellow;
                else CMB_Vol_Sel_1.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                CMB_Vol_Sel_2.SelectedIndex = ListIndex(CMB_Vol_Sel_2, US_Data.btVol_sel[1]);
                if (US_Data.btVol_sel[1] == 0) CMB_Vol_Sel_2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btVol_sel[1] >= 0x09) CMB_Vol_Sel_2.BackColor = Color.Yellow;
                else CMB_Vol_Sel_2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                CMB_Vol_Sel_3.SelectedIndex = ListIndex(CMB_Vol_Sel_3, US_Data.btVol_sel[2]);
                if (US_Data.btVol_sel[2] == 0) CMB_Vol_Sel_3.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btVol_sel[2] >= 0x09) CMB_Vol_Sel_3.BackColor = Color.Yellow;
                else CMB_Vol_Sel_3.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // The loop bounds come from the control array, so US_Data.btPj_cmd needs at least
                // as many rows and columns. An index beyond it throws IndexOutOfRangeException,
                // and the catch then ends the method.
                for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(0); i++)
                {
                    for (int j = 0; j < CMB_PjCmd_Ary_Out.GetLength(1); j++)
                    {
                        // The colour bands here centre on 6 instead of 0: 6 is green, 0 to 5 are
                        // pink, and 7 and above are yellow. For example, a stored 0 is pink here,
                        // unlike in the other lists.
                        if (US_Data.btPj_cmd[i, j] == 0x06)
                            CMB_PjCmd_Ary_Out[i, j].BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                        else if (US_Data.btPj_cmd[i, j] >= 0x07)
                            CMB_PjCmd_Ary_Out[i, j].BackColor = Color.Yellow;
                        else
                            CMB_PjCmd_Ary_Out[i, j].BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                        // In this loop the colour is set before SelectedIndex, unlike the other
                        // lists.
                        CMB_PjCmd_Ary_Out[i, j].SelectedIndex = ListIndex(CMB_PjCmd_Ary_Out[i, j], US_Data.btPj_cmd[i, j]);
                    }
                }
                // btCh_link has ten known values, 0 to 9, each with its own colour and label, and
                // 10 and above fall to yellow. In mode 1 it was cleared earlier, so the disabled
                // button shows 連動しない.
                if (US_Data.btCh_link == 0) // 連動ch設定
                { BTN_Ch_link.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Ch_link.Text = "連動しない"; }
                else if (US_Data.btCh_link == 1)
                { BTN_Ch_link.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Ch_link.Text = "OUT-Aに連動"; }
                else if (US_Data.btCh_link == 2)
                { BTN_Ch_link.BackColor = Color.FromArgb(0xFF, 0xE0, 0xC0); BTN_Ch_link.Text = "OUT-Bに連動"; }
                else if (US_Data.btCh_link == 3)
                { BTN_Ch_link.BackColor = Color.FromArgb(0xFF, 0xC0, 0x80); BTN_Ch_link.Text = "OUT-Cに連動"; }
                else if (US_Data.btCh_link == 4)
                { BTN_Ch_link.BackColor = Color.FromArgb(0xFF, 0xC0, 0xFF); BTN_Ch_link.Text = "OUT-AとBに連動"; }
                else if (US_Data.btCh_link == 5)
                { BTN_Ch_link.BackColor = Color.FromArgb(0xC0, 0xC0, 0xFF); BTN_Ch_link.Text = "OUT-BとAに連動"; }
                else if (US_Data.btCh_link == 6)
                { BTN_Ch_link.BackColor = Color.FromArgb(0xFF, 0xFF, 0xC0); BTN_Ch_link.Text = "OUT-AとCに連動"; }
                else if (US_Data.btCh_link == 7)
                { BTN_Ch_link.BackColor = Color.FromArgb(0xC0, 0xFF, 0xFF); BTN_Ch_link.Text = "OUT-CとAに連動"; }
                else if (US_Data.btCh_link == 8)
                { BTN_Ch_link.BackColor = Color.Lavender; BTN_Ch_link.Text = "OUT-BとCに連動"; }
                else if (US_Data.btCh_link == 9)
                { BTN_Ch_link.BackColor = Color.Khaki; BTN_Ch_link.Text = "OUT-CとBに連動"; }
                else
                { BTN_Ch_link.BackColor = Color.Yellow; BTN_Ch_link.Text = "No Data"; }
                // The colours are swapped here too: 0 (長押し) is pink and 1 (即ON) is green.
                if (US_Data.btPower_dly == 0) // 電源ON遅延
                { BTN_Power_dly.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Power_dly.Text = "長押し"; }
                else if (US_Data.btPower_dly == 1)
                { BTN_Power_dly.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Power_dly.Text = "即ON"; }
                else
                { BTN_Power_dly.BackColor = Color.Yellow; BTN_Power_dly.Text = "No Data"; }
                if (US_Data.btPj_on_mode == 0) // プロジェクター即投
                { BTN_Pj_on_mode.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Pj_on_mode.Text = "しない"; }
                else if (US_Data.btPj_on_mode == 1)
                { BTN_Pj_on_mode.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Pj_on_mode.Text = "する"; }
                else
                { BTN_Pj_on_mode.BackColor = Color.Yellow; BTN_Pj_on_mode.Text = "No Data"; }
                // Both known labels contain a line break, so they show on two lines of the button.
                // In mode 1 the value was reset to 0 earlier.
                if (US_Data.btVol_mode == 0) // ENC音量切替
                { BTN_Vol_mode.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Vol_mode.Text = "上 MAIN1/MIC1\n下 MAIN2/MIC2"; }
                else if (US_Data.btVol_mode == 1)
                { BTN_Vol_mode.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Vol_mode.Text = "上 MAIN1/MAIN2\n下 MIC1/MIC2"; }
                else
                { BTN_Vol_mode.BackColor = Color.Yellow; BTN_Vol_mode.Text = "No Data"; }
                if (US_Data.btCB_key == 0) // CB接点キー
                { BTN_CB_key.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_CB_key.Text = "無効"; }
                else if (US_Data.btCB_key == 1)
                { BTN_CB_key.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_CB_key.Text = "有効"; }
                else
                { BTN_CB_key.BackColor = Color.Yellow; BTN_CB_key.Text = "No Data"; }
                // Everything inside this block, including the values it sets, runs only when
                // btAudio_out_sel differs from the value recorded at the end of the previous call.
                // For example, a second call with the same value leaves the button's label, colour
                // and the enabled states as they were.
                if (US_Data.btAudio_out_sel != US_Data.LastbtAudio_out_sel) // 以前値と不一致ならUI変更
                {
                    if (US_Data.btAudio_out_sel == 0) // 出力音声切替
                    {
                        BTN_Audio_out_sel.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                        BTN_Audio_out_sel.Text = "2出力モード";
                        CMB_Audio_out_ch.Enabled = false;
                        US_Data.btAudio_out_ch = 0x00;                  // 出力音声切替「2出力モード」時強制0chに
                        // The index is set directly, without ListIndex, so the list needs at least
                        // one item at this point.
                        CMB_Audio_out_ch.SelectedIndex = US_Data.btAudio_out_ch;
                        // The "No Data" entry is removed after index 0 has been selected. If the
                        // list holds no such entry, it stays unchanged.
                        CMB_Audio_out_ch.Items.Remove("No Data");
                        BTN_Vol_main_ch_lock.Enabled = true;
                        US_Data.btVol_main_ch_lock = 0x01;              // 出力音声切替「2出力モード」時強制1（切替可）
                        BTN_Vol_main_ch.Enabled = true;
                        BTN_Vol_line_ch_lock.Enabled = true;
                        // The LINE lock is set to 1 as well, so BTN_Vol_line_ch_lock later shows
                        // 切替可.
                        US_Data.btVol_line_ch_lock = 0x01;
                        BTN_Vol_line_ch.Enabled = true;
                    }
                    else if (US_Data.btAudio_out_sel == 1)
                    {
                        BTN_Audio_out_sel.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                        BTN_Audio_out_sel.Text = "1出力モード";
                        CMB_Audio_out_ch.Enabled = true;
                        BTN_Vol_main_ch_lock.Enabled = false;           // 出力音声切替「1出力モード」時MAIN音量CH固定設定を無効
                        US_Data.btVol_main_ch_lock = 0x00;              // 強制0（固定）に、MAIN音量CH設定を無効化
                        BTN_Vol_main_ch.Enabled = false;
                        US_Data.btVol_main_ch = 0x00;
                        BTN_Vol_line_ch_lock.Enabled = false;
                        US_Data.btVol_line_ch_lock = 0x00;
                        BTN_Vol_line_ch.Enabled = false;
                        US_Data.btVol_line_ch = 0x00;
                    }
                    else
                    {
                        // An unknown value enables the channel list and all four volume-channel
                        // buttons, and sets no values.
                        BTN_Audio_out_sel.BackColor = Color.Yellow;
                        BTN_Audio_out_sel.Text = "No Data";
                        CMB_Audio_out_ch.Enabled = true;
                        BTN_Vol_main_ch_lock.Enabled = true;
                        BTN_Vol_main_ch.Enabled = true;
                        BTN_Vol_line_ch_lock.Enabled = true;
                        BTN_Vol_line_ch.Enabled = true;
                    }
                }
                // The value is recorded after the comparison and outside it, so a value that made
                // the block run is not handled again on the next call. If an exception stops the
                // method before this line, the old value stays and the block runs again on the
                // next call.
                US_Data.LastbtAudio_out_sel = US_Data.btAudio_out_sel;
                // The output channel index is applied on every call, not only when the output
                // select changes. An index at or beyond the item count selects nothing.
                CMB_Audio_out_ch.SelectedIndex = ListIndex(CMB_Audio_out_ch, US_Data.btAudio_out_ch);
                // The output channel list uses 0 green, 1 and 2 pink, and 3 and above yellow.
                if (US_Data.btAudio_out_ch == 0) CMB_Audio_out_ch.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btAudio_out_ch >= 0x03) CMB_Audio_out_ch.BackColor = Color.Yellow;
                else CMB_Audio_out_ch.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // The encoder-lock decisions above may have cleared the btEnc_sel_ini entries, in
                // which case these buttons show MAIN側LED点灯.
                if (US_Data.btEnc_sel_ini[0] == 0) // ENC初期選択
                { BTN_Enc_sel_ini.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Enc_sel_ini.Text = "MAIN側LED点灯"; }
                else if (US_Data.btEnc_sel_ini[0] == 1)
                { BTN_Enc_sel_ini.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Enc_sel_ini.Text = "MIC側LED点灯"; }
                else
                { BTN_Enc_sel_ini.BackColor = Color.Yellow; BTN_Enc_sel_ini.Text = "No Data"; }
                if (US_Data.btEnc_sel_ini[1] == 0)
                { BTN_Enc_sel_ini2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Enc_sel_ini2.Text = "MAIN側LED点灯"; }
                else if (US_Data.btEnc_sel_ini[1] == 1)
                { BTN_Enc_sel_ini2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Enc_sel_ini2.Text = "MIC側LED点灯"; }
                else
                { BTN_Enc_sel_ini2.BackColor = Color.Yellow; BTN_Enc_sel_ini2.Text = "No Data"; }
                // The automatic input-change flags were already used above to decide BTN_Off_Set.
                // Here only their own buttons are drawn.
                if (US_Data.btIn_chg_auto[0] == 0) // 入力切替ch自動変更
                { BTN_IN_chg_auto1.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_IN_chg_auto1.Text = "なし"; }
                else if (US_Data.btIn_chg_auto[0] == 1)
                { BTN_IN_chg_auto1.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_IN_chg_auto1.Text = "自動追従"; }
                else
                { BTN_IN_chg_auto1.BackColor = Color.Yellow; BTN_IN_chg_auto1.Text = "No Data"; }
                if (US_Data.btIn_chg_auto[1] == 0)
                { BTN_IN_chg_auto2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_IN_chg_auto2.Text = "なし"; }
                else if (US_Data.btIn_chg_auto[1] == 1)
                { BTN_IN_chg_auto2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_IN_chg_auto2.Text = "自動追従"; }
                else
                { BTN_IN_chg_auto2.BackColor = Color.Yellow; BTN_IN_chg_auto2.Text = "No Data"; }
                // The eight auto-channel flags, btAuto_ch[0] to [7], map to BTN_Auto_ch1 to
                // BTN_Auto_ch8, with 0 as 無効 and 1 as 有効.
                if (US_Data.btAuto_ch[0] == 0) // 自動画面出力待機
                { BTN_Auto_ch1.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Auto_ch1.Text = "無効"; }
                else if (US_Data.btAuto_ch[0] == 1)
                { BTN_Auto_ch1.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Auto_ch1.Text = "有効"; }
                else
                { BTN_Auto_ch1.BackColor = Color.Yellow; BTN_Auto_ch1.Text = "No Data"; }
                if (US_Data.btAuto_ch[1] == 0)
                { BTN_Auto_ch2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Auto_ch2.Text = "無効"; }
                else if (US_Data.btAuto_ch[1] == 1)
                { BTN_Auto_ch2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Auto_ch2.Text = "有効"; }
                else
                { BTN_Auto_ch2.BackColor = Color.Yellow; BTN_Auto_ch2.Text = "No Data"; }
                if (US_Data.btAuto_ch[2] == 0)
                { BTN_Auto_ch3.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Auto_ch3.Text = "無効"; }
                else if (US_Data.btAuto_ch[2] == 1)
                { BTN_Auto_ch3.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Auto_ch3.Text = "有効"; }
                else
                { BTN_Auto_ch3.BackColor = Color.Yellow; BTN_Auto_ch3.Text = "No Data"; }
                if (US_Data.btAuto_ch[3] == 0)
                { BTN_Auto_ch4.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Auto_ch4.Text = "無効"; }
                else if (US_Data.btAuto_ch[3] == 1)
                { BTN_Auto_ch4.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Auto_ch4.Text = "有効"; }
                else
                { BTN_Auto_ch4.BackColor = Color.Yellow; BTN_Auto_ch4.Text = "No Data"; }
                if (US_Data.btAuto_ch[4] == 0)
                { BTN_Auto_ch5.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Auto_ch5.Text = "無効"; }
                else if (US_Data.btAuto_ch[4] == 1)
                { BTN_Auto_ch5.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Auto_ch5.Text = "有効"; }
                else
                { BTN_Auto_ch5.BackColor = Color.Yellow; BTN_Auto_ch5.Text = "No Data"; }
                if (US_Data.btAuto_ch[5] == 0)
                { BTN_Auto_ch6.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Auto_ch6.Text = "無効"; }
                else if (US_Data.btAuto_ch[5] == 1)
                { BTN_Auto_ch6.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Auto_ch6.Text = "有効"; }
                else
                { BTN_Auto_ch6.BackColor = Color.Yellow; BTN_Auto_ch6.Text = "No Data"; }
                if (US_Data.btAuto_ch[6] == 0)
                { BTN_Auto_ch7.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Auto_ch7.Text = "無効"; }
                else if (US_Data.btAuto_ch[6] == 1)
                { BTN_Auto_ch7.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Auto_ch7.Text = "有効"; }
                else
                { BTN_Auto_ch7.BackColor = Color.Yellow; BTN_Auto_ch7.Text = "No Data"; }
                if (US_Data.btAuto_ch[7] == 0)
                { BTN_Auto_ch8.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Auto_ch8.Text = "無効"; }
                else if (US_Data.btAuto_ch[7] == 1)
                { BTN_Auto_ch8.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Auto_ch8.Text = "有効"; }
                else
                { BTN_Auto_ch8.BackColor = Color.Yellow; BTN_Auto_ch8.Text = "No Data"; }
                // bLog has three known values with their own colours: 0 (無効) is orange, 1 (USB) is
                // pink and 2 (LAN) is green. Values of 3 and above are yellow.
                if (US_Data.bLog == 0) // LOG自動バックアップ
                { BTN_Log.BackColor = Color.FromArgb(0xFF, 0xE0, 0xC0); BTN_Log.Text = "無効"; }
                else if (US_Data.bLog == 1)
                { BTN_Log.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Log.Text = "USB"; }
                else if (US_Data.bLog == 2)
                { BTN_Log.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Log.Text = "LAN"; }
                else
                { BTN_Log.BackColor = Color.Yellow; BTN_Log.Text = "No Data"; }
                // The lock buttons use swapped colours: 0 (固定) is pink and 1 (切替可) is green. Their
                // values may have been set by the audio-output block above, if it ran.
                if (US_Data.btVol_main_ch_lock == 0) // MAIN音量CH固定設定
                { BTN_Vol_main_ch_lock.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Vol_main_ch_lock.Text = "固定"; }
                else if (US_Data.btVol_main_ch_lock == 1)
                { BTN_Vol_main_ch_lock.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Vol_main_ch_lock.Text = "切替可"; }
                else
                { BTN_Vol_main_ch_lock.BackColor = Color.Yellow; BTN_Vol_main_ch_lock.Text = "No Data"; }
                // There are three known values, with 2 shown in orange. Values of 3 and above fall
                // to yellow.
                if (US_Data.btVol_main_ch == 0) // MAIN 音量CH設定
                { BTN_Vol_main_ch.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Vol_main_ch.Text = "OUT-A"; }
                else if (US_Data.btVol_main_ch == 1) // 0:out-A 1:out-B 2:out-C
                { BTN_Vol_main_ch.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Vol_main_ch.Text = "OUT-B"; }
                else if (US_Data.btVol_main_ch == 2)
                { BTN_Vol_main_ch.BackColor = Color.FromArgb(0xFF, 0xE0, 0xC0); BTN_Vol_main_ch.Text = "OUT-C"; }
                else
                { BTN_Vol_main_ch.BackColor = Color.Yellow; BTN_Vol_main_ch.Text = "No Data"; }
                if (US_Data.btVol_line_ch_lock == 0) // LINE音量CH固定設定
                { BTN_Vol_line_ch_lock.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Vol_line_ch_lock.Text = "固定"; }
                else if (US_Data.btVol_line_ch_lock == 1)
                { BTN_Vol_line_ch_lock.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Vol_line_ch_lock.Text = "切替可"; }
                else
                { BTN_Vol_line_ch_lock.BackColor = Color.Yellow; BTN_Vol_line_ch_lock.Text = "No Data"; }
                // Only two line channels are known, so 2 and above shows No Data.
                if (US_Data.btVol_line_ch == 0) // LINE 音量CH設定
                { BTN_Vol_line_ch.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Vol_line_ch.Text = "LINE 1"; }
                else if (US_Data.btVol_line_ch == 1)
                { BTN_Vol_line_ch.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Vol_line_ch.Text = "LINE 2"; }
                else
                { BTN_Vol_line_ch.BackColor = Color.Yellow; BTN_Vol_line_ch.Text = "No Data"; }
                // Both wait-time lists use 0 green, 1 to 4 pink, and 5 and above yellow.
                CMB_Off_Djgital.SelectedIndex = ListIndex(CMB_Off_Djgital, US_Data.btOff_wait[0]);  // DIGITAL入力制御待ち時間
                if (US_Data.btOff_wait[0] == 0) CMB_Off_Djgital.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btOff_wait[0] >= 0x05) CMB_Off_Djgital.BackColor = Color.Yellow;
                else CMB_Off_Djgital.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                CMB_Off_Analog.SelectedIndex = ListIndex(CMB_Off_Analog, US_Data.btOff_wait[1]);   // ANALOG入力制御待ち時間
                if (US_Data.btOff_wait[1] == 0) CMB_Off_Analog.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (US_Data.btOff_wait[1] >= 0x05) CMB_Off_Analog.BackColor = Color.Yellow;
                else CMB_Off_Analog.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // This display comes after the BTN_Off_Set enable decision near the top, so a
                // bOff_set cleared there is shown here as 自動追従なし.
                if (US_Data.bOff_set == 0) // OFFをセットする
                { BTN_Off_Set.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Off_Set.Text = "自動追従なし"; }
                else if (US_Data.bOff_set == 1)
                { BTN_Off_Set.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Off_Set.Text = "自動追従あり"; }
                else
                { BTN_Off_Set.BackColor = Color.Yellow; BTN_Off_Set.Text = "No Data"; }
                // MenteDataSet runs as the last step of the same try block, after every
                // user-setting control above has been set.
                MenteDataSet();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The index to select for a stored value: -1 (nothing) when the value lies past the
        /// combo box's items, so the colour check that follows marks it instead of a throw.
        /// </summary>
        private static int ListIndex(ComboBox cmb, int value)
        {
            // Values from 0 up to Items.Count - 1 are returned unchanged, and anything at or above
            // the count becomes -1. For example, with nine items a value of 8 selects SDI-2 in the
            // initial-input lists, while 9 gives -1. Items.Count is read at call time, so a list
            // rebuilt just before, as the initial-input lists are, is checked against its new
            // entries.
            return (value < cmb.Items.Count) ? value : -1;
        }
    }
}
