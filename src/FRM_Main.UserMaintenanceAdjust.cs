/*
 * Handles the maintenance screen's controls by copying each committed choice into one of two
 * in-memory settings records, US_Data or EncDec_Data, and then calling UserDataSet or
 * EncDecDataSet. Combo box handlers store the selected index as a byte, either directly or, for
 * some encoder/decoder lists, after mapping the item text through EncDec_Data.sResoList. Once a
 * choice below a per-control threshold is made, they also drop the "No Data" entry. Numeric
 * up-down handlers write volume values straight into the two-dimensional btVol arrays and call
 * neither Set method. Button handlers toggle or cycle encoder/decoder flags, restore defaults
 * after a confirmation, or pass status-bar clicks to the send, file select and file save routines.
 * Most handlers wrap their work in an empty catch, so an exception ends the handler silently and
 * keeps whatever fields were already written.
 */
using System;
using System.Collections.Generic;
 
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
 
namespace ISW_8082_3Tool
{
    public partial class FRM_Main : Form
    {
        /// <summary> 
        /// USER DATA
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CMB_User1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // One handler serves all of these user-data combo boxes, and the sender's Name picks
            // the US_Data field. A control whose name matches no case writes nothing, but
            // UserDataSet still runs afterwards.
            try {
                ComboBox cb = (ComboBox)sender;

                switch (cb.Name)
                {
                    case "CMB_Off":
                        // "No Data" is removed only when the chosen index is below the threshold
                        // (2 here). Choosing index 2 or above leaves the list as it is, and that
                        // index is still stored. Items.Remove does nothing when the item is
                        // already gone, so later selections pass through harmlessly.
                        if (CMB_Off.SelectedIndex < 2) {
                            CMB_Off.Items.Remove("No Data");
                        }
                        // The selected index itself is the stored setting code. Under default
                        // unchecked arithmetic, a SelectedIndex of -1 would be stored as 255.
                        US_Data.btOff = (byte)CMB_Off.SelectedIndex;
                        break;
                    case "CMB_Out1":
                        if (CMB_Out1.SelectedIndex < 8) {
                            CMB_Out1.Items.Remove("No Data");
                        }
                        // Out1, Out2 and Out3 fill slots 0, 1 and 2 of btPj_ctl_mode, and each
                        // uses a threshold of 8 for removing the placeholder.
                        US_Data.btPj_ctl_mode[0] = (byte)CMB_Out1.SelectedIndex;
                        break;
                    case "CMB_Out2":
                        if (CMB_Out2.SelectedIndex < 8) {
                            CMB_Out2.Items.Remove("No Data");
                        }
                        US_Data.btPj_ctl_mode[1] = (byte)CMB_Out2.SelectedIndex;
                        break;
                    case "CMB_Out3":
                        if (CMB_Out3.SelectedIndex < 8) {
                            CMB_Out3.Items.Remove("No Data");
                        }
                        US_Data.btPj_ctl_mode[2] = (byte)CMB_Out3.SelectedIndex;
                        break;
                    case "CMB_ContLAN1":
                        if (CMB_ContLAN1.SelectedIndex < 4) {
                            CMB_ContLAN1.Items.Remove("No Data");
                        }
                        // The three LAN control combos map to slots 0 to 2 of btLAN_ctl, with a
                        // placeholder threshold of 4.
                        US_Data.btLAN_ctl[0] = (byte)CMB_ContLAN1.SelectedIndex;
                        break;
                    case "CMB_ContLAN2":
                        if (CMB_ContLAN2.SelectedIndex < 4) {
                            CMB_ContLAN2.Items.Remove("No Data");
                        }
                        US_Data.btLAN_ctl[1] = (byte)CMB_ContLAN2.SelectedIndex;
                        break;
                    case "CMB_ContLAN3":
                        if (CMB_ContLAN3.SelectedIndex < 4) {
                            CMB_ContLAN3.Items.Remove("No Data");
                        }
                        US_Data.btLAN_ctl[2] = (byte)CMB_ContLAN3.SelectedIndex;
                        break;
                    case "CMB_Lansu":
                        if (CMB_Lansu.SelectedIndex < 4) {
                            CMB_Lansu.Items.Remove("No Data");
                        }
                        US_Data.btLansu = (byte)CMB_Lansu.SelectedIndex;
                        break;
                    // The initial channel combos have no placeholder step, so their index is
                    // stored exactly as selected.
                    case "CMB_Ini_ch":
                        US_Data.btIni_ch[0] = (byte)CMB_Ini_ch.SelectedIndex;
                        break;
                    case "CMB_Ini_ch2":
                        US_Data.btIni_ch[1] = (byte)CMB_Ini_ch2.SelectedIndex;
                        break;
                    case "CMB_Ini_ch3":
                        US_Data.btIni_ch[2] = (byte)CMB_Ini_ch3.SelectedIndex;
                        break;
                    case "CMB_Vol_Sel_1":
                        if (CMB_Vol_Sel_1.SelectedIndex < 9) {
                            CMB_Vol_Sel_1.Items.Remove("No Data");
                        }
                        // The volume-select combos use a threshold of 9 and fill btVol_sel slots 0
                        // to 2 in order.
                        US_Data.btVol_sel[0] = (byte)CMB_Vol_Sel_1.SelectedIndex;
                        break;
                    case "CMB_Vol_Sel_2":
                        if (CMB_Vol_Sel_2.SelectedIndex < 9) {
                            CMB_Vol_Sel_2.Items.Remove("No Data");
                        }
                        US_Data.btVol_sel[1] = (byte)CMB_Vol_Sel_2.SelectedIndex;
                        break;
                    case "CMB_Vol_Sel_3":
                        if (CMB_Vol_Sel_3.SelectedIndex < 9) {
                            CMB_Vol_Sel_3.Items.Remove("No Data");
                        }
                        US_Data.btVol_sel[2] = (byte)CMB_Vol_Sel_3.SelectedIndex;
                        break;
                    case "CMB_Audio_out_ch":
                        if (CMB_Audio_out_ch.SelectedIndex < 3) {
                            CMB_Audio_out_ch.Items.Remove("No Data");
                        }
                        // A single value with a threshold of 3, so only indices 0 to 2 clear the
                        // placeholder.
                        US_Data.btAudio_out_ch = (byte)CMB_Audio_out_ch.SelectedIndex;
                        break;
                    case "CMB_Off_Djgital":
                        if (CMB_Off_Djgital.SelectedIndex < 5) {
                            CMB_Off_Djgital.Items.Remove("No Data");
                        }
                        // The control name is used exactly as spelled. The digital and analog
                        // combos share the btOff_wait array in slots 0 and 1, both with threshold
                        // 5.
                        US_Data.btOff_wait[0] = (byte)CMB_Off_Djgital.SelectedIndex;
                        break;
                    case "CMB_Off_Analog":
                        if (CMB_Off_Analog.SelectedIndex < 5) {
                            CMB_Off_Analog.Items.Remove("No Data");
                        }
                        US_Data.btOff_wait[1] = (byte)CMB_Off_Analog.SelectedIndex;
                        break;
                }
                // This call sits inside the try, so an exception in any case above also skips it.
                UserDataSet();
            }
            catch {
            }
        }
        /// <summary> 
        /// USER DATA Volume MIC-L1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUD_Volume_ValueChanged(object sender, EventArgs e)
        {
            // Row index 0 to 2 is the line, and column 0 is MIC while column 1 is Line. The
            // decimal-to-byte cast drops any fraction and throws outside 0 to 255, so the
            // control's range has to stay within a byte. This handler has no try and calls no Set
            // method.
            US_Data.btVol[0, 0] = (byte)NUD_VolumeMain.Value;
        }
        /// <summary> 
        /// USER DATA Volume Line-L1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUD_VolumeLine_ValueChanged(object sender, EventArgs e)
        {
            // Line-L1 goes to column 1 of row 0. The byte range rule above applies here too.
            US_Data.btVol[0, 1] = (byte)NUD_VolumeLine.Value;
        }
        /// <summary> 
        /// USER DATA Volume MIC-L2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUD_VolumeMain2_ValueChanged(object sender, EventArgs e)
        {
            // MIC-L2 goes to column 0 of row 1.
            US_Data.btVol[1, 0] = (byte)NUD_VolumeMain2.Value;
        }
        /// <summary> 
        /// USER DATA Volume Line-L2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUD_VolumeLine2_ValueChanged(object sender, EventArgs e)
        {
            // Line-L2 goes to column 1 of row 1.
            US_Data.btVol[1, 1] = (byte)NUD_VolumeLine2.Value;
        }
        /// <summary> 
        /// USER DATA Volume MIC-L3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUD_VolumeMain3_ValueChanged(object sender, EventArgs e)
        {
            // MIC-L3 goes to column 0 of row 2.
            US_Data.btVol[2, 0] = (byte)NUD_VolumeMain3.Value;
        }
        /// <summary> 
        /// USER DATA Volume Line-L3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUD_VolumeLine3_ValueChanged(object sender, EventArgs e)
        {
            // Line-L3 goes to column 1 of row 2, completing the 3 by 2 user volume layout.
            US_Data.btVol[2, 1] = (byte)NUD_VolumeLine3.Value;
        }

        #region エンコデータEncDecDATA変更
        /// <summary>
        /// 音声MIXER2 MIC-L1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUD_VolumeM1_ValueChanged(object sender, EventArgs e)
        {
            // The encoder/decoder mixer uses the same layout of line row and MIC/Line column, but
            // stores into EncDec_Data.btVol, and nothing here calls EncDecDataSet.
            EncDec_Data.btVol[0, 0] = (byte)NUD_VolumeM1.Value;
        }

        /// <summary>
        /// 音声MIXER2 MIC-L2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUD_VolumeM2_ValueChanged(object sender, EventArgs e)
        {
            EncDec_Data.btVol[1, 0] = (byte)NUD_VolumeM2.Value;
        }

        /// <summary>
        /// 音声MIXER2 MIC-L3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUD_VolumeM3_ValueChanged(object sender, EventArgs e)
        {
            EncDec_Data.btVol[2, 0] = (byte)NUD_VolumeM3.Value;
        }

        /// <summary>
        /// 音声MIXER2 Line-L１
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUD_VolumeL1_ValueChanged(object sender, EventArgs e)
        {
            // Line-L1 goes to row 0, column 1. These mixer handlers set only two Line slots.
            EncDec_Data.btVol[0, 1] = (byte)NUD_VolumeL1.Value;
        }
        /// <summary>
        /// 音声MIXER2 Line-L2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUD_VolumeL2_ValueChanged(object sender, EventArgs e)
        {
            // Line-L2 goes to row 1, column 1.
            EncDec_Data.btVol[1, 1] = (byte)NUD_VolumeL2.Value;
        }
        #endregion
        /// <summary>
        /// PJCmd 設定 Out1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CMB_PJCmd_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                ComboBox cb = (ComboBox)sender;
                // In CMB_PjCmd_Ary_Out, dimension 0 is the output (row 0 here) and dimension 1 is
                // the command position. The loop finds the sender by reference and writes its
                // index to the same [0, i] cell of btPj_cmd.
                for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(1); i++)
                {
                    if (cb == CMB_PjCmd_Ary_Out[0, i])
                    {
                        // The placeholder is cleared when a command index below 7 is chosen.
                        if (CMB_PjCmd_Ary_Out[0, i].SelectedIndex < 7)
                        {
                            CMB_PjCmd_Ary_Out[0, i].Items.Remove("No Data");
                        }
                        US_Data.btPj_cmd[0, i] = (byte)cb.SelectedIndex;
                    }
                }
                // Runs even when the sender is not found in row 0, in which case no cell is
                // written.
                UserDataSet();
            }
            catch {
            }
        }
        /// <summary>
        /// PJCmd 設定 Out2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CMB_PJCmd_Out2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try {
                ComboBox cb = (ComboBox)sender;
                // Same scan as for Out1, restricted to row 1, and it writes btPj_cmd[1, i].
                for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(1); i++)
                {
                    if (cb == CMB_PjCmd_Ary_Out[1, i])
                    {
                        if (CMB_PjCmd_Ary_Out[1, i].SelectedIndex < 7)
                        {
                            CMB_PjCmd_Ary_Out[1, i].Items.Remove("No Data");
                        }
                        US_Data.btPj_cmd[1, i] = (byte)cb.SelectedIndex;
                    }
                }
                UserDataSet();
            }
            catch {
            }
        }
        /// <summary>
        /// PJCmd 設定 Out3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CMB_PJCmd_Out3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try {
                ComboBox cb = (ComboBox)sender;
                // Scans row 2 and writes btPj_cmd[2, i].
                for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(1); i++)
                {
                    if (cb == CMB_PjCmd_Ary_Out[2, i])
                    {
                        if (CMB_PjCmd_Ary_Out[2, i].SelectedIndex < 7)
                        {
                            CMB_PjCmd_Ary_Out[2, i].Items.Remove("No Data");
                        }
                        US_Data.btPj_cmd[2, i] = (byte)cb.SelectedIndex;
                    }
                }
                UserDataSet();
            }
            catch {
            }
        }
        /// <summary>
        /// PJCmd 設定 Out4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CMB_PJCmd_Out4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try {
                ComboBox cb = (ComboBox)sender;
                // Scans row 3, so the combo array must have at least four rows or the indexer
                // throws into the empty catch.
                for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(1); i++)
                {
                    if (cb == CMB_PjCmd_Ary_Out[3, i])
                    {
                        if (CMB_PjCmd_Ary_Out[3, i].SelectedIndex < 7)
                        {
                            CMB_PjCmd_Ary_Out[3, i].Items.Remove("No Data");
                        }
                        US_Data.btPj_cmd[3, i] = (byte)cb.SelectedIndex;
                    }
                }
                UserDataSet();
            }
            catch {
            }
        }
        /// <summary>
        /// Default 選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_Mente_Default_Click(object sender, EventArgs e)
        {
            try {
                // Only OK proceeds. Cancel leaves every record and list unchanged.
                DialogResult result = MessageBox.Show("デフォルトの設定に戻します。よろしいですか？", "ISW-8082-3",
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    // Defaults are applied first. The placeholder entries are then stripped so
                    // that no reset combo still offers "No Data".
                    Default_Mainte();
    
                    // Walks every row and column of the projector command combo grid, whatever its
                    // size.
                    for (int r = 0; r < CMB_PjCmd_Ary_Out.GetLength(0); r++)
                    {
                        for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(1); i++)
                        {
                            CMB_PjCmd_Ary_Out[r, i].Items.Remove("No Data");
                        }
                    }
                    
                    // These combos are named outright because they are not in the grid.
                    CMB_Audio_out_ch.Items.Remove("No Data");
                    CMB_Off_Djgital.Items.Remove("No Data");
                    CMB_Off_Analog.Items.Remove("No Data");
                    CMB_Off_SDI.Items.Remove("No Data");
                    
                    // Called only on the OK path, after defaults and list cleanup.
                    UserDataSet();
                }
            }
            catch {
            }
        }
        /// <summary>
        /// 送信・受信 選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_Mente_Click(object sender, EventArgs e)
        {
            // The cast is outside the try, so a sender that is not a Button throws out of the
            // handler. The only work done is the UserDataSet call.
            Button btn = (Button)sender;
            try {
                UserDataSet();
            }
            catch {
            }
        }

        #region エンコデータ変更
        /// <summary>
        /// EncDec データ変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_EncDecAdjust_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            try
            {
                // Each encoder/decoder adjustment button changes only its own flag, chosen by
                // control name.
                switch (btn.Name)
                {
                    case "BTN_Out_format_adjust":   //出力ビデオフォーマット 固定調整
                        // A two-state toggle: 0 becomes 1, and any other value, such as 1 or 7,
                        // becomes 0.
                        if (EncDec_Data.btOut_format_adjust == 0)
                        {
                            EncDec_Data.btOut_format_adjust = 1;
                        }
                        else
                        {
                            EncDec_Data.btOut_format_adjust = 0;
                        }
                        break;
                    case "BTN_EncDec_OverScan_adjust":  //オーバースキャン 固定調整
                        // A three-state cycle of 0 to 1 to 2 and back to 0. Any value above 2 also
                        // returns to 0.
                        if (EncDec_Data.btOver_scan_adjust == 0)
                        {
                            EncDec_Data.btOver_scan_adjust = 1;
                        }
                        else if (EncDec_Data.btOver_scan_adjust == 1)
                        {
                            EncDec_Data.btOver_scan_adjust = 2;
                        }
                        else
                        {
                            EncDec_Data.btOver_scan_adjust = 0;
                        }
                        break;
                    case "BTN_Scl_out_adjust":  //デコーダ スケーラ出力解像度選択 固定調整
                        // 0 and 1 swap. Any other value, for example 5, becomes 1, so an
                        // out-of-range value falls back to 1 and not to 0.
                        if (EncDec_Data.btScl_out_adjust == 0)
                        {
                            EncDec_Data.btScl_out_adjust = 1;
                        }
                        else if (EncDec_Data.btScl_out_adjust == 1)
                        {
                            EncDec_Data.btScl_out_adjust = 0;
                        }
                        else
                        {
                            EncDec_Data.btScl_out_adjust = 1;
                        }
                        break;
                    case "BTN_Scling_adjust":   //デコーダ スケーリング3度無 固定調整
                        // Same rule as the scaler output flag: 0 and 1 swap, and any other value
                        // becomes 1.
                        if (EncDec_Data.btScling_adjust == 0)
                        {
                            EncDec_Data.btScling_adjust = 1;
                        }
                        else if (EncDec_Data.btScling_adjust == 1)
                        {
                            EncDec_Data.btScling_adjust = 0;
                        }
                        else
                        {
                            EncDec_Data.btScling_adjust = 1;
                        }
                        break;
                    case "BTN_Scl_aspct_adjust":   //デコーダ スケールアスペクト比率4:3 固定調整
                        // A two-state toggle in which any nonzero value becomes 0.
                        if (EncDec_Data.btScl_aspct_adjust == 0)
                        {
                            EncDec_Data.btScl_aspct_adjust = 1;
                        }
                        else
                        {
                            EncDec_Data.btScl_aspct_adjust = 0;
                        }
                        break;
                    case "BTN_Auto_input_size__adjust": //入力サイズ設定 自動切替 固定調整
                        // A two-state toggle in which any nonzero value becomes 0.
                        if (EncDec_Data.btAuto_input_size_adjust == 0)
                        {
                            EncDec_Data.btAuto_input_size_adjust = 1;
                        }
                        else
                        {
                            EncDec_Data.btAuto_input_size_adjust = 0;
                        }
                        break;
                }
                // Runs after every click that reaches it, even when the button name matched no
                // case.
                EncDecDataSet();
            }
            catch {
            }
        }
        #endregion

        #region エンコデータ変更
        /// <summary>
        /// Returns the position of the first entry in sResoList that equals sItem exactly. An item
        /// that is not found, or a null list whose exception is caught, also yields 0. For example,
        /// an item equal to sResoList[9] gives 9, while a missing item gives 0, the same as a match
        /// at position 0.
        /// </summary>
        private int GetIndex_EncDecCmb(string sItem)
        {
            int rt = 0;
            try
            {
                for (int i = 0; i < EncDec_Data.sResoList.Length; i++)
                {
                    if (EncDec_Data.sResoList[i] == sItem)
                    {
                        rt = i;
                        break;
                    }
                }
            }
            catch { }
            return rt;
        }
        /// <summary>
        /// EncDec ComboBox データ変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CMB_EncDecAdjust_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                ComboBox cb = (ComboBox)sender;
                switch (cb.Name)
                {
                    // The output size combo stores some indices as they are. For the rest, it
                    // translates the item text into its sResoList position, so the combo order
                    // need not match sResoList.
                    case "CMB_Out_size_adjust":   //出力ビデオフォーマット 入力サイズ追従 固定調整
                        // The threshold 32 is also the value this case stores for its special last
                        // choice.
                        if (CMB_Out_size_adjust.SelectedIndex < 32)
                        {
                            CMB_Out_size_adjust.Items.Remove("No Data");
                        }
                        // Index 32 is stored as the literal 32, and the seven indices listed next
                        // are stored as their own index.
                        if (CMB_Out_size_adjust.SelectedIndex == 32)
                        {
                            EncDec_Data.btOut_size_adjust = 32;
                        }
                        else if ((CMB_Out_size_adjust.SelectedIndex == 1) ||
                            (CMB_Out_size_adjust.SelectedIndex == 18) ||
                            (CMB_Out_size_adjust.SelectedIndex == 19) ||
                            (CMB_Out_size_adjust.SelectedIndex == 21) ||
                            (CMB_Out_size_adjust.SelectedIndex == 28) ||
                            (CMB_Out_size_adjust.SelectedIndex == 29) ||
                            (CMB_Out_size_adjust.SelectedIndex == 31))
                        {
                            EncDec_Data.btOut_size_adjust = (byte)CMB_Out_size_adjust.SelectedIndex;
                        }
                        else
                        {
                            // Any other index is mapped by text. For example, if the item at combo
                            // index 5 appears at position 9 of sResoList, 9 is stored. A null
                            // SelectedItem throws here and skips EncDecDataSet.
                            EncDec_Data.btOut_size_adjust = (byte)GetIndex_EncDecCmb(CMB_Out_size_adjust.SelectedItem.ToString());
                        }
                        break;
                    // A plain index store with a placeholder threshold of 2.
                    case "CMB_Slt_Input_adjust":   //エンコーダ＆デコーダ 選択 固定調整
                        if (CMB_Slt_Input_adjust.SelectedIndex < 2)
                        {
                            CMB_Slt_Input_adjust.Items.Remove("No Data");
                        }
                        EncDec_Data.btSlt_Input_adjust = (byte)CMB_Slt_Input_adjust.SelectedIndex;
                        break;
                    // Index 16 is stored as 16 and index 1 as 1. Every other choice is mapped
                    // through sResoList by its text.
                    case "CMB_Scl_size_adjust":   //デコーダ スケール解像度 固定調整 
                        if (CMB_Scl_size_adjust.SelectedIndex < 16)
                        {
                            CMB_Scl_size_adjust.Items.Remove("No Data");
                        }
                        if (CMB_Scl_size_adjust.SelectedIndex == 16)
                        {
                            EncDec_Data.btScl_size_adjust = 16;
                        }
                        else if (CMB_Scl_size_adjust.SelectedIndex == 1)
                        {
                            EncDec_Data.btScl_size_adjust = (byte)CMB_Scl_size_adjust.SelectedIndex;
                        }
                        else
                        {
                            EncDec_Data.btScl_size_adjust = (byte)GetIndex_EncDecCmb(CMB_Scl_size_adjust.SelectedItem.ToString());
                        }
                        break;
                    // Index 32 is stored as 32 and index 25 as 25. The rest are mapped by text
                    // through the same resolution list, even though this setting is a destination
                    // number.
                    case "CMB_S_NO_adjust":   //IP情報 送信先 固定調整
                        if (CMB_S_NO_adjust.SelectedIndex < 32)
                        {
                            CMB_S_NO_adjust.Items.Remove("No Data");
                        }
                        if (CMB_S_NO_adjust.SelectedIndex == 32)
                        {
                            EncDec_Data.btS_NO_adjust = 32;
                        }
                        else if (CMB_S_NO_adjust.SelectedIndex == 25)
                        {
                            EncDec_Data.btS_NO_adjust = (byte)CMB_S_NO_adjust.SelectedIndex;
                        }
                        else
                        {
                            EncDec_Data.btS_NO_adjust = (byte)GetIndex_EncDecCmb(CMB_S_NO_adjust.SelectedItem.ToString());
                        }
                        break;
                }
                // Called only if no exception occurred before it in the chosen case.
                EncDecDataSet();
            }
            catch { }
        }
        #endregion
        #region USER DATA

        /// <summary>
        /// PJMulti 設定 Out2 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CMB_PJMulti_Out2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Works on row 1 of the same combo grid and btPj_cmd as the Out2 command handler, so
            // either handler can be attached to those combos with the same result.
            try
            {
                ComboBox cb = (ComboBox)sender;
                
                for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(1); i++)
                {
                    if (cb == CMB_PjCmd_Ary_Out[1, i])
                    {
                        if (CMB_PjCmd_Ary_Out[1, i].SelectedIndex < 7)
                        {
                            CMB_PjCmd_Ary_Out[1, i].Items.Remove("No Data");
                        }
                        US_Data.btPj_cmd[1, i] = (byte)cb.SelectedIndex;
                    }
                }                
                UserDataSet();
            }
            catch {
            }
        }
        /// <summary>
        /// PJMulti 設定 Out3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CMB_PJMulti_Out3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Row 2 of the grid, with the same threshold of 7 and the same write into btPj_cmd[2,
            // i].
            try {
                ComboBox cb = (ComboBox)sender;
                for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(1); i++)
                {
                    if (cb == CMB_PjCmd_Ary_Out[2, i])
                    {
                        if (CMB_PjCmd_Ary_Out[2, i].SelectedIndex < 7)
                        {
                            CMB_PjCmd_Ary_Out[2, i].Items.Remove("No Data");
                        }
                        US_Data.btPj_cmd[2, i] = (byte)cb.SelectedIndex;
                    }
                }
                UserDataSet();
            }
            catch {
            }
        }
        /// <summary>
        /// PJMulti 設定 Out4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CMB_PJMulti_Out4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Row 3 of the grid, with the same threshold of 7 and the same write into btPj_cmd[3,
            // i].
            try {
                ComboBox cb = (ComboBox)sender;
                for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(1); i++)
                {
                    if (cb == CMB_PjCmd_Ary_Out[3, i])
                    {
                        if (CMB_PjCmd_Ary_Out[3, i].SelectedIndex < 7)
                        {
                            CMB_PjCmd_Ary_Out[3, i].Items.Remove("No Data");
                        }
                        US_Data.btPj_cmd[3, i] = (byte)cb.SelectedIndex;
                    }
                }
                UserDataSet();
            }
            catch {
            }
        }
        #endregion
        #region  IMPORT INFORMRTION

        /// <summary>
        /// NowBtn is recorded before dispatch so that other code can tell which status-bar button
        /// was last pressed. The maintenance receive and send buttons deliberately do nothing here.
        /// </summary>
        private void MT_StatusBar_BTN_Click(object sender, EventArgs e)
        {
            // The cast and the NowBtn assignment happen outside the try, so they take effect even
            // if a dispatched call later throws.
            Button btn = (Button)sender;
            NowBtn = btn;
            string sName = btn.Name.ToString();
            try
            {
                switch (sName)
                {
                    //送受信部
                    case "BTN_Mente_Rcv":
                    case "BTN_Mente_Send":
                        break;
                    // Receive and send both call Data_Send without passing a direction, so any
                    // difference between them has to come from state such as NowBtn.
                    case "BTN_PJ_Rcv":
                    case "BTN_PJ_Send":
                        Data_Send();
                        break;

                    // Any exception from the file routines is caught below and discarded.
                    case "BTN_Mente_File_Slt":
                        //ファイル選択表示
                        File_Select();
                        break;
                    case "BTN_Mente_File_Save":
                        //選択ファイル保存
                        File_Save();
                        break;
                }

            }
            catch (Exception) { }
        }
        #endregion
    }
}
