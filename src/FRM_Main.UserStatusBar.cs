/*
 * Handles clicks on the user-settings form's command buttons, choosing what to do from each
 * button's Name. Sending and saving first run a chain of checks over US_Data, and saving also
 * checks EncDec_Data and EDID_Data. The first check that fails shows an error box and ends the
 * case, so only settings that pass every check reach Data_Send or File_Save. Six adjustment
 * buttons send at once but use TMR_Light as a lockout and tint the pressed button. The default
 * button resets the settings, strips the "No Data" entry from the combo boxes and refreshes them
 * through UserDataSet.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace ISW_8082_3Tool
{
    public partial class FRM_Main : Form
    {
        /// <summary>
        /// Lockout timer for the six tracking and screen-position buttons. While it is enabled,
        /// presses of any of those buttons do nothing, and each press that is accepted starts it
        /// just before sending.
        /// </summary>
        Timer TMR_Light;

        /// <summary>
        /// This and the following combo boxes are among those that BTN_Default clears of their "No
        /// Data" item after restoring the defaults.
        /// </summary>
        private ComboBox CMB_Vol_Sel_1;
        private ComboBox CMB_Vol_Sel_3;
        private ComboBox CMB_Vol_Sel_2;
        private Button BTN_Default;
        private Button BTN_File_Save;
        private Button BTN_File_Slt;
        private Button BTN_Usr_Send;
        private Button BTN_Usr_Rcv;
        /// <summary>
        /// The three Off combos also lose their "No Data" item on BTN_Default, after the grid and
        /// the volume combos.
        /// </summary>
        private ComboBox CMB_Off_SDI;
        private ComboBox CMB_Off_Analog;
        private ComboBox CMB_Off_Djgital;
        private ComboBox CMB_Lansu;
        private ComboBox CMB_Off;
        /// <summary>
        /// User settings checked field by field before BTN_Usr_Send sends or BTN_File_Save saves. A
        /// field counts as unset once it reaches the limit tested in the handler, so btVol_sel
        /// accepts 0 to 8, btCh_link 0 to 9 and btPj_use 0 or 1.
        /// </summary>
        private UserData US_Data;
        /// <summary>
        /// Encoder and decoder settings. In this handler only BTN_File_Save range-checks them; a
        /// send does not look at them here.
        /// </summary>
        private EncDecData EncDec_Data;
        /// <summary>
        /// EDID selections. BTN_File_Save treats any of the six btEDID_sel entries at 17 or above
        /// as unset, so each one must be 0 to 16.
        /// </summary>
        private EDID EDID_Data;
        /// <summary>
        /// Button that raised the current click. It is written before the switch, so it is already
        /// set during every call the handler makes.
        /// </summary>
        private Button NowBtn;
        /// <summary>
        /// Two-dimensional grid of command combo boxes. BTN_Default visits every cell, so a null
        /// cell would throw, and the catch would end the reset before UserDataSet runs.
        /// </summary>
        private ComboBox[,] CMB_PjCmd_Ary_Out;
        private ComboBox CMB_Audio_out_ch;
        private Button BTN_screen_position_Default;
        private Button BTN_tracking_Default;
        private Button BTN_tracking_Down;
        private Button BTN_tracking_Up;
        private Button BTN_screen_position_R;
        private Button BTN_screen_position_L;
        private ComboBox CMB_ContLAN3;
        private ComboBox CMB_ContLAN2;
        private ComboBox CMB_ContLAN1;
        private ComboBox CMB_Out3;
        private ComboBox CMB_Out2;
        private ComboBox CMB_Out1;
        private ComboBox CMB_Ini_ch3;
        private ComboBox CMB_Ini_ch2;
        private ComboBox CMB_Ini_ch;
        /// <summary>
        /// Adjustment button most recently tinted light red. Only the six tracking and
        /// screen-position cases set it, and only when TMR_Light was idle.
        /// </summary>
        private Button BtnNow;



        # region イベント

        // 
        // 具象的なイベント用メソッドです。
        //
        private void US_StatusBar_BTN_Click(object sender, EventArgs e)
        {
            // Shared click handler for the buttons named in the cases below. The cast runs before
            // the try, so a sender that is not a Button throws out of the handler instead of being
            // caught there.
            Button MyButton = (Button)sender;

            // 場所を退避(先頭)
            NowBtn = MyButton;

            // The Name string picks the case. A button with a name not listed falls to default and
            // nothing happens.
            string Btn = MyButton.Name.ToString();

            // Any exception inside the switch is caught and dropped with no message. This covers a
            // check, a dialog, Data_Send, File_Save or a combo update, and the rest of that case
            // is skipped.
            try
            {
                switch (Btn)
                {
                    // Calls Data_Send without any of the checks that BTN_Usr_Send runs, so
                    // whatever US_Data holds goes out unchanged.
                    case "BTN_Usr_Rcv":
                        //ユーザ設定値送信
                        Data_Send();
                        break;

                    case "BTN_Usr_Send":
                        // First check: any field at or over its limit counts as not set. The third
                        // device mode is also rejected at 4 through 7, so btPj_ctl_mode[2] passes
                        // only at 0 to 3, while the other two modes accept 0 to 7. Only column 0
                        // of each of the four btPj_cmd rows is tested. For example, btVol_ini[2,0]
                        // = 2 fails.
                        if (US_Data.btPj_use >= 2 ||
                        US_Data.btPj_ctl_mode[0] >= 8 || US_Data.btPj_ctl_mode[1] >= 8 || US_Data.btPj_ctl_mode[2] >= 8 || (US_Data.btPj_ctl_mode[2] >= 4 && US_Data.btPj_ctl_mode[2] <= 7) ||
                        US_Data.btLAN_ctl[0] >= 4 || US_Data.btLAN_ctl[1] >= 4 || US_Data.btLAN_ctl[2] >= 4 || US_Data.btStandby >= 2 ||
                        US_Data.btOn_blink >= 2 || US_Data.btOption_link[0] >= 3 || US_Data.btOption_link[1] >= 3 || US_Data.btKey_lock >= 2 ||
                        US_Data.btLast_mem[0] >= 2 || US_Data.btLast_mem[1] >= 2 || US_Data.btLast_mem[2] >= 2 || US_Data.btExt_power >= 3 ||
                        US_Data.btAll_vol_ei >= 2 || US_Data.btOption_ctl1[0] >= 2 || US_Data.btOption_ctl1[1] >= 2 || US_Data.btOption_ctl1[2] >= 2 ||
                        US_Data.btOption_ctl1[3] >= 2 || US_Data.btOption_ctl1[4] >= 2 || US_Data.btOption_ctl1[5] >= 2 || US_Data.btOff_led >= 2 ||
                        US_Data.btVol_ini[0, 0] >= 2 || US_Data.btVol_ini[0, 1] >= 2 || US_Data.btVol_ini[1, 0] >= 2 || US_Data.btVol_ini[1, 1] >= 2 ||
                        US_Data.btVol_ini[2, 0] >= 2 || US_Data.btVol_sel[0] >= 9 || US_Data.btVol_sel[1] >= 9 || US_Data.btVol_sel[2] >= 9 ||
                        US_Data.btPj_cmd[0, 0] >= 7 || US_Data.btPj_cmd[1, 0] >= 7 || US_Data.btPj_cmd[2, 0] >= 7 || US_Data.btPj_cmd[3, 0] >= 7 ||
                        US_Data.btCh_link >= 10 || US_Data.btCB_key >= 2 || US_Data.btAudio_out_sel >= 2 || US_Data.btAudio_out_ch >= 3 || US_Data.bLog >= 3)
                        {
                            // The box has only an OK button, so it returns OK. The break then
                            // leaves the switch, which skips the remaining checks and Data_Send.
                            // Every later check in this case works the same way.
                            if (MessageBox.Show("未設定の項目があります。\n" + "送信するには全項目を設定してください。",
                                "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        // A btLAN_ctl entry of k, from 1 to 3, names device k. That device's mode
                        // must then be 2 or 3, or 7 for devices 1 and 2. Example: modes {1,2,0}
                        // with btLAN_ctl {1,2,0} fail here, because device 1 is in mode 1 while
                        // btLAN_ctl[0] names it.
                        if (((US_Data.btPj_ctl_mode[0] == 0 || US_Data.btPj_ctl_mode[0] == 1 || US_Data.btPj_ctl_mode[0] == 4 || US_Data.btPj_ctl_mode[0] == 5 || US_Data.btPj_ctl_mode[0] == 6) && (US_Data.btLAN_ctl[0] == 1 || US_Data.btLAN_ctl[1] == 1 || US_Data.btLAN_ctl[2] == 1))
                            || ((US_Data.btPj_ctl_mode[1] == 0 || US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6) && (US_Data.btLAN_ctl[0] == 2 || US_Data.btLAN_ctl[1] == 2 || US_Data.btLAN_ctl[2] == 2))
                            || ((US_Data.btPj_ctl_mode[2] == 0 || US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 4 || US_Data.btPj_ctl_mode[2] == 5 || US_Data.btPj_ctl_mode[2] == 6 || US_Data.btPj_ctl_mode[2] == 7) && (US_Data.btLAN_ctl[0] == 3 || US_Data.btLAN_ctl[1] == 3 || US_Data.btLAN_ctl[2] == 3)))
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "送信するには01.外部接続機器制御でLANを選択してください。",
                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //1台目LAN送信指定時は1台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] == 2 && (US_Data.btLAN_ctl[0] != 1) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "送信するには02.LANを制御するOUTの指定で外部機器-1をOUT1に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //2台目LAN送信指定時は1台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] != 2 && US_Data.btPj_ctl_mode[1] == 2 && (US_Data.btLAN_ctl[1] == 0 || US_Data.btLAN_ctl[1] == 1 || US_Data.btLAN_ctl[1] == 3) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "送信するには02.LANを制御するOUTの指定で外部機器-2をOUT2に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //2台目LAN送信指定時は2台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] == 2 && US_Data.btPj_ctl_mode[1] == 2 && (US_Data.btLAN_ctl[1] == 0 || US_Data.btLAN_ctl[1] == 1 || US_Data.btLAN_ctl[1] == 3) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "送信するには02.LANを制御するOUTの指定で外部機器-2をOUT2に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //3台目LAN送信指定時は3台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] != 2 && US_Data.btPj_ctl_mode[1] != 2 && US_Data.btPj_ctl_mode[2] == 2 && (US_Data.btLAN_ctl[2] == 0 || US_Data.btLAN_ctl[2] == 1 || US_Data.btLAN_ctl[2] == 2) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "送信するには02.LANを制御するOUTの指定で外部機器-3をOUT3に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //2台目LAN送信指定時は3台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] != 2 && US_Data.btPj_ctl_mode[1] == 2 && US_Data.btPj_ctl_mode[2] == 2 && (US_Data.btLAN_ctl[1] != 2 || US_Data.btLAN_ctl[2] != 3) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "送信するには02.LANを制御するOUTの指定で外部機器-3をOUT3に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //3台目LAN送信指定時は3台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] == 2 && US_Data.btPj_ctl_mode[1] != 2 && US_Data.btPj_ctl_mode[2] == 2 && (US_Data.btLAN_ctl[0] != 1 || US_Data.btLAN_ctl[2] != 3) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "送信するには02.LANを制御するOUTの指定で外部機器-3をOUT3に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //3台目LAN送信指定時は3台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] == 2 && US_Data.btPj_ctl_mode[1] == 2 && US_Data.btPj_ctl_mode[2] == 2 && (US_Data.btLAN_ctl[2] == 0 || US_Data.btLAN_ctl[2] == 1 || US_Data.btLAN_ctl[2] == 2) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "送信するには02.LANを制御するOUTの指定で外部機器-3をOUT3に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }

                        // ｱﾅﾛｸﾞ音声入力CH指定が指定されている場合同じCHでないかチェック
                        if ((US_Data.btVol_sel[0] == US_Data.btVol_sel[1] && US_Data.btVol_sel[0] > 0 && US_Data.btVol_sel[1] > 0)
                            || (US_Data.btVol_sel[0] == US_Data.btVol_sel[2] && US_Data.btVol_sel[0] > 0 && US_Data.btVol_sel[2] > 0)
                             || (US_Data.btVol_sel[1] == US_Data.btVol_sel[2] && US_Data.btVol_sel[1] > 0 && US_Data.btVol_sel[2] > 0))
                        {
                            if (MessageBox.Show("ｱﾅﾛｸﾞ音声入力CH指定で同じCHが選ばれています。\n" + "送信するにはそれぞれ異なるCHを設定してください。",
                                "ｱﾅﾛｸﾞ音声入力CH指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }

                        // 制御対象機器1,2、OUTが指定されている場合同じOUTでないかチェック
                        if ((US_Data.btPj_ctl_mode[0] == 1 && (US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7))
                            || (US_Data.btPj_ctl_mode[0] == 3 && (US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7))
                            || ((US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7) && (US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 3))
                            || (US_Data.btPj_ctl_mode[0] == 4 && (US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7 || US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 3))
                            || (US_Data.btPj_ctl_mode[0] == 5 && (US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7))
                            || (US_Data.btPj_ctl_mode[0] == 6 && (US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7
                                                || US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 3))
                            || (US_Data.btPj_ctl_mode[0] == 7 && (US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7
                                            || US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 3)))
                        {
                            if (MessageBox.Show("外部接続機器制御で同じCHが選ばれています。\n" + "送信するにはそれぞれ異なるCHを設定してください。",
                                                "外部接続機器制御", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //ユーザ設定値送信
                        Data_Send();
                        // Reached only after Data_Send, which runs once every check above has
                        // passed.
                        break;

                    // Runs only while TMR_Light is idle. The button is remembered in BtnNow and
                    // tinted (255,192,192), and the timer is started before Data_Send, so NowBtn
                    // and BtnNow both name this button during the send.
                    case "BTN_tracking_Up":
                        //エンコード送信
                        if (TMR_Light.Enabled != true)
                        {
                            TMR_Light.Enabled = false;
                            BtnNow = MyButton;
                            BtnNow.BackColor = Color.FromArgb(255, 192, 192);
                            TMR_Light.Enabled = true;
                            Data_Send();

                        }
                        break;

                    // A click while the timer started by any of the six adjustment buttons is
                    // still running is dropped, even when it comes from a different button than
                    // the one that started it.
                    case "BTN_tracking_Down":
                        //エンコード送信
                        if (TMR_Light.Enabled != true)
                        {
                            TMR_Light.Enabled = false;
                            BtnNow = MyButton;
                            BtnNow.BackColor = Color.FromArgb(255, 192, 192);
                            TMR_Light.Enabled = true;
                            Data_Send();
                        }
                        break;

                    // Same lockout, tint and send as the two tracking cases above. The pressed
                    // button, kept in NowBtn, is the only thing that tells these cases apart.
                    case "BTN_tracking_Default":
                        //エンコード送信
                        if (TMR_Light.Enabled != true)
                        {
                            TMR_Light.Enabled = false;
                            BtnNow = MyButton;
                            BtnNow.BackColor = Color.FromArgb(255, 192, 192);
                            TMR_Light.Enabled = true;
                            Data_Send();
                        }
                        break;

                    // The screen-position buttons share the single TMR_Light lockout with the
                    // tracking buttons, so only one of the six can be mid-send at a time.
                    case "BTN_screen_position_L":
                        //エンコード送信
                        if (TMR_Light.Enabled != true)
                        {
                            TMR_Light.Enabled = false;
                            BtnNow = MyButton;
                            BtnNow.BackColor = Color.FromArgb(255, 192, 192);
                            TMR_Light.Enabled = true;
                            Data_Send();
                        }
                        break;

                    // Once the tint and timer start, Data_Send runs straight away; the pause
                    // applies only to the next press.
                    case "BTN_screen_position_R":
                        //エンコード送信
                        if (TMR_Light.Enabled != true)
                        {
                            TMR_Light.Enabled = false;
                            BtnNow = MyButton;
                            BtnNow.BackColor = Color.FromArgb(255, 192, 192);
                            TMR_Light.Enabled = true;
                            Data_Send();
                        }
                        break;

                    // The last of the six adjustment cases, with the same order of steps:
                    // remember, tint, start timer, send.
                    case "BTN_screen_position_Default":
                        //エンコード送信
                        if (TMR_Light.Enabled != true)
                        {
                            TMR_Light.Enabled = false;
                            BtnNow = MyButton;
                            BtnNow.BackColor = Color.FromArgb(255, 192, 192);
                            TMR_Light.Enabled = true;
                            Data_Send();
                        }
                        break;

                    // Calls File_Select without any checks, so loading a file does not depend on
                    // the current settings being complete.
                    case "BTN_File_Slt":
                        //ファイル取込
                        File_Select();
                        break;

                    case "BTN_File_Save":
                        // Uses the same US_Data limits as the send check, plus encoder, decoder
                        // and EDID limits. && binds tighter than ||, so btOut_size is rejected
                        // from 18 to 24, at 26 and from 28 up; 0 to 17, 25 and 27 pass.
                        // btHDMI_av_out must be 0 to 4 and btEDID_GetTime 0 to 5.
                        if (US_Data.btPj_use >= 2 ||
                        US_Data.btPj_ctl_mode[0] >= 8 || US_Data.btPj_ctl_mode[1] >= 8 || US_Data.btPj_ctl_mode[2] >= 8 || (US_Data.btPj_ctl_mode[2] >= 4 && US_Data.btPj_ctl_mode[2] <= 7) ||
                        US_Data.btLAN_ctl[0] >= 4 || US_Data.btLAN_ctl[1] >= 4 || US_Data.btLAN_ctl[2] >= 4 || US_Data.btStandby >= 2 ||
                        US_Data.btOn_blink >= 2 || US_Data.btOption_link[0] >= 3 || US_Data.btOption_link[1] >= 3 || US_Data.btKey_lock >= 2 ||
                        US_Data.btLast_mem[0] >= 2 || US_Data.btLast_mem[1] >= 2 || US_Data.btLast_mem[2] >= 2 || US_Data.btExt_power >= 3 ||
                        US_Data.btAll_vol_ei >= 2 || US_Data.btOption_ctl1[0] >= 2 || US_Data.btOption_ctl1[1] >= 2 || US_Data.btOption_ctl1[2] >= 2 ||
                        US_Data.btOption_ctl1[3] >= 2 || US_Data.btOption_ctl1[4] >= 2 || US_Data.btOption_ctl1[5] >= 2 || US_Data.btOff_led >= 2 ||
                        US_Data.btVol_ini[0, 0] >= 2 || US_Data.btVol_ini[0, 1] >= 2 || US_Data.btVol_ini[1, 0] >= 2 || US_Data.btVol_ini[1, 1] >= 2 ||
                        US_Data.btVol_ini[2, 0] >= 2 || US_Data.btVol_sel[0] >= 9 || US_Data.btVol_sel[1] >= 9 || US_Data.btVol_sel[2] >= 9 ||
                        US_Data.btPj_cmd[0, 0] >= 7 || US_Data.btPj_cmd[1, 0] >= 7 || US_Data.btPj_cmd[2, 0] >= 7 || US_Data.btPj_cmd[3, 0] >= 7 ||
                        US_Data.btCh_link >= 10 || US_Data.btCB_key >= 2 || US_Data.btAudio_out_sel >= 2 || US_Data.btAudio_out_ch >= 3 || US_Data.bLog >= 3 || 

                        EncDec_Data.btOut_size >= 18 && EncDec_Data.btOut_size <= 24 ||
                        EncDec_Data.btOut_size == 26 || EncDec_Data.btOut_size >= 28 || EncDec_Data.btOut_format >= 2 || EncDec_Data.btScl_aspct >= 2 ||
                        EncDec_Data.btHDCP_kind >= 2 || EncDec_Data.btHDCP_mask >= 2 || EncDec_Data.btHDCP_retry >= 2 || EncDec_Data.btHDMI_av_out >= 5 ||
                        EncDec_Data.btSDI_out[0, 0] >= 3 || EncDec_Data.btSDI_out[1, 0] >= 3 || EncDec_Data.btLine_gain[0] >= 3 || EncDec_Data.btLine_gain[1] >= 3 ||
                        EncDec_Data.btSDI_av_out[0] >= 4 || EncDec_Data.btSDI_av_out[1] >= 4 || EncDec_Data.btOff_color >= 4 ||
                        EncDec_Data.btEDID_GetTime >= 6 || EncDec_Data.btHDCP_OnOff[0] >= 2 || EncDec_Data.btHDCP_OnOff[1] >= 2 || EncDec_Data.btHDCP_OnOff[2] >= 2 ||
                        EncDec_Data.btHDCP_OnOff[3] >= 2 || EncDec_Data.btHDCP_OnOff[4] >= 2 || EncDec_Data.btHDCP_OnOff[5] >= 2 || EDID_Data.btEDID_sel[0] >= 17 ||
                        EDID_Data.btEDID_sel[1] >= 17 || EDID_Data.btEDID_sel[2] >= 17 || EDID_Data.btEDID_sel[3] >= 17 || EDID_Data.btEDID_sel[4] >= 17 ||
                        EDID_Data.btEDID_sel[5] >= 17)
                        {
                            // The OK-only box returns OK, so the break leaves the switch before
                            // File_Save, just as the send checks stop Data_Send.
                            if (MessageBox.Show("未設定の項目があります。\n" + "保存するには全項目を設定してください。",
                                "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        // The LAN checks that follow repeat the send checks condition for
                        // condition, with save wording. Any failure here ends the case without
                        // writing a file.
                        if (((US_Data.btPj_ctl_mode[0] == 0 || US_Data.btPj_ctl_mode[0] == 1 || US_Data.btPj_ctl_mode[0] == 4 || US_Data.btPj_ctl_mode[0] == 5 || US_Data.btPj_ctl_mode[0] == 6) && (US_Data.btLAN_ctl[0] == 1 || US_Data.btLAN_ctl[1] == 1 || US_Data.btLAN_ctl[2] == 1))
                            || ((US_Data.btPj_ctl_mode[1] == 0 || US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6) && (US_Data.btLAN_ctl[0] == 2 || US_Data.btLAN_ctl[1] == 2 || US_Data.btLAN_ctl[2] == 2))
                            || ((US_Data.btPj_ctl_mode[2] == 0 || US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 4 || US_Data.btPj_ctl_mode[2] == 5 || US_Data.btPj_ctl_mode[2] == 6 || US_Data.btPj_ctl_mode[2] == 7) && (US_Data.btLAN_ctl[0] == 3 || US_Data.btLAN_ctl[1] == 3 || US_Data.btLAN_ctl[2] == 3)))
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "保存するには01.外部接続機器制御でLANを選択してください。",
                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //1台目LAN送信指定時は1台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] == 2 && (US_Data.btLAN_ctl[0] != 1) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "保存するには02.LANを制御するOUTの指定で外部機器-1をOUT1に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //2台目LAN送信指定時は1台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] != 2 && US_Data.btPj_ctl_mode[1] == 2 && (US_Data.btLAN_ctl[1] == 0 || US_Data.btLAN_ctl[1] == 1 || US_Data.btLAN_ctl[1] == 3) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "保存するには02.LANを制御するOUTの指定で外部機器-2をOUT2に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //2台目LAN送信指定時は2台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] == 2 && US_Data.btPj_ctl_mode[1] == 2 && (US_Data.btLAN_ctl[1] == 0 || US_Data.btLAN_ctl[1] == 1 || US_Data.btLAN_ctl[1] == 3) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "保存するには02.LANを制御するOUTの指定で外部機器-2をOUT2に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //3台目LAN送信指定時は3台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] != 2 && US_Data.btPj_ctl_mode[1] != 2 && US_Data.btPj_ctl_mode[2] == 2 && (US_Data.btLAN_ctl[2] == 0 || US_Data.btLAN_ctl[2] == 1 || US_Data.btLAN_ctl[2] == 2) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "保存するには02.LANを制御するOUTの指定で外部機器-3をOUT3に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //2台目LAN送信指定時は3台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] != 2 && US_Data.btPj_ctl_mode[1] == 2 && US_Data.btPj_ctl_mode[2] == 2 && (US_Data.btLAN_ctl[1] != 2 || US_Data.btLAN_ctl[2] != 3) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "保存するには02.LANを制御するOUTの指定で外部機器-3をOUT3に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //3台目LAN送信指定時は3台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] == 2 && US_Data.btPj_ctl_mode[1] != 2 && US_Data.btPj_ctl_mode[2] == 2 && (US_Data.btLAN_ctl[0] != 1 || US_Data.btLAN_ctl[2] != 3) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "保存するには02.LANを制御するOUTの指定で外部機器-3をOUT3に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }
                        //3台目LAN送信指定時は3台目が送信先か
                        if (US_Data.btPj_ctl_mode[0] == 2 && US_Data.btPj_ctl_mode[1] == 2 && US_Data.btPj_ctl_mode[2] == 2 && (US_Data.btLAN_ctl[2] == 0 || US_Data.btLAN_ctl[2] == 1 || US_Data.btLAN_ctl[2] == 2) == true)
                        {
                            if (MessageBox.Show("LANを制御する設定になっていません。\n" + "保存するには02.LANを制御するOUTの指定で外部機器-3をOUT3に指定してください。",
                                                "LANを制御するOUTの指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }

                        // ｱﾅﾛｸﾞ音声入力CH指定が指定されている場合同じCHでないかチェック
                        if ((US_Data.btVol_sel[0] == US_Data.btVol_sel[1] && US_Data.btVol_sel[0] > 0 && US_Data.btVol_sel[1] > 0)
                            || (US_Data.btVol_sel[0] == US_Data.btVol_sel[2] && US_Data.btVol_sel[0] > 0 && US_Data.btVol_sel[2] > 0)
                             || (US_Data.btVol_sel[1] == US_Data.btVol_sel[2] && US_Data.btVol_sel[1] > 0 && US_Data.btVol_sel[2] > 0))
                        {
                            if (MessageBox.Show("ｱﾅﾛｸﾞ音声入力CH指定で同じCHが選ばれています。\n" + "保存するにはそれぞれ異なるCHを設定してください。",
                                "ｱﾅﾛｸﾞ音声入力CH指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        }

                        // 制御対象機器1,2、OUTが指定されている場合同じOUTでないかチェック
                        if ((US_Data.btPj_ctl_mode[0] == 1 && (US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7))
                            || (US_Data.btPj_ctl_mode[0] == 3 && (US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7))
                            || ((US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7) && (US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 3))
                            || (US_Data.btPj_ctl_mode[0] == 4 && (US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7 || US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 3))
                            || (US_Data.btPj_ctl_mode[0] == 5 && (US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7))
                            || (US_Data.btPj_ctl_mode[0] == 6 && (US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7
                                                || US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 3))
                            || (US_Data.btPj_ctl_mode[0] == 7 && (US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7
                                            || US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 3)))
                        {
                            // A failure here also breaks out of the switch before File_Save, like
                            // the other save checks.
                            if (MessageBox.Show("外部接続機器制御で同じCHが選ばれています。\n" + "送信するにはそれぞれ異なるCHを設定してください。",
                                                "外部接続機器制御", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;
                            }
                        } 
                        //ファイル保存
                        File_Save();
                        break;


                    // Asks for confirmation with OK and Cancel. Any answer other than OK skips the
                    // whole reset.
                    case "BTN_Default":
                        // デフォルトのコンボに
                        if (MessageBox.Show("デフォルトの設定に戻します。よろしいですか？", "ISW-8082-3",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            // Default_Usr runs first, then the "No Data" removals, and UserDataSet
                            // runs last.
                            Default_Usr();
                            //赤（未入力アリ）だったネガティブ削除
                            CMB_Off.Items.Remove("No Data");
                            // Removing an item the combo does not hold leaves its list unchanged,
                            // so these calls work whether or not a box currently shows "No Data".
                            CMB_Out1.Items.Remove("No Data");
                            CMB_Out2.Items.Remove("No Data");
                            CMB_Out3.Items.Remove("No Data");
                            CMB_ContLAN1.Items.Remove("No Data");
                            CMB_ContLAN2.Items.Remove("No Data");
                            CMB_ContLAN3.Items.Remove("No Data");
                            CMB_Lansu.Items.Remove("No Data");
                            CMB_Ini_ch.Items.Remove("No Data");
                            CMB_Ini_ch2.Items.Remove("No Data");
                            CMB_Ini_ch3.Items.Remove("No Data");
                            //制御用ボタン操作キー入力=OFF
                            int bLoop = 0;
                            // Rows come from dimension 0 and columns from dimension 1, so each
                            // cell is visited once. For example, a 4 by 2 grid gives eight
                            // removals.
                            while (bLoop < CMB_PjCmd_Ary_Out.GetLength(0))
                            {
                                for (int cLoop = 0; cLoop < CMB_PjCmd_Ary_Out.GetLength(1); cLoop++)
                                {
                                    CMB_PjCmd_Ary_Out[bLoop, cLoop].Items.Remove("No Data");
                                }
                                bLoop++;
                            }

                            // The volume, audio and Off combos are trimmed after the grid, so an
                            // exception in the grid loop leaves them untouched.
                            CMB_Vol_Sel_1.Items.Remove("No Data");
                            CMB_Vol_Sel_2.Items.Remove("No Data");
                            CMB_Vol_Sel_3.Items.Remove("No Data");
                            CMB_Audio_out_ch.Items.Remove("No Data");
                            CMB_Off_Djgital.Items.Remove("No Data");
                            CMB_Off_Analog.Items.Remove("No Data");
                            CMB_Off_SDI.Items.Remove("No Data");

                            // Runs only after an OK answer and after every removal above has
                            // finished without an exception.
                            UserDataSet();

                        }
                        break;

                    // Any name without a case of its own falls here and the click does nothing.
                    default:
                        break;


                }
            }
            catch (Exception)
            {
            }

        }
        #endregion   
    }
}
