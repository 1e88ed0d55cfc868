/*
 * Handles the combo-box and button events for the extended encoder/decoder, EDID and parameter
 * pages of this partial form. Combo handlers find the changed control by its Name, remove the "No
 * Data" placeholder once a real entry is chosen, and copy the index into the shared EncDec_Data or
 * EDID_Data record. They then call EncDecDataSet or EDIDDataSet. Status-bar handlers store the
 * clicked button in NowBtn and then send, select a file, save or restore defaults. Save and send
 * are refused while a checked field still holds the out-of-range value that marks it unset. Toggle
 * buttons step Set_Data flags and call SetDataSet, and every handler swallows exceptions raised
 * inside its try block.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace ISW_8082_3Tool
{
    public partial class FRM_Main : Form
    {
        #region コンボボックス変更

        #region シリアル通信設定(EASY)

        #region 拡張エンコーダ/デコーダ設定
        /// <summary>
        /// Shared SelectionChangeCommitted handler for the encoder/decoder combos. The sender's
        /// Name picks the branch, and a name that is not listed changes no field before
        /// EncDecDataSet runs. Each branch uses that combo's count of real entries as a threshold
        /// (3 for the SDI outputs, 6 for EDID_GetTime). An index below the threshold removes "No
        /// Data", and the index is then stored as a byte in EncDec_Data.
        /// </summary>
        private void CMB_EncDecDefault_SelectionChangeCommitted(object sender, EventArgs e)//拡張エンコーダ/デコーダ
        {
            try
            {
                // The cast is inside the try, so a sender that is not a ComboBox ends the handler
                // silently without reaching EncDecDataSet.
                ComboBox CMB = (ComboBox)sender;
                switch (CMB.Name)
                {
                    case "CMB_Out_size":
                        // This switch has one guarded case, so it works as an if. Indices below 32
                        // (and -1 with no selection) drop the placeholder from this combo and from
                        // the six Digtal scaler-size combos. Removing a string that is no longer
                        // in the list leaves the list unchanged, so repeated selections do no
                        // harm.
                        switch (CMB_Out_size.SelectedIndex)
                        {
                            case int n when (CMB_Out_size.SelectedIndex < 32):
                                CMB_Out_size.Items.Remove("No Data");
                                CMB_Scl_size_HDMI1_Digtal.Items.Remove("No Data");
                                CMB_Scl_size_HDMI2_Digtal.Items.Remove("No Data");
                                CMB_Scl_size_VGA1_Digtal.Items.Remove("No Data");
                                CMB_Scl_size_VGA2_Digtal.Items.Remove("No Data");
                                CMB_Scl_size_VIDEO1_Digtal.Items.Remove("No Data");
                                CMB_Scl_size_VIDEO2_Digtal.Items.Remove("No Data");
                                break;
                        }
                        // Index 32 is stored as 32 without translation. It also skips the
                        // placeholder removal above, because that guard needs an index below 32.
                        if (CMB_Out_size.SelectedIndex == 32)
                        {
                            EncDec_Data.btOut_size = 32;//カスタム対応
                        }
                        else
                        {
                            // Seven indices (1, 18, 19, 21, 28, 29 and 31) are stored as they are.
                            // Every other index is translated by GetIndex_EncDecCmb from the
                            // displayed text, so for those entries the stored byte comes from the
                            // item string and not from its position.
                            if (CMB_Out_size.SelectedIndex == 1 || CMB_Out_size.SelectedIndex == 18 || CMB_Out_size.SelectedIndex == 19 || CMB_Out_size.SelectedIndex == 21 || CMB_Out_size.SelectedIndex == 28 || CMB_Out_size.SelectedIndex == 29 || (CMB_Out_size.SelectedIndex == 31))
                            {
                                EncDec_Data.btOut_size = (byte)CMB_Out_size.SelectedIndex;
                            }
                            else//23ｦ?ﾃﾞｰﾀに変更
                            {
                                // SelectedItem is dereferenced here. With no selection it is null,
                                // and the exception from ToString is swallowed by the catch,
                                // leaving btOut_size unchanged and EncDecDataSet uncalled.
                                EncDec_Data.btOut_size = (byte)GetIndex_EncDecCmb(CMB_Out_size.SelectedItem.ToString());
                            }
                        }
                        break;
                    case "CMB_HDCP_mask":
                        switch (CMB_HDCP_mask.SelectedIndex)
                        {
                            // The HDCP mask has two real entries, so 2 or more is the unset range
                            // that the EDID-page save check rejects.
                            case int n when (CMB_HDCP_mask.SelectedIndex < 2):
                                CMB_HDCP_mask.Items.Remove("No Data");
                                break;
                        }
                        EncDec_Data.btHDCP_mask = (byte)CMB_HDCP_mask.SelectedIndex;
                        break;
                    case "CMB_HDMI_av_out":
                        switch (CMB_HDMI_av_out.SelectedIndex)
                        {
                            // Five real HDMI AV output entries; on save, btHDMI_av_out of 5 or
                            // more is refused.
                            case int n when (CMB_HDMI_av_out.SelectedIndex < 5):
                                CMB_HDMI_av_out.Items.Remove("No Data");
                                break;
                        }
                        EncDec_Data.btHDMI_av_out = (byte)CMB_HDMI_av_out.SelectedIndex;
                        break;
                    case "CMB_SDI_out1_1":
                        switch (CMB_SDI_out1_1.SelectedIndex)
                        {
                            case int n when (CMB_SDI_out1_1.SelectedIndex < 3):
                                CMB_SDI_out1_1.Items.Remove("No Data");
                                break;
                        }
                        // The SDI outputs sit in a two-dimensional array. This handler writes only
                        // column 0 of rows 0 and 1, and the save check likewise tests only [0,0]
                        // and [1,0].
                        EncDec_Data.btSDI_out[0, 0] = (byte)CMB_SDI_out1_1.SelectedIndex;
                        break;
                    case "CMB_SDI_out2_1":
                        switch (CMB_SDI_out2_1.SelectedIndex)
                        {
                            case int n when (CMB_SDI_out2_1.SelectedIndex < 3):
                                CMB_SDI_out2_1.Items.Remove("No Data");
                                break;
                        }
                        EncDec_Data.btSDI_out[1, 0] = (byte)CMB_SDI_out2_1.SelectedIndex;
                        break;
                    case "CMB_Line_gain1":
                        switch (CMB_Line_gain1.SelectedIndex)
                        {
                            case int n when (CMB_Line_gain1.SelectedIndex < 3):
                                CMB_Line_gain1.Items.Remove("No Data");
                                break;
                        }
                        // Each line-gain combo writes its own slot: CMB_Line_gain1 writes [0] and
                        // CMB_Line_gain2 writes [1]. Both use threshold 3, which matches the >= 3
                        // test on save.
                        EncDec_Data.btLine_gain[0] = (byte)CMB_Line_gain1.SelectedIndex;
                        break;
                    case "CMB_Line_gain2":
                        switch (CMB_Line_gain2.SelectedIndex)
                        {
                            case int n when (CMB_Line_gain2.SelectedIndex < 3):
                                CMB_Line_gain2.Items.Remove("No Data");
                                break;
                        }
                        EncDec_Data.btLine_gain[1] = (byte)CMB_Line_gain2.SelectedIndex;
                        break;
                    case "CMB_btSDI_av_out1":
                        switch (CMB_btSDI_av_out1.SelectedIndex)
                        {
                            // The SDI AV output selectors have four real entries. Slots [0] and
                            // [1] of btSDI_av_out are rejected on save at 4 or more.
                            case int n when (CMB_btSDI_av_out1.SelectedIndex < 4):
                                CMB_btSDI_av_out1.Items.Remove("No Data");
                                break;
                        }
                        EncDec_Data.btSDI_av_out[0] = (byte)CMB_btSDI_av_out1.SelectedIndex;
                        break;
                    case "CMB_btSDI_av_out2":
                        switch (CMB_btSDI_av_out2.SelectedIndex)
                        {
                            case int n when (CMB_btSDI_av_out2.SelectedIndex < 4):
                                CMB_btSDI_av_out2.Items.Remove("No Data");
                                break;
                        }
                        EncDec_Data.btSDI_av_out[1] = (byte)CMB_btSDI_av_out2.SelectedIndex;
                        break;
                    case "CMB_Off_color":
                        switch (CMB_Off_color.SelectedIndex)
                        {
                            // Four real colour entries; btOff_color of 4 or more counts as unset
                            // when saving.
                            case int n when (CMB_Off_color.SelectedIndex < 4):
                                CMB_Off_color.Items.Remove("No Data");
                                break;
                        }
                        EncDec_Data.btOff_color = (byte)CMB_Off_color.SelectedIndex;
                        break;
                    case "CMB_EDID_GetTime":
                        switch (CMB_EDID_GetTime.SelectedIndex)
                        {
                            // Six real fetch-time entries, and the save check refuses
                            // btEDID_GetTime values of 6 or more.
                            case int n when (CMB_EDID_GetTime.SelectedIndex < 6):
                                CMB_EDID_GetTime.Items.Remove("No Data");
                                break;
                        }
                        EncDec_Data.btEDID_GetTime = (byte)CMB_EDID_GetTime.SelectedIndex;
                        break;
                }
                // Called after whichever branch ran, or after none. An exception thrown earlier in
                // the try skips this call silently.
                EncDecDataSet();
            }
            catch
            {

            }
        }
        #endregion

        #region EDID設定
        /// <summary>
        /// Same pattern for the six HDMI EDID selectors; the VGA EDID combos are not handled here.
        /// Entries 0–16 are real. Each port's index goes into btEDID_sel[0] to [5] in order, and a
        /// value of 17 or more is what the send and save checks treat as unset.
        /// </summary>
        private void CMB_EDIDt_SelectionChangeCommitted(object sender, EventArgs e)//EDID選択
        {
            try
            {
                ComboBox CMB = (ComboBox)sender;
                switch (CMB.Name)
                {
                    case "CMB_HDMI1_EDID":
                        switch (CMB_HDMI1_EDID.SelectedIndex)
                        {
                            case int n when (CMB_HDMI1_EDID.SelectedIndex < 17):
                                CMB_HDMI1_EDID.Items.Remove("No Data");
                                break;
                        }
                        EDID_Data.btEDID_sel[0] = (byte)CMB_HDMI1_EDID.SelectedIndex;
                        break;
                    case "CMB_HDMI2_EDID":
                        switch (CMB_HDMI2_EDID.SelectedIndex)
                        {
                            case int n when (CMB_HDMI2_EDID.SelectedIndex < 17):
                                CMB_HDMI2_EDID.Items.Remove("No Data");
                                break;
                        }
                        EDID_Data.btEDID_sel[1] = (byte)CMB_HDMI2_EDID.SelectedIndex;
                        break;
                    case "CMB_HDMI3_EDID":
                        switch (CMB_HDMI3_EDID.SelectedIndex)
                        {
                            case int n when (CMB_HDMI3_EDID.SelectedIndex < 17):
                                CMB_HDMI3_EDID.Items.Remove("No Data");
                                break;
                        }
                        EDID_Data.btEDID_sel[2] = (byte)CMB_HDMI3_EDID.SelectedIndex;
                        break;
                    case "CMB_HDMI4_EDID":
                        switch (CMB_HDMI4_EDID.SelectedIndex)
                        {
                            case int n when (CMB_HDMI4_EDID.SelectedIndex < 17):
                                CMB_HDMI4_EDID.Items.Remove("No Data");
                                break;
                        }
                        EDID_Data.btEDID_sel[3] = (byte)CMB_HDMI4_EDID.SelectedIndex;
                        break;
                    case "CMB_HDMI5_EDID":
                        switch (CMB_HDMI5_EDID.SelectedIndex)
                        {
                            case int n when (CMB_HDMI5_EDID.SelectedIndex < 17):
                                CMB_HDMI5_EDID.Items.Remove("No Data");
                                break;
                        }
                        EDID_Data.btEDID_sel[4] = (byte)CMB_HDMI5_EDID.SelectedIndex;
                        break;
                    case "CMB_HDMI6_EDID":
                        switch (CMB_HDMI6_EDID.SelectedIndex)
                        {
                            case int n when (CMB_HDMI6_EDID.SelectedIndex < 17):
                                CMB_HDMI6_EDID.Items.Remove("No Data");
                                break;
                        }
                        EDID_Data.btEDID_sel[5] = (byte)CMB_HDMI6_EDID.SelectedIndex;
                        break;
                }
                // Runs after any branch. As in the encoder/decoder handler, an exception in the
                // try skips it without a message.
                EDIDDataSet();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Status-bar handler for the EDID page. The Name of the clicked button selects receive,
        /// send, file select, file save or default restore.
        /// </summary>
        private void EDID_StatusBar_Click(object sender, EventArgs e)//EDIDステータスバー操作
        {
            // The cast and the NowBtn assignment come before the try, so a sender that is not a
            // Button throws to the caller and is not swallowed. NowBtn always holds this click's
            // button before any action runs.
            Button btn = (Button)sender;
            NowBtn = btn;
            string btnname = btn.Name.ToString();
            try
            {
                switch (btnname)
                {
                    case "BTN_EDID_Rcv":
                        // Receive and send both call Data_Send. Within this handler the only thing
                        // that differs between them is the button stored in NowBtn above.
                        Data_Send();
                        break;
                    case "BTN_EDID_Send":
                        // If any HDMI port is still at 17 or more, an OK-only error box is shown
                        // and break leaves the switch before Data_Send.
                        if (EDID_Data.btEDID_sel[0] >= 17 || EDID_Data.btEDID_sel[1] >= 17 || EDID_Data.btEDID_sel[2] >= 17 || EDID_Data.btEDID_sel[3] >= 17 || EDID_Data.btEDID_sel[4] >= 17 || EDID_Data.btEDID_sel[5] >= 17)
                        {
                            if (MessageBox.Show("未設定の項目があります。\n送信するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;

                            }
                        }
                        Data_Send();
                        break;
                    case "BTN_EDID_File_Slt":
                        File_Select();
                        break;
                    case "BTN_EDID_File_Save":
                        // Save requires every checked field in US_Data, EncDec_Data and EDID_Data
                        // to be inside its real range. Each threshold is one past the last valid
                        // value, so btVol_sel accepts 0–8 and btCh_link accepts 0–9. For
                        // btPj_ctl_mode[2] the two tests together reject 4 and above, while
                        // entries [0] and [1] accept 0–7. btOut_size is rejected at 18–24, at 26
                        // and at 28 or more.
                        if (US_Data.btPj_use >= 2 || US_Data.btPj_ctl_mode[0] >= 8 || US_Data.btPj_ctl_mode[1] >= 8 || US_Data.btPj_ctl_mode[2] >= 8 || (US_Data.btPj_ctl_mode[2] >= 4 && US_Data.btPj_ctl_mode[2] <= 7) ||
                            US_Data.btLAN_ctl[0] >= 4 || US_Data.btLAN_ctl[1] >= 4 || US_Data.btLAN_ctl[2] >= 4 || US_Data.btStandby >= 2 || US_Data.btOn_blink >= 2 || US_Data.btOption_link[0] >= 3 || US_Data.btOption_link[1] >= 3 || US_Data.btKey_lock >= 2 || US_Data.btLast_mem[0] >= 2 || US_Data.btLast_mem[1] >= 2 || US_Data.btLast_mem[2] >= 2 || US_Data.btExt_power >= 3 || US_Data.btAll_vol_ei >= 2 || US_Data.btOption_ctl1[0] >= 2 || US_Data.btOption_ctl1[1] >= 2 || US_Data.btOption_ctl1[2] >= 2 || US_Data.btOption_ctl1[3] >= 2 || US_Data.btOption_ctl1[4] >= 2 || US_Data.btOption_ctl1[5] >= 2 || US_Data.btOff_led >= 2 ||
                            US_Data.btVol_ini[0, 0] >= 2 || US_Data.btVol_ini[0, 1] >= 2 || US_Data.btVol_ini[1, 0] >= 2 || US_Data.btVol_ini[1, 1] >= 2 || US_Data.btVol_ini[2, 0] >= 2 || US_Data.btVol_sel[0] >= 9 || US_Data.btVol_sel[1] >= 9 || US_Data.btVol_sel[2] >= 9 || US_Data.btPj_cmd[0, 0] >= 7 || US_Data.btPj_cmd[1, 0] >= 7 || US_Data.btPj_cmd[2, 0] >= 7 || US_Data.btPj_cmd[3, 0] >= 7 || US_Data.btCh_link >= 10 ||
                            US_Data.btCB_key >= 2 || US_Data.btAudio_out_sel >= 2 || US_Data.btAudio_out_ch >= 3 || US_Data.bLog >= 3
                            || ((EncDec_Data.btOut_size >= 18 && EncDec_Data.btOut_size <= 24)) || (EncDec_Data.btOut_size == 26 || EncDec_Data.btOut_size >= 28) || EncDec_Data.btOut_format >= 2 || EncDec_Data.btScl_aspct >= 2 || EncDec_Data.btHDCP_kind >= 2 ||
                            EncDec_Data.btHDCP_mask >= 2 || EncDec_Data.btHDCP_retry >= 2 || EncDec_Data.btHDMI_av_out >= 5 || EncDec_Data.btSDI_out[0, 0] >= 3 || EncDec_Data.btSDI_out[1, 0] >= 3 || EncDec_Data.btLine_gain[0] >= 3 || EncDec_Data.btLine_gain[1] >= 3 || EncDec_Data.btSDI_av_out[0] >= 4 || EncDec_Data.btSDI_av_out[1] >= 4 || EncDec_Data.btOff_color >= 4 || EncDec_Data.btEDID_GetTime >= 6 || EncDec_Data.btHDCP_OnOff[0] >= 2 || EncDec_Data.btHDCP_OnOff[1] >= 2 || EncDec_Data.btHDCP_OnOff[2] >= 2 || EncDec_Data.btHDCP_OnOff[3] >= 2 || EncDec_Data.btHDCP_OnOff[4] >= 2 || EncDec_Data.btHDCP_OnOff[5] >= 2 ||
                            EDID_Data.btEDID_sel[0] >= 17 || EDID_Data.btEDID_sel[1] >= 17 || EDID_Data.btEDID_sel[2] >= 17 || EDID_Data.btEDID_sel[3] >= 17 || EDID_Data.btEDID_sel[4] >= 17 || EDID_Data.btEDID_sel[5] >= 17)
                        {
                            // When a range test fails, break leaves the switch, so the duplicate
                            // checks and File_Save are not reached.
                            if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;

                            }
                        }
                        // Duplicate analog audio channels are refused, but two equal entries fail
                        // only when they are non-zero. So {0,0,3} passes while {2,2,0} or {1,0,1}
                        // fails. && binds tighter than ||, so each pair forms its own clause.
                        if (US_Data.btVol_sel[0] == US_Data.btVol_sel[1] && US_Data.btVol_sel[0] > 0 || US_Data.btVol_sel[0] == US_Data.btVol_sel[2] && US_Data.btVol_sel[0] > 0 ||
                            (US_Data.btVol_sel[1] == US_Data.btVol_sel[2] && US_Data.btVol_sel[1] > 0 && US_Data.btVol_sel[2] > 0))
                        {
                            if (MessageBox.Show("ｱﾅﾛｸﾞ音声入力CH指定で同じCHが選ばれています。\n保存するにはそれぞれ異なるCHを設定してください。", "ｱﾅﾛｸﾞ音声入力CH指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;

                            }
                        }
                        // Rejects listed combinations of the three btPj_ctl_mode entries. For
                        // example, mode[0]=1 with mode[1]=5 stops the save, and so does mode[1]=4
                        // with mode[2]=3. mode[0] values 0 and 2 start no rule, so for them only
                        // the mode[1]/mode[2] pairing is checked.
                        if ((US_Data.btPj_ctl_mode[0] == 1 && (US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7)) ||
                            (US_Data.btPj_ctl_mode[0] == 3 && (US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7)) ||
                            ((US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7) && (US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 3)) ||
                            (US_Data.btPj_ctl_mode[0] == 4 && (US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7 || US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 3)) ||
                            (US_Data.btPj_ctl_mode[0] == 5 && (US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7)) ||
                            (US_Data.btPj_ctl_mode[0] == 6 && (US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7 || US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 3)) ||
                            (US_Data.btPj_ctl_mode[0] == 7 && (US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7 || US_Data.btPj_ctl_mode[2] == 1 || US_Data.btPj_ctl_mode[2] == 3)))
                        {
                            if (MessageBox.Show("外部接続機器制御で同じCHが選ばれています。\n送信するにはそれぞれ異なるCHを設定してください。", "外部接続機器制御", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;

                            }
                        }
                        // Reached only after the range, audio-channel and control-mode checks all
                        // pass, because each failed check leaves through break.
                        File_Save();
                        break;
                    case "BTN_EDID_Default":
                        // Restoring defaults first asks with OK/Cancel; Cancel leaves every field
                        // and combo as it was.
                        if (MessageBox.Show("デフォルトの設定に戻します。よろしいですか？", "ISW-8082-3", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            Default_EDID();
                            // Once Default_EDID has run, the placeholder is removed from the six
                            // HDMI and three VGA EDID combos, as the selection handler does once a
                            // real value is in place. EDIDDataSet is called after that.
                            CMB_HDMI1_EDID.Items.Remove("No Data");
                            CMB_HDMI2_EDID.Items.Remove("No Data");
                            CMB_HDMI3_EDID.Items.Remove("No Data");
                            CMB_HDMI4_EDID.Items.Remove("No Data");
                            CMB_HDMI5_EDID.Items.Remove("No Data");
                            CMB_HDMI6_EDID.Items.Remove("No Data");
                            CMB_VGA1_EDID.Items.Remove("No Data");
                            CMB_VGA2_EDID.Items.Remove("No Data");
                            CMB_VGA3_EDID.Items.Remove("No Data");
                            EDIDDataSet();
                        }
                        break;
                }

            }
            catch (Exception)
            {

            }
        }
        #endregion
        #endregion


        #region セットアップツール

        #region パラメーター

        #region パラメーターステータスバー操作
        /// <summary>
        /// Status-bar handler for the parameter page. Like the EDID one, it dispatches on the
        /// button's Name. bCheck is a local flag recording that a per-resolution adjustment value
        /// was found unset.
        /// </summary>
        private void SetDefault_StatusBar_BTN_Click(object sender, EventArgs e)//パラメーターステータスバー操作
        {
            Button btn = (Button)sender;
            NowBtn = btn;
            string btnname = btn.Name.ToString();
            byte bCheck = 0;
            try
            {
                switch (btnname)
                {
                    case "BTN_Set_Rcv":
                        Data_Send();
                        break;
                    case "BTN_Set_Send":
                        // Send is refused while any Set_Data selector holds its unset value. Each
                        // threshold is one past the last real entry: btresolution accepts 0–31,
                        // btscaler 0–15 and the two EDID write selectors 0–7.
                        if (Set_Data.btvideo_select >= 2 || Set_Data.btauto_scan >= 2 || Set_Data.btscaler_on >= 2 || Set_Data.btscaler_asp >= 3 || Set_Data.btvol_input >= 2 || Set_Data.btresolution >= 32 || Set_Data.btscaler >= 16 || Set_Data.btHDMI_edid_write >= 8 || Set_Data.btVGA_edid_write >= 8)
                        {
                            if (MessageBox.Show("未設定の項目があります。\n送信するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;

                            }
                        }
                        Data_Send();
                        break;
                    // Send-all checks only the per-resolution tracking and screen-position arrays,
                    // not the selectors tested for BTN_Set_Send. bCheck becomes 1 for a tracking
                    // element and 2 for a position element. A position hit overwrites a tracking
                    // hit, but either value stops the send.
                    case "BTN_All_Send":
                        for (int i = 0; i < Set_Data.trckng_kobetsu.Length; i++)
                        {
                            // Elements are compared with 256, so the check requires each element
                            // to be below 256 before Data_Send can run.
                            if (Set_Data.trckng_kobetsu[i] >= 256)
                            {
                                bCheck = 1;
                            }
                        }
                        for (int i = 0; i < Set_Data.scrn_pston_kobetsu.Length; i++)
                        {
                            if (Set_Data.scrn_pston_kobetsu[i] >= 256)
                            {
                                bCheck = 2;
                            }

                        }
                        if (bCheck == 1 || bCheck == 2)
                        {
                            bCheck = 0;
                            if (MessageBox.Show("トラッキングと画面位置シフトの解像度別調整値が未設定です。\n設定を受信するか設定ファイルを選択後、送信を行ってください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;

                            }
                        }
                        Data_Send();
                        break;
                    case "BTN_Set_File_Slt":
                        File_Select();
                        break;
                    case "BTN_Set_File_Save":
                        // Save uses both kinds of check. These loops set bCheck as send-all does,
                        // and the condition below adds the Set_Data selector ranges.
                        for (int i = 0; i < Set_Data.trckng_kobetsu.Length; i++)
                        {
                            if (Set_Data.trckng_kobetsu[i] >= 256)
                            {
                                bCheck = 1;
                            }
                        }
                        for (int i = 0; i < Set_Data.scrn_pston_kobetsu.Length; i++)
                        {
                            if (Set_Data.scrn_pston_kobetsu[i] >= 256)
                            {
                                bCheck = 2;
                            }

                        }
                        // Because bCheck joins the selector tests, a gap in either the arrays or
                        // the selectors shows the same message and skips File_Save.
                        if (Set_Data.btvideo_select >= 2 || Set_Data.btauto_scan >= 2 || Set_Data.btscaler_on >= 2 || Set_Data.btscaler_asp >= 3 || Set_Data.btvol_input >= 2 || Set_Data.btresolution >= 32 || Set_Data.btscaler >= 16 || Set_Data.btHDMI_edid_write >= 8 || Set_Data.btVGA_edid_write >= 8 || bCheck == 1 || bCheck == 2)
                        {
                            bCheck = 0;
                            if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                break;

                            }
                        }
                        File_Save();
                        break;
                    case "BTN_Set_Default":
                        // Default restore needs OK in the confirmation box. After Default_Set, the
                        // placeholder is removed from combos on every settings group, including
                        // the EDID and encoder/decoder combos, and only then is SetDataSet called.
                        if (MessageBox.Show("デフォルトの設定に戻します。よろしいですか？", "ISW-8082-3", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            Default_Set();
                            CMB_resolution.Items.Remove("No Data");
                            CMB_scaler.Items.Remove("No Data");
                            CMB_HDMI_edid_write.Items.Remove("No Data");
                            CMB_VGA_edid_write.Items.Remove("No Data");
                            CMB_Off.Items.Remove("No Data");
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
                            // The projector command combos are held in a two-dimensional array;
                            // GetLength(0) and GetLength(1) visit every row and column.
                            for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(0); i++)
                            {
                                for (int j = 0; j < CMB_PjCmd_Ary_Out.GetLength(1); j++)
                                {
                                    CMB_PjCmd_Ary_Out[i, j].Items.Remove("No Data");
                                }
                            }
                            CMB_Vol_Sel_1.Items.Remove("No Data");
                            CMB_Vol_Sel_2.Items.Remove("No Data");
                            CMB_Vol_Sel_3.Items.Remove("No Data");
                            CMB_Out_size.Items.Remove("No Data");
                            CMB_Out_size_adjust.Items.Remove("No Data");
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
                            CMB_S_NO_adjust.Items.Remove("No Data");
                            CMB_HDMI1_EDID.Items.Remove("No Data");
                            CMB_HDMI2_EDID.Items.Remove("No Data");
                            CMB_HDMI3_EDID.Items.Remove("No Data");
                            CMB_HDMI4_EDID.Items.Remove("No Data");
                            CMB_HDMI5_EDID.Items.Remove("No Data");
                            CMB_HDMI6_EDID.Items.Remove("No Data");
                            CMB_VGA1_EDID.Items.Remove("No Data");
                            CMB_VGA2_EDID.Items.Remove("No Data");
                            CMB_VGA3_EDID.Items.Remove("No Data");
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
                            CMB_Scl_size_adjust.Items.Remove("No Data");
                            SetDataSet();
                        }
                        break;
                }

            }
            catch (Exception)
            {

            }

        }
		#endregion
		#region 設定項目ボタン操作
		/// <summary>
		/// Handler for the setting toggle buttons. Each Name maps to one Set_Data flag, which is
		/// stepped to its next value, and SetDataSet follows whichever branch ran.
		/// </summary>
		private void BTN_SetDefault_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;
                switch (btn.Name)
                {
                    case "BTN_video_select":
                        // Two-state toggle: 0 becomes 1, and any other value becomes 0, including
                        // a value of 2 or more that the send check treats as unset. One click
                        // therefore always leaves 0 or 1.
                        if (Set_Data.btvideo_select == 0)
                        {
                            Set_Data.btvideo_select = 1;
                        }
                        else
                        {
                            if (Set_Data.btvideo_select == 1)
                            {
                                Set_Data.btvideo_select = 0;
                            }
                            else
                            {
                                Set_Data.btvideo_select = 0;
                            }
                        }
                        break;
                    case "BTN_auto_scan":
                        // The same 0/1 toggle; any value outside 0 and 1 resets to 0.
                        if (Set_Data.btauto_scan == 0)
                        {
                            Set_Data.btauto_scan = 1;
                        }
                        else
                        {
                            if (Set_Data.btauto_scan == 1)
                            {
                                Set_Data.btauto_scan = 0;
                            }
                            else
                            {
                                Set_Data.btauto_scan = 0;
                            }
                        }
                        break;
                    case "BTN_scaler_on":
                        // The scaler on/off flag follows the same rule, so a click turns an unset
                        // value into 0.
                        if (Set_Data.btscaler_on == 0)
                        {
                            Set_Data.btscaler_on = 1;
                        }
                        else
                        {
                            if (Set_Data.btscaler_on == 1)
                            {
                                Set_Data.btscaler_on = 0;
                            }
                            else
                            {
                                Set_Data.btscaler_on = 0;
                            }
                        }
                        break;
                    case "BTN_scaler_asp":
                        // Three-state cycle 0→1→2→0. Any value of 3 or more goes back to 0, which
                        // matches the btscaler_asp >= 3 unset test in the send check.
                        if (Set_Data.btscaler_asp == 0)
                        {
                            Set_Data.btscaler_asp = 1;
                        }
                        else
                        {
                            if (Set_Data.btscaler_asp == 1)
                            {
                                Set_Data.btscaler_asp = 2;
                            }
                            else
                            {
                                if (Set_Data.btscaler_asp == 2)
                                {
                                    Set_Data.btscaler_asp = 0;
                                }
                                else
                                {
                                    Set_Data.btscaler_asp = 0;
                                }
                            }
                        }
                        break;
                    case "BTN_vol_input":
                        // The audio input flag also toggles 0/1 and resets anything else to 0.
                        if (Set_Data.btvol_input == 0)
                        {
                            Set_Data.btvol_input = 1;
                        }
                        else
                        {
                            if (Set_Data.btvol_input == 1)
                            {
                                Set_Data.btvol_input = 0;
                            }
                            else
                            {
                                Set_Data.btvol_input = 0;
                            }
                        }
                        break;
                    case "BTN_eco_mode":
                        // Unlike the toggles above, eco_mode changes only between 0 and 1; any
                        // other value is left as it is.
                        if (Set_Data.bteco_mode == 0)
                        {
                            Set_Data.bteco_mode = 1;
                        }
                        else
                        {
                            if (Set_Data.bteco_mode == 1)
                            {
                                Set_Data.bteco_mode = 0;
                            }
                        }
                        break;
                    case "BTN_send_232c":
                        // btsend_232c also leaves values other than 0 and 1 untouched. Neither
                        // this flag nor bteco_mode is tested by the send or save checks.
                        if (Set_Data.btsend_232c == 0)
                        {
                            Set_Data.btsend_232c = 1;
                        }
                        else
                        {
                            if (Set_Data.btsend_232c == 1)
                            {
                                Set_Data.btsend_232c = 0;
                            }
                        }
                        break;
                }
                // Called for every button name, even one not listed. An exception in any earlier
                // step, including the cast, skips it silently.
                SetDataSet();
            }
            catch
            {

            }
		}
		#endregion

		#endregion

		#endregion
		#endregion

	}
}
