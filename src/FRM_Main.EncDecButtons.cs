/*
 * Handles button clicks on the main form's encoder/decoder page, choosing what to do by the
 * clicked button's Name. The first handler covers single-item send and receive buttons and the
 * shift/phase step buttons. The second covers receive-all, send-all, file select, file save and
 * reset to defaults. Before a send or save, values in the shared EncDec_Data, US_Data and
 * EDID_Data objects are range-checked, and a value past its limit counts as an unset item and
 * shows a warning in place of the action. The third handler steps toggle values and then calls
 * EncDecDataSet.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.CSharp;
using System.Management;
using System.Security.Cryptography;

namespace ISW_8082_3Tool
{
	public partial class FRM_Main : Form
	{
        /// <summary>
        /// Shared click handler for the per-item send and receive buttons and the horizontal shift
        /// and phase buttons. Each send button first range-checks its own *_adjust value and, when
        /// that is out of range, shows the unset-item warning and skips Data_Send. Receive buttons
        /// call Data_Send with no check.
        /// </summary>
        private void EncDecAdjust_SettingSendBTN_Click(object sender, EventArgs e)
        {
            // The cast sits before the try, so a sender that is not a Button throws
            // InvalidCastException out of the handler instead of reaching the empty catch.
            Button btn = (Button)sender;
            // NowBtn is set before any Data_Send call below. Data_Send takes no arguments, so
            // nothing about the pressed button reaches it from here except through shared fields
            // such as this one.
            NowBtn = btn;
            // Anything thrown inside, including by Data_Send or MessageBox.Show, is caught by the
            // empty catch below, and the click ends with no message.
            try
            {
                // Dispatch is by the control's Name string, so a control renamed in the designer
                // matches no case and its click does nothing here.
                switch (btn.Name)
                {
                    case "BTN_EncDec_OutResoSend":
                        // Accepted output resolution values are 0 to 17, 25 and 27. For example,
                        // 25 passes every test and is sent. 26 hits the equality test, 20 falls in
                        // 18..24, 30 falls in 28..31 and 40 falls in the >=32 test, and each of
                        // those shows the warning instead.
                        if ((EncDec_Data.btOut_size_adjust >= 32)
                            || ((EncDec_Data.btOut_size_adjust >= 18) && (EncDec_Data.btOut_size_adjust <= 24))
                            || (EncDec_Data.btOut_size_adjust == 26)
                            || ((EncDec_Data.btOut_size_adjust >= 28) && (EncDec_Data.btOut_size_adjust <= 31)))
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                            {
                                // A MessageBoxButtons.OK dialog returns OK whether it is clicked
                                // or closed, so this break leaves the switch and the Data_Send
                                // below is skipped.
                                break;
                            }
                        Data_Send();
                        break;

                    case "BTN_EncDec_OutKindSend":
                        // Output format has two valid states, 0 and 1. Any value of 2 or more
                        // counts as unset and blocks the send.
                        if (EncDec_Data.btOut_format_adjust >= 2)
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                            {
                                break;
                            }
                        Data_Send();
                        break;

                    case "BTN_EncDec_OverScanSend":
                        // Over-scan accepts 0 to 2, the same three states the BTN_Over_scan_*
                        // buttons further down cycle through. A value of 3 or more blocks the
                        // send.
                        if (EncDec_Data.btOver_scan_adjust >= 3)
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                            {
                                break;
                            }
                        Data_Send();
                        break;

                    case "BTN_EncDec_SclAdjustSend":
                        // Scaling adjust is valid only as 0 or 1.
                        if (EncDec_Data.btScling_adjust >= 2)
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                            {
                                break;
                            }
                        Data_Send();
                        break;

                    case "BTN_EncDec_SclSizeSend":
                        // Scaling size accepts 0 to 15. For example, 15 is sent, while 16 shows
                        // the warning.
                        if (EncDec_Data.btScl_size_adjust >= 16)
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                            {
                                break;
                            }
                        Data_Send();
                        break;

                    case "BTN_EncDec_SclAspctSend":
                        // Scaling aspect is valid only as 0 or 1.
                        if (EncDec_Data.btScl_aspct_adjust >= 2)
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                            {
                                break;
                            }
                        Data_Send();
                        break;

                    case "BTN_EncDec_InputAutoSend":
                        // Automatic input size is valid only as 0 or 1.
                        if (EncDec_Data.btAuto_input_size_adjust >= 2)
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                            {
                                break;
                            }
                        Data_Send();
                        break;

                    case "BTN_EncDec_InputResoSend":
                        // Input resolution has a single limit of 32 with no excluded gaps, unlike
                        // the output resolution test above. So 25 or 26 are sent here.
                        if (EncDec_Data.btS_NO_adjust >= 32)
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                            {
                                break;
                            }
                        Data_Send();
                        break;

                    // From here on, receive and query buttons skip any range check and go straight
                    // to Data_Send, so unset local values never block them.
                    case "BTN_EncDec_OutKindRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_OutResoRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_OverScanRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_SclAdjustRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_SclSizeRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_SclAspctRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_InputAutoRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_InputResoRcv":
                        Data_Send();
                        break;

                    // The resolution query, input scan query and status query buttons take the
                    // same unchecked path as the receive buttons.
                    case "BTN_GetResolution":
                        Data_Send();
                        break;

                    case "BTN_EncDec_InputScanRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_GetStats":
                        Data_Send();
                        break;

                    // The six horizontal shift and phase buttons share one path. It highlights the
                    // pressed button, restarts TMR_Light, then sends.
                    case "BTN_HShift_Left":
                    case "BTN_HShift_Default":
                    case "BTN_HShift_Right":
                    case "BTN_Phase_Minus":
                    case "BTN_Phase_Default":
                    case "BTN_Phase_Plus":
                        // The timer is switched off first, so switching it on again below starts
                        // its interval anew from this press rather than continuing an earlier
                        // countdown.
                        TMR_Light.Enabled = false;
                        // All six step buttons are greyed before one is coloured, so after quick
                        // presses on different buttons only the latest one shows the highlight.
                        BTN_HShift_Left.BackColor = Color.DarkGray;
                        BTN_HShift_Default.BackColor = Color.DarkGray;
                        BTN_HShift_Right.BackColor = Color.DarkGray;
                        BTN_Phase_Minus.BackColor = Color.DarkGray;
                        BTN_Phase_Default.BackColor = Color.DarkGray;
                        BTN_Phase_Plus.BackColor = Color.DarkGray;
                        // BtnNow holds the highlighted button, apart from NowBtn set at the top.
                        // After this line both refer to the same control.
                        BtnNow = btn;
                        BtnNow.BackColor = Color.FromArgb(255, 192, 192);
                        // Re-enabled only after the new colour is set, so the timer's countdown
                        // starts with the highlight already in place.
                        TMR_Light.Enabled = true;
                        Data_Send();
                        break;

                    // Version and volume receive buttons also call Data_Send with no check.
                    case "BTN_Ver_Rcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_VolRcv":
                        Data_Send();
                        break;

                    // The five volume send buttons call Data_Send with no range check, unlike the
                    // other send buttons above.
                    case "BTN_EncDec_VolM1Send":
                    case "BTN_EncDec_VolM2Send":
                    case "BTN_EncDec_VolM3Send":
                    case "BTN_EncDec_VolL1Send":
                    case "BTN_EncDec_VolL2Send":
                        Data_Send();
                        break;
                }

            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Click handler for the page-wide buttons: receive all, send all, file select, file save
        /// and reset to defaults. Send-all and save run a chain of range and conflict checks, and
        /// the first one that fails shows a warning and ends the click. Reset asks for OK/Cancel
        /// confirmation first.
        /// </summary>
        private void EncDecDefault_StatusBar_BTN_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // NowBtn is set for every button reaching this handler, including file select, save
            // and reset, not only those that call Data_Send.
            NowBtn = btn;
            try
            {
                switch (btn.Name)
                {
                    // Receive-all has no precondition and calls Data_Send directly.
                    case "BTN_EncDec_AllRcv":
                        {
                            Data_Send();
                            break;

                        }
                    case "BTN_EncDec_AllSend":
                        {
                            // Send-all checks the full setting values, not the *_adjust values
                            // used by the single-item buttons. Output size follows the same rule
                            // as the single send: 0..17, 25 and 27 are allowed. Every other field
                            // must stay below its listed bound, for example HDMI AV output 0..4,
                            // SDI AV output 0..3, off colour 0..3 and EDID get time 0..5. One
                            // failing field blocks the whole send.
                            if ((EncDec_Data.btOut_size >= 32)
                                        || ((EncDec_Data.btOut_size >= 18) && (EncDec_Data.btOut_size <= 24))
                                        || (EncDec_Data.btOut_size == 26)
                                        || ((EncDec_Data.btOut_size >= 28) && (EncDec_Data.btOut_size <= 31))
                                        || (EncDec_Data.btOut_format >= 2)
                                        || (EncDec_Data.btScl_aspct >= 2)
                                        || (EncDec_Data.btHDCP_kind >= 2)
                                        || (EncDec_Data.btHDCP_mask >= 2)
                                        || (EncDec_Data.btHDCP_retry >= 2)
                                        || (EncDec_Data.btHDMI_av_out >= 5)
                                        || (EncDec_Data.btSDI_out[0, 0] >= 3)
                                        || (EncDec_Data.btSDI_out[1, 0] >= 3)
                                        || (EncDec_Data.btLine_gain[0] >= 3)
                                        || (EncDec_Data.btLine_gain[1] >= 3)
                                        || (EncDec_Data.btSDI_av_out[0] >= 4)
                                        || (EncDec_Data.btSDI_av_out[1] >= 4)
                                        || (EncDec_Data.btOff_color >= 4)
                                        || (EncDec_Data.btEDID_GetTime >= 6)
                                        || (EncDec_Data.btHDCP_OnOff[0] >= 2)
                                        || (EncDec_Data.btHDCP_OnOff[1] >= 2)
                                        || (EncDec_Data.btHDCP_OnOff[2] >= 2)
                                        || (EncDec_Data.btHDCP_OnOff[3] >= 2)
                                        || (EncDec_Data.btHDCP_OnOff[4] >= 2)
                                        || (EncDec_Data.btHDCP_OnOff[5] >= 2))
                                if (MessageBox.Show("未設定の項目があります。\n送信するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            // Reached only when none of the tests above held.
                            Data_Send();
                            break;

                        }
                    case "BTN_EncDec_File_Slt":
                        {
                            // File select runs with no validation or confirmation.
                            File_Select();
                            break;

                        }
                    case "BTN_EncDec_File_Save":
                        {
                            // Saving checks US_Data values first, then the EncDec_Data and
                            // EDID_Data ranges, then cross-field conflicts. Each check is its own
                            // if with a break, and an OK-only dialog returns OK, so only the first
                            // failing check is shown and later ones are not evaluated.
                            if ((US_Data.btPj_use >= 2))
                                if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            if ((US_Data.btStandby >= 2))
                                if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            if ((US_Data.btOn_blink >= 2))
                                if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            // The two option links allow 0..2 and the key lock allows 0..1. All
                            // three share one warning.
                            if ((((US_Data.btOption_link[0] >= 3) 
                                        || (US_Data.btOption_link[1] >= 3)) 
                                        || (US_Data.btKey_lock >= 2)))
                                if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            // Each of the three last-memory entries must be 0 or 1.
                            if ((((US_Data.btLast_mem[0] >= 2) 
                                        || (US_Data.btLast_mem[1] >= 2)) 
                                        || (US_Data.btLast_mem[2] >= 2)))
                                if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            if ((US_Data.btExt_power >= 3))
                                if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            if ((US_Data.btAll_vol_ei >= 2))
                                if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            // All six option control entries must be 0 or 1.
                            if ((US_Data.btOption_ctl1[0] >= 2) 
                                        || (US_Data.btOption_ctl1[1] >= 2) 
                                        || (US_Data.btOption_ctl1[2] >= 2) 
                                        || (US_Data.btOption_ctl1[3] >= 2) 
                                        || (US_Data.btOption_ctl1[4] >= 2) 
                                        || (US_Data.btOption_ctl1[5] >= 2))
                                if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            if ((US_Data.btOff_led >= 2))
                                if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            // Five volume init entries are checked here, and each must be 0 or 1.
                            if ((US_Data.btVol_ini[0, 0] >= 2) 
                                        || (US_Data.btVol_ini[0, 1] >= 2) 
                                        || (US_Data.btVol_ini[1, 0] >= 2) 
                                        || (US_Data.btVol_ini[1, 1] >= 2) 
                                        || (US_Data.btVol_ini[2, 0] >= 2))
                                if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            // Each volume selection allows 0..8. Repeated channels among them are
                            // tested separately further down.
                            if ((((US_Data.btVol_sel[0] >= 9) 
                                        || (US_Data.btVol_sel[1] >= 9)) 
                                        || (US_Data.btVol_sel[2] >= 9)))
                                if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            // The first column of each of the four btPj_cmd rows allows 0..6.
                            // Channel link allows 0..9, CB key and audio output select allow 0..1,
                            // and audio output channel and bLog allow 0..2.
                            if ((US_Data.btPj_cmd[0, 0] >= 7)
                                        || (US_Data.btPj_cmd[1, 0] >= 7)
                                        || (US_Data.btPj_cmd[2, 0] >= 7)
                                        || (US_Data.btPj_cmd[3, 0] >= 7)
                                        || (US_Data.btCh_link >= 10)
                                        || (US_Data.btCB_key >= 2)
                                        || (US_Data.btAudio_out_sel >= 2)
                                        || (US_Data.btAudio_out_ch >= 3)
                                        || (US_Data.bLog >= 3))
                                if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            // The same ranges as the send-all check, plus the six EDID selections,
                            // each allowed 0..16. A file is therefore saved only when its values
                            // would also pass the send-all check.
                            if ((EncDec_Data.btOut_size >= 32)
                                        || ((EncDec_Data.btOut_size >= 18) && (EncDec_Data.btOut_size <= 24))
                                        || (EncDec_Data.btOut_size == 26)
                                        || ((EncDec_Data.btOut_size >= 28) && (EncDec_Data.btOut_size <= 31))
                                        || (EncDec_Data.btOut_format >= 2)
                                        || (EncDec_Data.btScl_aspct >= 2)
                                        || (EncDec_Data.btHDCP_kind >= 2)
                                        || (EncDec_Data.btHDCP_mask >= 2)
                                        || (EncDec_Data.btHDCP_retry >= 2)
                                        || (EncDec_Data.btHDMI_av_out >= 5)
                                        || (EncDec_Data.btSDI_out[0, 0] >= 3)
                                        || (EncDec_Data.btSDI_out[1, 0] >= 3)
                                        || (EncDec_Data.btLine_gain[0] >= 3)
                                        || (EncDec_Data.btLine_gain[1] >= 3)
                                        || (EncDec_Data.btSDI_av_out[0] >= 4)
                                        || (EncDec_Data.btSDI_av_out[1] >= 4)
                                        || (EncDec_Data.btOff_color >= 4)
                                        || (EncDec_Data.btEDID_GetTime >= 6)
                                        || (EncDec_Data.btHDCP_OnOff[0] >= 2)
                                        || (EncDec_Data.btHDCP_OnOff[1] >= 2)
                                        || (EncDec_Data.btHDCP_OnOff[2] >= 2)
                                        || (EncDec_Data.btHDCP_OnOff[3] >= 2)
                                        || (EncDec_Data.btHDCP_OnOff[4] >= 2)
                                        || (EncDec_Data.btHDCP_OnOff[5] >= 2)
                                        || (EDID_Data.btEDID_sel[0] >= 17)
                                        || (EDID_Data.btEDID_sel[1] >= 17)
                                        || (EDID_Data.btEDID_sel[2] >= 17)
                                        || (EDID_Data.btEDID_sel[3] >= 17)
                                        || (EDID_Data.btEDID_sel[4] >= 17)
                                        || (EDID_Data.btEDID_sel[5] >= 17))
                                if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            // Two volume selections clash only when they are equal and both above
                            // zero, so 0 may repeat. For example, {2, 2, 0} is stopped here, {1,
                            // 3, 1} is stopped by the second pair test, and {0, 0, 3} passes all
                            // three.
                            if ((US_Data.btVol_sel[0] == US_Data.btVol_sel[1]))
                                if (((US_Data.btVol_sel[0] > 0) 
                                            && (US_Data.btVol_sel[1] > 0)))
                                    if (MessageBox.Show("ｱﾅﾛｸﾞ音声入力CH指定で同じCHが選ばれています。\n保存するにはそれぞれ異なるCHを設定してください。", "ｱﾅﾛｸﾞ音声入力CH指定", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                    {
                                        break;
                                    }
                            if ((US_Data.btVol_sel[0] == US_Data.btVol_sel[2]))
                                if (((US_Data.btVol_sel[0] > 0) 
                                            && (US_Data.btVol_sel[2] > 0)))
                                    if (MessageBox.Show("ｱﾅﾛｸﾞ音声入力CH指定で同じCHが選ばれています。\n保存するにはそれぞれ異なるCHを設定してください。", "ｱﾅﾛｸﾞ音声入力CH指定", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                    {
                                        break;
                                    }
                            // Together the three pairwise tests cover every pair of the three
                            // entries.
                            if ((US_Data.btVol_sel[1] == US_Data.btVol_sel[2]))
                                if (((US_Data.btVol_sel[1] > 0) 
                                            && (US_Data.btVol_sel[2] > 0)))
                                    if (MessageBox.Show("ｱﾅﾛｸﾞ音声入力CH指定で同じCHが選ばれています。\n保存するにはそれぞれ異なるCHを設定してください。", "ｱﾅﾛｸﾞ音声入力CH指定", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                    {
                                        break;
                                    }
                            // Device-control conflict rules compare btPj_ctl_mode[0], [1] and [2].
                            // With [0] equal to 1, or to 3 in the next test, setting [1] to 5, 6
                            // or 7 blocks the save. For example, {1, 6, 0} is rejected, while {1,
                            // 4, 0} passes every conflict test.
                            if ((US_Data.btPj_ctl_mode[0] == 1))
                                if (((US_Data.btPj_ctl_mode[1] == 5) 
                                            || ((US_Data.btPj_ctl_mode[1] == 6) 
                                            || (US_Data.btPj_ctl_mode[1] == 7))))
                                    if (MessageBox.Show("外部接続機器制御で同じCHが選ばれています。\n送信するにはそれぞれ異なるCHを設定してください。", "外部接続機器制御", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                    {
                                        break;
                                    }
                            if ((US_Data.btPj_ctl_mode[0] == 3))
                                if (((US_Data.btPj_ctl_mode[1] == 5) 
                                            || ((US_Data.btPj_ctl_mode[1] == 6) 
                                            || (US_Data.btPj_ctl_mode[1] == 7))))
                                    if (MessageBox.Show("外部接続機器制御で同じCHが選ばれています。\n送信するにはそれぞれ異なるCHを設定してください。", "外部接続機器制御", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                    {
                                        break;
                                    }
                            // This rule does not depend on [0]: [1] set to 4, 6 or 7 clashes with
                            // [2] set to 1 or 3. For example, {0, 4, 3} is rejected, while {0, 5,
                            // 3} passes.
                            if ((((US_Data.btPj_ctl_mode[1] == 4) 
                                        || ((US_Data.btPj_ctl_mode[1] == 6) 
                                        || (US_Data.btPj_ctl_mode[1] == 7))) 
                                        && ((US_Data.btPj_ctl_mode[2] == 1) 
                                        || (US_Data.btPj_ctl_mode[2] == 3))))
                                if (MessageBox.Show("外部接続機器制御で同じCHが選ばれています。\n送信するにはそれぞれ異なるCHを設定してください。", "外部接続機器制御", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                {
                                    break;
                                }
                            // With [0] equal to 4, the save is blocked when [1] is any of 4..7 or
                            // [2] is 1 or 3. So {4, 2, 0} passes, but {4, 2, 1} does not.
                            if ((US_Data.btPj_ctl_mode[0] == 4))
                                if ((((US_Data.btPj_ctl_mode[1] == 4) 
                                            || ((US_Data.btPj_ctl_mode[1] == 5) 
                                            || ((US_Data.btPj_ctl_mode[1] == 6) 
                                            || (US_Data.btPj_ctl_mode[1] == 7))))
                                            || ((US_Data.btPj_ctl_mode[2] == 1) 
                                            || (US_Data.btPj_ctl_mode[2] == 3))))
                                    if (MessageBox.Show("外部接続機器制御で同じCHが選ばれています。\n送信するにはそれぞれ異なるCHを設定してください。", "外部接続機器制御", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                    {
                                        break;
                                    }
                            // With [0] equal to 5, the save is blocked for [1] equal to 1 or 3..7,
                            // and [2] is not looked at. For example, {5, 2, 3} passes this test.
                            if ((US_Data.btPj_ctl_mode[0] == 5))
                                if (((US_Data.btPj_ctl_mode[1] == 1) 
                                            || ((US_Data.btPj_ctl_mode[1] == 3) 
                                            || ((US_Data.btPj_ctl_mode[1] == 4) 
                                            || ((US_Data.btPj_ctl_mode[1] == 5) 
                                            || ((US_Data.btPj_ctl_mode[1] == 6) 
                                            || (US_Data.btPj_ctl_mode[1] == 7)))))))
                                    if (MessageBox.Show("外部接続機器制御で同じCHが選ばれています。\n送信するにはそれぞれ異なるCHを設定してください。", "外部接続機器制御", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                    {
                                        break;
                                    }
                            // With [0] equal to 6, and likewise 7 in the next test, both rules
                            // apply: [1] equal to 1 or 3..7 blocks, and so does [2] equal to 1 or
                            // 3. For example, {6, 2, 0} passes, while {6, 2, 3} is rejected.
                            if ((US_Data.btPj_ctl_mode[0] == 6))
                                if ((((US_Data.btPj_ctl_mode[1] == 1) 
                                            || ((US_Data.btPj_ctl_mode[1] == 3) 
                                            || ((US_Data.btPj_ctl_mode[1] == 4) 
                                            || ((US_Data.btPj_ctl_mode[1] == 5) 
                                            || ((US_Data.btPj_ctl_mode[1] == 6) 
                                            || (US_Data.btPj_ctl_mode[1] == 7))))))
                                            || ((US_Data.btPj_ctl_mode[2] == 1) 
                                            || (US_Data.btPj_ctl_mode[2] == 3))))
                                    if (MessageBox.Show("外部接続機器制御で同じCHが選ばれています。\n送信するにはそれぞれ異なるCHを設定してください。", "外部接続機器制御", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                    {
                                        break;
                                    }
                            if ((US_Data.btPj_ctl_mode[0] == 7))
                                if ((((US_Data.btPj_ctl_mode[1] == 1) 
                                            || ((US_Data.btPj_ctl_mode[1] == 3) 
                                            || ((US_Data.btPj_ctl_mode[1] == 4) 
                                            || ((US_Data.btPj_ctl_mode[1] == 5) 
                                            || ((US_Data.btPj_ctl_mode[1] == 6) 
                                            || (US_Data.btPj_ctl_mode[1] == 7))))))
                                            || ((US_Data.btPj_ctl_mode[2] == 1) 
                                            || (US_Data.btPj_ctl_mode[2] == 3))))
                                    if (MessageBox.Show("外部接続機器制御で同じCHが選ばれています。\n送信するにはそれぞれ異なるCHを設定してください。", "外部接続機器制御", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                                    {
                                        break;
                                    }
                            // File_Save runs only when none of the checks above stopped the click.
                            File_Save();
                            break;

                        }
                    case "BTN_EncDec_Default":
                        {
                            // Only OK resets. With an OKCancel dialog, Cancel or closing the
                            // dialog returns Cancel and leaves everything unchanged.
                            if ((MessageBox.Show("デフォルトの設定に戻します。よろしいですか？", "ISW-8082-3", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK))
                            {

                            }
                            else
                            {
                                // Default_EncDec runs first, then the "No Data" entry is taken out
                                // of each listed combo box. Items.Remove does nothing when the
                                // entry is absent, so these lines raise no error on a repeated
                                // reset.
                                Default_EncDec();
                                CMB_Out_size.Items.Remove("No Data");
                                CMB_Scl_size_HDMI1_Digtal.Items.Remove("No Data");
                                CMB_Scl_size_HDMI1_Sdi.Items.Remove("No Data");
                                CMB_Scl_size_HDMI2_Digtal.Items.Remove("No Data");
                                CMB_Scl_size_HDMI2_Sdi.Items.Remove("No Data");
                                CMB_Scl_size_VGA1_Digtal.Items.Remove("No Data");
                                CMB_Scl_size_VGA1_Sdi.Items.Remove("No Data");
                                CMB_Scl_size_VGA2_Digtal.Items.Remove("No Data");
                                CMB_Scl_size_VGA2_Sdi.Items.Remove("No Data");
                                CMB_Scl_size_VIDEO1_Digtal.Items.Remove("No Data");
                                CMB_Scl_size_VIDEO1_Sdi.Items.Remove("No Data");
                                CMB_Scl_size_VIDEO2_Digtal.Items.Remove("No Data");
                                CMB_Scl_size_VIDEO2_Sdi.Items.Remove("No Data");
                                CMB_Scl_size_SDI2.Items.Remove("No Data");
                                CMB_S_NO_VGA1.Items.Remove("No Data");
                                CMB_S_NO_VGA2.Items.Remove("No Data");
                                CMB_HDCP_mask.Items.Remove("No Data");
                                CMB_HDMI_av_out.Items.Remove("No Data");
                                CMB_btSDI_av_out1.Items.Remove("No Data");
                                CMB_btSDI_av_out2.Items.Remove("No Data");
                                CMB_Line_gain1.Items.Remove("No Data");
                                CMB_Line_gain2.Items.Remove("No Data");
                                CMB_SDI_out1_1.Items.Remove("No Data");
                                CMB_SDI_out1_2.Items.Remove("No Data");
                                CMB_SDI_out2_1.Items.Remove("No Data");
                                CMB_SDI_out2_2.Items.Remove("No Data");
                                CMB_Off_color.Items.Remove("No Data");
                                CMB_EDID_GetTime.Items.Remove("No Data");
                                CMB_Slt_Input_adjust.Items.Remove("No Data");

                                // EncDecDataSet runs last, after both the data reset and the list
                                // edits.
                                EncDecDataSet();
                            }
                            break;
                        }
                    // Names matching no case do nothing, although NowBtn has already been set
                    // above.
                    default:
                        {
                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Click handler for the toggle buttons. Each press steps one EncDec_Data value to its next
        /// state, then EncDecDataSet is called. Two-state fields go from 0 to 1, and any other
        /// value, including an unset value such as 2, goes back to 0. The over-scan entries cycle
        /// 0, 1, 2, 0. This handler does not set NowBtn and does not call Data_Send.
        /// </summary>
        private void BTN_EncDecDefault_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            try
            {
                switch (btn.Name)
                {
                    case "BTN_Out_format":
                        {
                            // For example, 0 becomes 1, 1 becomes 0 and 5 also becomes 0, so one
                            // press turns an out-of-range value into a valid one.
                            if ((EncDec_Data.btOut_format == 0))
                            {
                                EncDec_Data.btOut_format = 1;
                            }
                            else
                            {
                                EncDec_Data.btOut_format = 0;
                            }
                            break;
                        }
                    case "BTN_HDCP_kind":
                        {
                            if ((EncDec_Data.btHDCP_kind == 0))
                            {
                                EncDec_Data.btHDCP_kind = 1;
                            }
                            else
                            {
                                EncDec_Data.btHDCP_kind = 0;
                            }
                            break;
                        }
                    // Three-state cycle: 0 to 1, 1 to 2, 2 to 0, and any other value to 0. Indices
                    // 0, 1 and 2 each have their own button and cycle independently.
                    case "BTN_Over_scan_1":
                        {
                            if ((EncDec_Data.btOver_scan[0] == 0))
                            {
                                EncDec_Data.btOver_scan[0] = 1;
                            }
                            else if ((EncDec_Data.btOver_scan[0] == 1))
                            {
                                EncDec_Data.btOver_scan[0] = 2;
                            }
                            else if ((EncDec_Data.btOver_scan[0] == 2))
                            {
                                EncDec_Data.btOver_scan[0] = 0;
                            }
                            else
                            {
                                EncDec_Data.btOver_scan[0] = 0;
                            }
                            break;
                        }
                    case "BTN_Over_scan_2":
                        {
                            if ((EncDec_Data.btOver_scan[1] == 0))
                            {
                                EncDec_Data.btOver_scan[1] = 1;
                            }
                            else if ((EncDec_Data.btOver_scan[1] == 1))
                            {
                                EncDec_Data.btOver_scan[1] = 2;
                            }
                            else if ((EncDec_Data.btOver_scan[1] == 2))
                            {
                                EncDec_Data.btOver_scan[1] = 0;
                            }
                            else
                            {
                                EncDec_Data.btOver_scan[1] = 0;
                            }
                            break;
                        }
                    case "BTN_Over_scan_3":
                        {
                            if ((EncDec_Data.btOver_scan[2] == 0))
                            {
                                EncDec_Data.btOver_scan[2] = 1;
                            }
                            else if ((EncDec_Data.btOver_scan[2] == 1))
                            {
                                EncDec_Data.btOver_scan[2] = 2;
                            }
                            else if ((EncDec_Data.btOver_scan[2] == 2))
                            {
                                EncDec_Data.btOver_scan[2] = 0;
                            }
                            else
                            {
                                EncDec_Data.btOver_scan[2] = 0;
                            }
                            break;
                        }
                    case "BTN_HDCP_retry":
                        {
                            if ((EncDec_Data.btHDCP_retry == 0))
                            {
                                EncDec_Data.btHDCP_retry = 1;
                            }
                            else
                            {
                                EncDec_Data.btHDCP_retry = 0;
                            }
                            break;
                        }
                    // btHDMIOUT_SELECT is toggled here, but it is not among the fields
                    // range-checked by send-all or save in this file.
                    case "BTN_HDMIOUT_SELECT":
                        {
                            if ((EncDec_Data.btHDMIOUT_SELECT == 0))
                            {
                                EncDec_Data.btHDMIOUT_SELECT = 1;
                            }
                            else
                            {
                                EncDec_Data.btHDMIOUT_SELECT = 0;
                            }
                            break;
                        }
                    case "BTN_Scl_aspct":
                        {
                            if ((EncDec_Data.btScl_aspct == 0))
                            {
                                EncDec_Data.btScl_aspct = 1;
                            }
                            else
                            {
                                EncDec_Data.btScl_aspct = 0;
                            }
                            break;
                        }
                    // The six HDCP on/off buttons map in order to indices 0..5 of btHDCP_OnOff, so
                    // _1 is index 0.
                    case "BTN_HDCP_OnOff_1":
                        {
                            if ((EncDec_Data.btHDCP_OnOff[0] == 0))
                            {
                                EncDec_Data.btHDCP_OnOff[0] = 1;
                            }
                            else
                            {
                                EncDec_Data.btHDCP_OnOff[0] = 0;
                            }
                            break;
                        }
                    case "BTN_HDCP_OnOff_2":
                        {
                            if ((EncDec_Data.btHDCP_OnOff[1] == 0))
                            {
                                EncDec_Data.btHDCP_OnOff[1] = 1;
                            }
                            else
                            {
                                EncDec_Data.btHDCP_OnOff[1] = 0;
                            }
                            break;
                        }
                    case "BTN_HDCP_OnOff_3":
                        {
                            if ((EncDec_Data.btHDCP_OnOff[2] == 0))
                            {
                                EncDec_Data.btHDCP_OnOff[2] = 1;
                            }
                            else
                            {
                                EncDec_Data.btHDCP_OnOff[2] = 0;
                            }
                            break;
                        }
                    case "BTN_HDCP_OnOff_4":
                        {
                            if ((EncDec_Data.btHDCP_OnOff[3] == 0))
                            {
                                EncDec_Data.btHDCP_OnOff[3] = 1;
                            }
                            else
                            {
                                EncDec_Data.btHDCP_OnOff[3] = 0;
                            }
                            break;
                        }
                    case "BTN_HDCP_OnOff_5":
                        {
                            if ((EncDec_Data.btHDCP_OnOff[4] == 0))
                            {
                                EncDec_Data.btHDCP_OnOff[4] = 1;
                            }
                            else
                            {
                                EncDec_Data.btHDCP_OnOff[4] = 0;
                            }
                            break;
                        }
                    case "BTN_HDCP_OnOff_6":
                        {
                            if ((EncDec_Data.btHDCP_OnOff[5] == 0))
                            {
                                EncDec_Data.btHDCP_OnOff[5] = 1;
                            }
                            else
                            {
                                EncDec_Data.btHDCP_OnOff[5] = 0;
                            }
                            break;
                        }
                }

                // Runs after every case and also for a name matching no case. It is skipped only
                // when something above threw.
                EncDecDataSet();
            }
            catch
            {
            }
        }
    }
}
