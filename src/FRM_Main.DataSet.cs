/*
 * Copies the in-memory settings onto the form, handles the parameter combo boxes, resets settings
 * to their first valid values, and loads or saves the four-line settings file. Each display step
 * colors a control by its code: 0 is light green, other valid codes are light red (a third level
 * is light orange), and codes at or above the "No Data" position are yellow, with buttons labelled
 * "No Data". DataSetAll is the single refresh path after a receive, a file load or a timeout. It
 * first strips the "No Data" items of the kind held in CMB_Erace. File loading runs each line
 * through the same decoders as serial replies, so a file line has the same hex layout as a reply.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ISW_8082_3Tool
{
    public partial class FRM_Main : Form
    {
        #region 画面表示
        /// <summary>
        /// エンコーダー/デコーダー設定ボタン状態反映
        /// </summary>
        private void EncDecDataSet()
        {
            // UserDataSet と同じく、途中で例外が出たら以降の表示は行わない
            try
            {
                // A value of 0 is green, 32 and above (the "No Data" index) is yellow, and 1–31 is
                // light red; for example, code 15 shows pink with "(15)1920x1080" selected.
                CMB_Out_size.SelectedIndex = ListIndex(CMB_Out_size, EncDec_Data.btOut_size);  // 出力解像度
                if (EncDec_Data.btOut_size == 0) CMB_Out_size.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btOut_size >= 0x20) CMB_Out_size.BackColor = Color.Yellow;
                else CMB_Out_size.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // Two-state buttons show label and color for 0 and 1; any other code, such as the
                // default 2, shows yellow "No Data".
                if (EncDec_Data.btOut_format == 0) // 出力フォーマット
                { BTN_Out_format.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Out_format.Text = "HDMI"; }
                else if (EncDec_Data.btOut_format == 1)
                { BTN_Out_format.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Out_format.Text = "DVI"; }
                else
                { BTN_Out_format.BackColor = Color.Yellow; BTN_Out_format.Text = "No Data"; }
                // HDCP type button: 0 and 1 map to the two types, and anything else shows as "No
                // Data".
                if (EncDec_Data.btHDCP_kind == 0) // HDCP種別
                { BTN_HDCP_kind.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_HDCP_kind.Text = "タイプ1"; }
                else if (EncDec_Data.btHDCP_kind == 1)
                { BTN_HDCP_kind.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_HDCP_kind.Text = "タイプ2"; }
                else
                { BTN_HDCP_kind.BackColor = Color.Yellow; BTN_HDCP_kind.Text = "No Data"; }
                // HDCP retry button: 0 is no retry, 1 is retry, and the default 2 is "No Data".
                if (EncDec_Data.btHDCP_retry == 0) // HDCPリトライ
                { BTN_HDCP_retry.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_HDCP_retry.Text = "しない"; }
                else if (EncDec_Data.btHDCP_retry == 1)
                { BTN_HDCP_retry.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_HDCP_retry.Text = "する"; }
                else
                { BTN_HDCP_retry.BackColor = Color.Yellow; BTN_HDCP_retry.Text = "No Data"; }
                // HDMI output button: 0 and 1 pick output 1 or 2.
                if (EncDec_Data.btHDMIOUT_SELECT == 0) // HDMI出力選択
                { BTN_HDMIOUT_SELECT.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_HDMIOUT_SELECT.Text = "出力1"; }
                else if (EncDec_Data.btHDMIOUT_SELECT == 1)
                { BTN_HDMIOUT_SELECT.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_HDMIOUT_SELECT.Text = "出力2"; }
                else
                { BTN_HDMIOUT_SELECT.BackColor = Color.Yellow; BTN_HDMIOUT_SELECT.Text = "No Data"; }
                // Scaler aspect button: 0 does not keep the aspect ratio, 1 keeps it.
                if (EncDec_Data.btScl_aspct == 0) // スケーラーアスペクト
                { BTN_Scl_aspct.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Scl_aspct.Text = "維持しない"; }
                else if (EncDec_Data.btScl_aspct == 1)
                { BTN_Scl_aspct.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Scl_aspct.Text = "維持する"; }
                else
                { BTN_Scl_aspct.BackColor = Color.Yellow; BTN_Scl_aspct.Text = "No Data"; }
                // Overscan buttons have three levels, so code 2 is the light orange "level 2", and
                // the default 3 is "No Data".
                if (EncDec_Data.btOver_scan[0] == 0) // オーバースキャン
                { BTN_Over_scan_1.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Over_scan_1.Text = "なし"; }
                else if (EncDec_Data.btOver_scan[0] == 1)
                { BTN_Over_scan_1.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Over_scan_1.Text = "レベル1"; }
                else if (EncDec_Data.btOver_scan[0] == 2)
                { BTN_Over_scan_1.BackColor = Color.FromArgb(0xFF, 0xE0, 0xC0); BTN_Over_scan_1.Text = "レベル2"; }
                else
                { BTN_Over_scan_1.BackColor = Color.Yellow; BTN_Over_scan_1.Text = "No Data"; }
                // The same mapping applied to overscan element 1 on the second button.
                if (EncDec_Data.btOver_scan[1] == 0)
                { BTN_Over_scan_2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Over_scan_2.Text = "なし"; }
                else if (EncDec_Data.btOver_scan[1] == 1)
                { BTN_Over_scan_2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Over_scan_2.Text = "レベル1"; }
                else if (EncDec_Data.btOver_scan[1] == 2)
                { BTN_Over_scan_2.BackColor = Color.FromArgb(0xFF, 0xE0, 0xC0); BTN_Over_scan_2.Text = "レベル2"; }
                else
                { BTN_Over_scan_2.BackColor = Color.Yellow; BTN_Over_scan_2.Text = "No Data"; }
                // The same mapping applied to overscan element 2 on the third button.
                if (EncDec_Data.btOver_scan[2] == 0)
                { BTN_Over_scan_3.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Over_scan_3.Text = "なし"; }
                else if (EncDec_Data.btOver_scan[2] == 1)
                { BTN_Over_scan_3.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Over_scan_3.Text = "レベル1"; }
                else if (EncDec_Data.btOver_scan[2] == 2)
                { BTN_Over_scan_3.BackColor = Color.FromArgb(0xFF, 0xE0, 0xC0); BTN_Over_scan_3.Text = "レベル2"; }
                else
                { BTN_Over_scan_3.BackColor = Color.Yellow; BTN_Over_scan_3.Text = "No Data"; }
                // HDCP switch for each HDMI input: array index i drives button i+1, and the
                // default 2 is "No Data".
                if (EncDec_Data.btHDCP_OnOff[0] == 0) // HDCP ON/OFF
                { BTN_HDCP_OnOff_1.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_HDCP_OnOff_1.Text = "OFF"; }
                else if (EncDec_Data.btHDCP_OnOff[0] == 1)
                { BTN_HDCP_OnOff_1.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_HDCP_OnOff_1.Text = "ON"; }
                else
                { BTN_HDCP_OnOff_1.BackColor = Color.Yellow; BTN_HDCP_OnOff_1.Text = "No Data"; }
                // Second HDMI input, array index 1.
                if (EncDec_Data.btHDCP_OnOff[1] == 0)
                { BTN_HDCP_OnOff_2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_HDCP_OnOff_2.Text = "OFF"; }
                else if (EncDec_Data.btHDCP_OnOff[1] == 1)
                { BTN_HDCP_OnOff_2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_HDCP_OnOff_2.Text = "ON"; }
                else
                { BTN_HDCP_OnOff_2.BackColor = Color.Yellow; BTN_HDCP_OnOff_2.Text = "No Data"; }
                // Third HDMI input, array index 2.
                if (EncDec_Data.btHDCP_OnOff[2] == 0)
                { BTN_HDCP_OnOff_3.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_HDCP_OnOff_3.Text = "OFF"; }
                else if (EncDec_Data.btHDCP_OnOff[2] == 1)
                { BTN_HDCP_OnOff_3.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_HDCP_OnOff_3.Text = "ON"; }
                else
                { BTN_HDCP_OnOff_3.BackColor = Color.Yellow; BTN_HDCP_OnOff_3.Text = "No Data"; }
                // Fourth HDMI input, array index 3.
                if (EncDec_Data.btHDCP_OnOff[3] == 0)
                { BTN_HDCP_OnOff_4.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_HDCP_OnOff_4.Text = "OFF"; }
                else if (EncDec_Data.btHDCP_OnOff[3] == 1)
                { BTN_HDCP_OnOff_4.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_HDCP_OnOff_4.Text = "ON"; }
                else
                { BTN_HDCP_OnOff_4.BackColor = Color.Yellow; BTN_HDCP_OnOff_4.Text = "No Data"; }
                // Fifth HDMI input, array index 4.
                if (EncDec_Data.btHDCP_OnOff[4] == 0)
                { BTN_HDCP_OnOff_5.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_HDCP_OnOff_5.Text = "OFF"; }
                else if (EncDec_Data.btHDCP_OnOff[4] == 1)
                { BTN_HDCP_OnOff_5.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_HDCP_OnOff_5.Text = "ON"; }
                else
                { BTN_HDCP_OnOff_5.BackColor = Color.Yellow; BTN_HDCP_OnOff_5.Text = "No Data"; }
                // Sixth HDMI input, array index 5.
                if (EncDec_Data.btHDCP_OnOff[5] == 0)
                { BTN_HDCP_OnOff_6.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_HDCP_OnOff_6.Text = "OFF"; }
                else if (EncDec_Data.btHDCP_OnOff[5] == 1)
                { BTN_HDCP_OnOff_6.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_HDCP_OnOff_6.Text = "ON"; }
                else
                { BTN_HDCP_OnOff_6.BackColor = Color.Yellow; BTN_HDCP_OnOff_6.Text = "No Data"; }
                // For the mask list the "No Data" code is 2, its default, so the yellow threshold
                // is 2 instead of 32.
                CMB_HDCP_mask.SelectedIndex = ListIndex(CMB_HDCP_mask, EncDec_Data.btHDCP_mask);  // HDCPマスク
                if (EncDec_Data.btHDCP_mask == 0) CMB_HDCP_mask.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btHDCP_mask >= 0x02) CMB_HDCP_mask.BackColor = Color.Yellow;
                else CMB_HDCP_mask.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // The audio output list has five entries before "No Data", hence the threshold of
                // 5.
                CMB_HDMI_av_out.SelectedIndex = ListIndex(CMB_HDMI_av_out, EncDec_Data.btHDMI_av_out);  // HDMI音声出力
                if (EncDec_Data.btHDMI_av_out == 0) CMB_HDMI_av_out.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btHDMI_av_out >= 0x05) CMB_HDMI_av_out.BackColor = Color.Yellow;
                else CMB_HDMI_av_out.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // Only column 0 of each btSDI_out row is shown by this method; 3 is both the
                // default and the yellow threshold.
                CMB_SDI_out1_1.SelectedIndex = ListIndex(CMB_SDI_out1_1, EncDec_Data.btSDI_out[0, 0]);  // SDI出力
                if (EncDec_Data.btSDI_out[0, 0] == 0) CMB_SDI_out1_1.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btSDI_out[0, 0] >= 0x03) CMB_SDI_out1_1.BackColor = Color.Yellow;
                else CMB_SDI_out1_1.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // Second row, column 0.
                CMB_SDI_out2_1.SelectedIndex = ListIndex(CMB_SDI_out2_1, EncDec_Data.btSDI_out[1, 0]);
                if (EncDec_Data.btSDI_out[1, 0] == 0) CMB_SDI_out2_1.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btSDI_out[1, 0] >= 0x03) CMB_SDI_out2_1.BackColor = Color.Yellow;
                else CMB_SDI_out2_1.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // LINE gain uses 3 as the "No Data" code.
                CMB_Line_gain1.SelectedIndex = ListIndex(CMB_Line_gain1, EncDec_Data.btLine_gain[0]);  // LINEゲイン
                if (EncDec_Data.btLine_gain[0] == 0) CMB_Line_gain1.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btLine_gain[0] >= 0x03) CMB_Line_gain1.BackColor = Color.Yellow;
                else CMB_Line_gain1.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // Second LINE gain entry.
                CMB_Line_gain2.SelectedIndex = ListIndex(CMB_Line_gain2, EncDec_Data.btLine_gain[1]);
                if (EncDec_Data.btLine_gain[1] == 0) CMB_Line_gain2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btLine_gain[1] >= 0x03) CMB_Line_gain2.BackColor = Color.Yellow;
                else CMB_Line_gain2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // SDI audio output uses 4 as the "No Data" code.
                CMB_btSDI_av_out1.SelectedIndex = ListIndex(CMB_btSDI_av_out1, EncDec_Data.btSDI_av_out[0]);  // SDI音声出力
                if (EncDec_Data.btSDI_av_out[0] == 0) CMB_btSDI_av_out1.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btSDI_av_out[0] >= 0x04) CMB_btSDI_av_out1.BackColor = Color.Yellow;
                else CMB_btSDI_av_out1.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // Second SDI audio entry.
                CMB_btSDI_av_out2.SelectedIndex = ListIndex(CMB_btSDI_av_out2, EncDec_Data.btSDI_av_out[1]);
                if (EncDec_Data.btSDI_av_out[1] == 0) CMB_btSDI_av_out2.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btSDI_av_out[1] >= 0x04) CMB_btSDI_av_out2.BackColor = Color.Yellow;
                else CMB_btSDI_av_out2.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // The no-signal color has four real codes, so 4 is yellow.
                CMB_Off_color.SelectedIndex = ListIndex(CMB_Off_color, EncDec_Data.btOff_color);  // 無信号時の色
                if (EncDec_Data.btOff_color == 0) CMB_Off_color.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btOff_color >= 0x04) CMB_Off_color.BackColor = Color.Yellow;
                else CMB_Off_color.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // EDID read time has six real codes, so 6 is "No Data".
                CMB_EDID_GetTime.SelectedIndex = ListIndex(CMB_EDID_GetTime, EncDec_Data.btEDID_GetTime);  // EDID取得時間
                if (EncDec_Data.btEDID_GetTime == 0) CMB_EDID_GetTime.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btEDID_GetTime >= 0x06) CMB_EDID_GetTime.BackColor = Color.Yellow;
                else CMB_EDID_GetTime.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // Fixed output format adjustment uses the same 0/1/other mapping as
                // BTN_Out_format.
                if (EncDec_Data.btOut_format_adjust == 0) // 出力ビデオフォーマット 固定調整
                { BTN_Out_format_adjust.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Out_format_adjust.Text = "HDMI"; }
                else if (EncDec_Data.btOut_format_adjust == 1)
                { BTN_Out_format_adjust.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Out_format_adjust.Text = "DVI"; }
                else
                { BTN_Out_format_adjust.BackColor = Color.Yellow; BTN_Out_format_adjust.Text = "No Data"; }
                // Fixed overscan adjustment has three levels, with 3 as "No Data".
                if (EncDec_Data.btOver_scan_adjust == 0) // オーバースキャン 固定調整
                { BTN_EncDec_OverScan_adjust.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_EncDec_OverScan_adjust.Text = "なし"; }
                else if (EncDec_Data.btOver_scan_adjust == 1)
                { BTN_EncDec_OverScan_adjust.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_EncDec_OverScan_adjust.Text = "レベル1"; }
                else if (EncDec_Data.btOver_scan_adjust == 2)
                { BTN_EncDec_OverScan_adjust.BackColor = Color.FromArgb(0xFF, 0xE0, 0xC0); BTN_EncDec_OverScan_adjust.Text = "レベル2"; }
                else
                { BTN_EncDec_OverScan_adjust.BackColor = Color.Yellow; BTN_EncDec_OverScan_adjust.Text = "No Data"; }
                // Scaler output selection adjustment: 0 is OFF, 1 is ON.
                if (EncDec_Data.btScl_out_adjust == 0) // スケーラ出力解像度選択 固定調整
                { BTN_Scl_out_adjust.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Scl_out_adjust.Text = "OFF"; }
                else if (EncDec_Data.btScl_out_adjust == 1)
                { BTN_Scl_out_adjust.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Scl_out_adjust.Text = "ON"; }
                else
                { BTN_Scl_out_adjust.BackColor = Color.Yellow; BTN_Scl_out_adjust.Text = "No Data"; }
                // Scaling adjustment: 0 is OFF, 1 is ON.
                if (EncDec_Data.btScling_adjust == 0) // スケーリング 固定調整
                { BTN_Scling_adjust.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Scling_adjust.Text = "OFF"; }
                else if (EncDec_Data.btScling_adjust == 1)
                { BTN_Scling_adjust.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Scling_adjust.Text = "ON"; }
                else
                { BTN_Scling_adjust.BackColor = Color.Yellow; BTN_Scling_adjust.Text = "No Data"; }
                // Scale aspect adjustment: 0 is OFF, 1 is ON.
                if (EncDec_Data.btScl_aspct_adjust == 0) // スケールアスペクト 固定調整
                { BTN_Scl_aspct_adjust.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Scl_aspct_adjust.Text = "OFF"; }
                else if (EncDec_Data.btScl_aspct_adjust == 1)
                { BTN_Scl_aspct_adjust.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Scl_aspct_adjust.Text = "ON"; }
                else
                { BTN_Scl_aspct_adjust.BackColor = Color.Yellow; BTN_Scl_aspct_adjust.Text = "No Data"; }
                // Automatic input size adjustment: 0 is OFF, 1 is ON.
                if (EncDec_Data.btAuto_input_size_adjust == 0) // 入力解像度自動追従 固定調整
                { BTN_Auto_input_size__adjust.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Auto_input_size__adjust.Text = "OFF"; }
                else if (EncDec_Data.btAuto_input_size_adjust == 1)
                { BTN_Auto_input_size__adjust.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Auto_input_size__adjust.Text = "ON"; }
                else
                { BTN_Auto_input_size__adjust.BackColor = Color.Yellow; BTN_Auto_input_size__adjust.Text = "No Data"; }
                // The same full 32-resolution list and threshold as CMB_Out_size.
                CMB_Out_size_adjust.SelectedIndex = ListIndex(CMB_Out_size_adjust, EncDec_Data.btOut_size_adjust);  // 出力解像度 固定調整
                if (EncDec_Data.btOut_size_adjust == 0) CMB_Out_size_adjust.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btOut_size_adjust >= 0x20) CMB_Out_size_adjust.BackColor = Color.Yellow;
                else CMB_Out_size_adjust.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // The encoder/decoder choice has two codes, so 2 is yellow.
                CMB_Slt_Input_adjust.SelectedIndex = ListIndex(CMB_Slt_Input_adjust, EncDec_Data.btSlt_Input_adjust);  // エンコーダ＆デコーダ選択 固定調整
                if (EncDec_Data.btSlt_Input_adjust == 0) CMB_Slt_Input_adjust.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btSlt_Input_adjust >= 0x02) CMB_Slt_Input_adjust.BackColor = Color.Yellow;
                else CMB_Slt_Input_adjust.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // The scaler list holds only 16 resolutions, so 0x10 (16) is its "No Data"
                // position.
                CMB_Scl_size_adjust.SelectedIndex = ListIndex(CMB_Scl_size_adjust, EncDec_Data.btScl_size_adjust);  // スケール解像度 固定調整
                if (EncDec_Data.btScl_size_adjust == 0) CMB_Scl_size_adjust.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btScl_size_adjust >= 0x10) CMB_Scl_size_adjust.BackColor = Color.Yellow;
                else CMB_Scl_size_adjust.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // The input resolution uses the full 32-entry list.
                CMB_S_NO_adjust.SelectedIndex = ListIndex(CMB_S_NO_adjust, EncDec_Data.btS_NO_adjust);  // 入力解像度 固定調整
                if (EncDec_Data.btS_NO_adjust == 0) CMB_S_NO_adjust.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EncDec_Data.btS_NO_adjust >= 0x20) CMB_S_NO_adjust.BackColor = Color.Yellow;
                else CMB_S_NO_adjust.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // Each level is capped at the control's Maximum because setting
                // NumericUpDown.Value out of range throws, which would drop into the catch and
                // skip the rest.
                NUD_VolumeM1.Value = Math.Min(EncDec_Data.btVol[0, 0], NUD_VolumeM1.Maximum); NUD_VolumeM2.Value = Math.Min(EncDec_Data.btVol[1, 0], NUD_VolumeM2.Maximum); NUD_VolumeM3.Value = Math.Min(EncDec_Data.btVol[2, 0], NUD_VolumeM3.Maximum);
                NUD_VolumeL1.Value = Math.Min(EncDec_Data.btVol[0, 1], NUD_VolumeL1.Maximum); NUD_VolumeL2.Value = Math.Min(EncDec_Data.btVol[1, 1], NUD_VolumeL2.Maximum);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// EDID設定状態反映
        /// </summary>
        private void EDIDDataSet()
        {
            // UserDataSet と同じく、途中で例外が出たら以降の表示は行わない
            try
            {
                // Array index i belongs to port HDMI-(i+1). Code 0x11 (17) is the default "No
                // Data" value, so 17 and above are yellow.
                CMB_HDMI1_EDID.SelectedIndex = ListIndex(CMB_HDMI1_EDID, EDID_Data.btEDID_sel[0]);  // HDMI-1 EDID
                if (EDID_Data.btEDID_sel[0] == 0) CMB_HDMI1_EDID.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EDID_Data.btEDID_sel[0] >= 0x11) CMB_HDMI1_EDID.BackColor = Color.Yellow;
                else CMB_HDMI1_EDID.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // HDMI-2 uses array index 1.
                CMB_HDMI2_EDID.SelectedIndex = ListIndex(CMB_HDMI2_EDID, EDID_Data.btEDID_sel[1]);  // HDMI-2 EDID
                if (EDID_Data.btEDID_sel[1] == 0) CMB_HDMI2_EDID.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EDID_Data.btEDID_sel[1] >= 0x11) CMB_HDMI2_EDID.BackColor = Color.Yellow;
                else CMB_HDMI2_EDID.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // HDMI-3 uses array index 2.
                CMB_HDMI3_EDID.SelectedIndex = ListIndex(CMB_HDMI3_EDID, EDID_Data.btEDID_sel[2]);  // HDMI-3 EDID
                if (EDID_Data.btEDID_sel[2] == 0) CMB_HDMI3_EDID.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EDID_Data.btEDID_sel[2] >= 0x11) CMB_HDMI3_EDID.BackColor = Color.Yellow;
                else CMB_HDMI3_EDID.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // HDMI-4 uses array index 3.
                CMB_HDMI4_EDID.SelectedIndex = ListIndex(CMB_HDMI4_EDID, EDID_Data.btEDID_sel[3]);  // HDMI-4 EDID
                if (EDID_Data.btEDID_sel[3] == 0) CMB_HDMI4_EDID.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EDID_Data.btEDID_sel[3] >= 0x11) CMB_HDMI4_EDID.BackColor = Color.Yellow;
                else CMB_HDMI4_EDID.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // HDMI-5 uses array index 4.
                CMB_HDMI5_EDID.SelectedIndex = ListIndex(CMB_HDMI5_EDID, EDID_Data.btEDID_sel[4]);  // HDMI-5 EDID
                if (EDID_Data.btEDID_sel[4] == 0) CMB_HDMI5_EDID.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EDID_Data.btEDID_sel[4] >= 0x11) CMB_HDMI5_EDID.BackColor = Color.Yellow;
                else CMB_HDMI5_EDID.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // HDMI-6 uses array index 5.
                CMB_HDMI6_EDID.SelectedIndex = ListIndex(CMB_HDMI6_EDID, EDID_Data.btEDID_sel[5]);  // HDMI-6 EDID
                if (EDID_Data.btEDID_sel[5] == 0) CMB_HDMI6_EDID.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (EDID_Data.btEDID_sel[5] >= 0x11) CMB_HDMI6_EDID.BackColor = Color.Yellow;
                else CMB_HDMI6_EDID.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// パラメーター設定ボタン状態反映
        /// </summary>
        private void SetDataSet()
        {
            // UserDataSet と同じく、途中で例外が出たら以降の表示は行わない
            try
            {
                // Parameter buttons follow the same pattern: 0 and 1 are real choices, and
                // anything else shows yellow "No Data".
                if (Set_Data.btvideo_select == 0) // 映像選択
                { BTN_video_select.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_video_select.Text = "入力1"; }
                else if (Set_Data.btvideo_select == 1)
                { BTN_video_select.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_video_select.Text = "入力2"; }
                else
                { BTN_video_select.BackColor = Color.Yellow; BTN_video_select.Text = "No Data"; }
                // Auto scan: 0 is off, 1 is on.
                if (Set_Data.btauto_scan == 0) // 自動スキャン
                { BTN_auto_scan.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_auto_scan.Text = "しない"; }
                else if (Set_Data.btauto_scan == 1)
                { BTN_auto_scan.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_auto_scan.Text = "する"; }
                else
                { BTN_auto_scan.BackColor = Color.Yellow; BTN_auto_scan.Text = "No Data"; }
                // Scaler: 0 is OFF, 1 is ON.
                if (Set_Data.btscaler_on == 0) // スケーラー
                { BTN_scaler_on.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_scaler_on.Text = "OFF"; }
                else if (Set_Data.btscaler_on == 1)
                { BTN_scaler_on.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_scaler_on.Text = "ON"; }
                else
                { BTN_scaler_on.BackColor = Color.Yellow; BTN_scaler_on.Text = "No Data"; }
                // Scaler aspect has three modes, so code 2 is light orange and 3 or more is "No
                // Data".
                if (Set_Data.btscaler_asp == 0) // スケーラーアスペクト
                { BTN_scaler_asp.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_scaler_asp.Text = "モード1"; }
                else if (Set_Data.btscaler_asp == 1)
                { BTN_scaler_asp.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_scaler_asp.Text = "モード2"; }
                else if (Set_Data.btscaler_asp == 2)
                { BTN_scaler_asp.BackColor = Color.FromArgb(0xFF, 0xE0, 0xC0); BTN_scaler_asp.Text = "モード3"; }
                else
                { BTN_scaler_asp.BackColor = Color.Yellow; BTN_scaler_asp.Text = "No Data"; }
                // Audio input: 0 and 1 pick input 1 or 2.
                if (Set_Data.btvol_input == 0) // 音量入力
                { BTN_vol_input.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_vol_input.Text = "入力1"; }
                else if (Set_Data.btvol_input == 1)
                { BTN_vol_input.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_vol_input.Text = "入力2"; }
                else
                { BTN_vol_input.BackColor = Color.Yellow; BTN_vol_input.Text = "No Data"; }
                // Eco mode: 0 is OFF, 1 is ON.
                if (Set_Data.bteco_mode == 0) // エコモード
                { BTN_eco_mode.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_eco_mode.Text = "OFF"; }
                else if (Set_Data.bteco_mode == 1)
                { BTN_eco_mode.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_eco_mode.Text = "ON"; }
                else
                { BTN_eco_mode.BackColor = Color.Yellow; BTN_eco_mode.Text = "No Data"; }
                // RS-232C transmit: 0 is off, 1 is on.
                if (Set_Data.btsend_232c == 0) // 232C送信
                { BTN_send_232c.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_send_232c.Text = "しない"; }
                else if (Set_Data.btsend_232c == 1)
                { BTN_send_232c.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_send_232c.Text = "する"; }
                else
                { BTN_send_232c.BackColor = Color.Yellow; BTN_send_232c.Text = "No Data"; }
                // Resolution uses the 32-entry list, so 32 and above is yellow.
                CMB_resolution.SelectedIndex = ListIndex(CMB_resolution, Set_Data.btresolution);  // 解像度
                if (Set_Data.btresolution == 0) CMB_resolution.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (Set_Data.btresolution >= 0x20) CMB_resolution.BackColor = Color.Yellow;
                else CMB_resolution.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // Scaler size uses the 16-entry list.
                CMB_scaler.SelectedIndex = ListIndex(CMB_scaler, Set_Data.btscaler);  // スケーラーサイズ
                if (Set_Data.btscaler == 0) CMB_scaler.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (Set_Data.btscaler >= 0x10) CMB_scaler.BackColor = Color.Yellow;
                else CMB_scaler.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // The EDID write lists have eight real codes, so 8 marks "No Data".
                CMB_HDMI_edid_write.SelectedIndex = ListIndex(CMB_HDMI_edid_write, Set_Data.btHDMI_edid_write);  // HDMI EDID書込み
                if (Set_Data.btHDMI_edid_write == 0) CMB_HDMI_edid_write.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (Set_Data.btHDMI_edid_write >= 0x08) CMB_HDMI_edid_write.BackColor = Color.Yellow;
                else CMB_HDMI_edid_write.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                // The same eight-code rule for VGA.
                CMB_VGA_edid_write.SelectedIndex = ListIndex(CMB_VGA_edid_write, Set_Data.btVGA_edid_write);  // VGA EDID書込み
                if (Set_Data.btVGA_edid_write == 0) CMB_VGA_edid_write.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
                else if (Set_Data.btVGA_edid_write >= 0x08) CMB_VGA_edid_write.BackColor = Color.Yellow;
                else CMB_VGA_edid_write.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// UserDataSet で表示しないユーザー設定の状態反映
        /// </summary>
        private void MenteDataSet()
        {
            // UserDataSet と同じく、途中で例外が出たら以降の表示は行わない
            try
            {
                // Each analog audio input IN4–IN6 is 0 for disabled, 1 for enabled.
                if (US_Data.btAna_oto_mode[0] == 0) // アナログ音声 IN4～6
                { BTN_Ana_oto_IN4.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Ana_oto_IN4.Text = "無効"; }
                else if (US_Data.btAna_oto_mode[0] == 1)
                { BTN_Ana_oto_IN4.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Ana_oto_IN4.Text = "有効"; }
                else
                { BTN_Ana_oto_IN4.BackColor = Color.Yellow; BTN_Ana_oto_IN4.Text = "No Data"; }
                // IN5, array index 1.
                if (US_Data.btAna_oto_mode[1] == 0)
                { BTN_Ana_oto_IN5.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Ana_oto_IN5.Text = "無効"; }
                else if (US_Data.btAna_oto_mode[1] == 1)
                { BTN_Ana_oto_IN5.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Ana_oto_IN5.Text = "有効"; }
                else
                { BTN_Ana_oto_IN5.BackColor = Color.Yellow; BTN_Ana_oto_IN5.Text = "No Data"; }
                // IN6, array index 2.
                if (US_Data.btAna_oto_mode[2] == 0)
                { BTN_Ana_oto_IN6.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Ana_oto_IN6.Text = "無効"; }
                else if (US_Data.btAna_oto_mode[2] == 1)
                { BTN_Ana_oto_IN6.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Ana_oto_IN6.Text = "有効"; }
                else
                { BTN_Ana_oto_IN6.BackColor = Color.Yellow; BTN_Ana_oto_IN6.Text = "No Data"; }
                // Only element [2,1] of btVol_ini is shown here: 0 means last memory, 1 means a
                // set value.
                if (US_Data.btVol_ini[2, 1] == 0) // 音量初期値LINE OUT-C
                { BTN_Vol_ini_LINE3.BackColor = Color.FromArgb(0xC0, 0xFF, 0xC0); BTN_Vol_ini_LINE3.Text = "ラストメモリー"; }
                else if (US_Data.btVol_ini[2, 1] == 1)
                { BTN_Vol_ini_LINE3.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0); BTN_Vol_ini_LINE3.Text = "指定値"; }
                else
                { BTN_Vol_ini_LINE3.BackColor = Color.Yellow; BTN_Vol_ini_LINE3.Text = "No Data"; }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 受信・ファイル読込の後の画面更新(DelSet)。CMB_Erace の種類の "No Data" を除いてから全タブを表示する。
        /// </summary>
        private void DataSetAll()
        {
            // "No Data" items are removed before the lists are selected, so each SelectedIndex
            // lands on a list without the stripped entry.
            EraceNoData(CMB_Erace);
            CMB_Erace = 0;
            UserDataSet();
            EncDecDataSet();
            EDIDDataSet();
            SetDataSet();
            // Stored version replies end in CR, which is trimmed for the labels.
            LBL_Version.Text = sVersion.TrimEnd('\r');
            LBL_FPGAVer.Text = sFPGAVer.TrimEnd('\r');
            LBL_KEYVer.Text = sKEYVer.TrimEnd('\r');
            LBL_Tra.Text = sTra;
            LBL_Scr.Text = sScr;
            LBL_SDI_H.Text = sSDI_H;
            LBL_SDI_V.Text = sSDI_V;
            LBL_GetFormat.Text = EncDec_Data.sGetFormat;
            LBL_GetResolution.Text = EncDec_Data.sGetResolution;
            LBL_Get1.Text = EncDec_Data.sGet1;
            LBL_Get2.Text = EncDec_Data.sGet2;
            LBL_Get3.Text = EncDec_Data.sGet3;
            LBL_Reso.Text = EncDec_Data.sReso;
            // The VGA selection is shown as its raw number.
            LBL_VGA_Select.Text = EncDec_Data.btVGA_Select.ToString();
            // EDID 送信が終わったら進捗を戻す
            if (EDID_Sending == 0)
            {
                // The progress bar goes back to zero only once no EDID send is in progress.
                PRG_EDID.Value = 0;
            }
        }

        /// <summary>
        /// 受信で値の入ったリストから "No Data" を除く。1:ユーザー・パラメーター 2:エンコーダー/デコーダー
        /// 3:固定調整の 3 リスト 4:EDID
        /// </summary>
        private void EraceNoData(int kind)
        {
            ComboBox[] cmbs;
            switch (kind)
            {
                case 1:
                    // Kind 1 flattens the 4×2 projector command array and adds the user and
                    // parameter lists.
                    cmbs = CMB_PjCmd_Ary_Out.Cast<ComboBox>().Concat(new ComboBox[] { CMB_Off, CMB_Out1, CMB_Out2, CMB_Out3, CMB_ContLAN1,
                        CMB_ContLAN2, CMB_ContLAN3, CMB_Lansu, CMB_Vol_Sel_1, CMB_Vol_Sel_2, CMB_Vol_Sel_3, CMB_Audio_out_ch, CMB_Off_Djgital,
                        CMB_Off_Analog, CMB_Off_SDI, CMB_resolution, CMB_scaler, CMB_HDMI_edid_write, CMB_VGA_edid_write }).ToArray();
                    break;
                case 2:
                    cmbs = new ComboBox[] { CMB_Out_size, CMB_Scl_size_HDMI1_Digtal, CMB_Scl_size_HDMI1_Sdi, CMB_Scl_size_HDMI2_Digtal,
                        CMB_Scl_size_HDMI2_Sdi, CMB_Scl_size_VGA1_Digtal, CMB_Scl_size_VGA1_Sdi, CMB_Scl_size_VGA2_Digtal, CMB_Scl_size_VGA2_Sdi,
                        CMB_Scl_size_VIDEO1_Digtal, CMB_Scl_size_VIDEO1_Sdi, CMB_Scl_size_VIDEO2_Digtal, CMB_Scl_size_VIDEO2_Sdi, CMB_Scl_size_SDI2,
                        CMB_S_NO_VGA1, CMB_S_NO_VGA2, CMB_HDCP_mask, CMB_HDMI_av_out, CMB_btSDI_av_out1, CMB_btSDI_av_out2, CMB_Line_gain1,
                        CMB_Line_gain2, CMB_SDI_out1_1, CMB_SDI_out1_2, CMB_SDI_out2_1, CMB_SDI_out2_2, CMB_Off_color, CMB_EDID_GetTime,
                        CMB_Slt_Input_adjust, CMB_Out_size_adjust, CMB_Scl_size_adjust, CMB_S_NO_adjust };
                    break;
                case 3:
                    // Kind 3 covers only the three fixed-adjust lists, which are also part of kind
                    // 2.
                    cmbs = new ComboBox[] { CMB_Out_size_adjust, CMB_Scl_size_adjust, CMB_S_NO_adjust };
                    break;
                case 4:
                    cmbs = new ComboBox[] { CMB_HDMI1_EDID, CMB_HDMI2_EDID, CMB_HDMI3_EDID, CMB_HDMI4_EDID, CMB_HDMI5_EDID, CMB_HDMI6_EDID,
                        CMB_VGA1_EDID, CMB_VGA2_EDID, CMB_VGA3_EDID };
                    break;
                default:
                    // Kind 0, the value DataSetAll normally passes, and any unknown kind do
                    // nothing.
                    return;
            }
            foreach (ComboBox cmb in cmbs)
            {
                // Remove does nothing when the item is absent, so repeated calls leave the list
                // unchanged.
                cmb.Items.Remove("No Data");
            }
        }

        /// <summary>
        /// 押されたボタン(BtnNow)の色を通常色に戻す。
        /// </summary>
        private void TMR_Light_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer stops itself after restoring the button color once.
            TMR_Light.Enabled = false;
            if (BtnNow != null)
            {
                BtnNow.BackColor = Color.DarkGray;
            }
        }

        private void CMB_Set_SelectionChangeCommitted(object sender, EventArgs e)//パラメーター選択
        {
            try
            {
                ComboBox CMB = (ComboBox)sender;
                // Dispatches on the sender's Name, so one handler serves the four parameter lists.
                switch (CMB.Name)
                {
                    case "CMB_resolution":
                        switch (CMB_resolution.SelectedIndex)
                        {
                            // The pattern-guarded case works as a plain if. When a real entry is
                            // picked, the trailing "No Data" item is removed, and the selected
                            // index stays the same because that item is last.
                            case int n when (CMB_resolution.SelectedIndex < 32):
                                CMB_resolution.Items.Remove("No Data");
                                break;
                        }
                        // The list index is stored directly as the device code. Picking "No Data"
                        // stores 32 and keeps the item.
                        Set_Data.btresolution = (byte)CMB_resolution.SelectedIndex;
                        break;
                    case "CMB_scaler":
                        switch (CMB_scaler.SelectedIndex)
                        {
                            case int n when (CMB_scaler.SelectedIndex < 16):
                                CMB_scaler.Items.Remove("No Data");
                                break;
                        }
                        Set_Data.btscaler = (byte)CMB_scaler.SelectedIndex;
                        break;
                    case "CMB_HDMI_edid_write":
                        switch (CMB_HDMI_edid_write.SelectedIndex)
                        {
                            case int n when (CMB_HDMI_edid_write.SelectedIndex < 8):
                                CMB_HDMI_edid_write.Items.Remove("No Data");
                                break;
                        }
                        Set_Data.btHDMI_edid_write = (byte)CMB_HDMI_edid_write.SelectedIndex;
                        break;
                    case "CMB_VGA_edid_write":
                        switch (CMB_VGA_edid_write.SelectedIndex)
                        {
                            case int n when (CMB_VGA_edid_write.SelectedIndex < 8):
                                CMB_VGA_edid_write.Items.Remove("No Data");
                                break;
                        }
                        Set_Data.btVGA_edid_write = (byte)CMB_VGA_edid_write.SelectedIndex;
                        break;
                }
                // Repaints the parameter tab so the list color follows the new code.
                SetDataSet();
            }
            catch
            {

            }
        }
        #endregion

        #region デフォルト
        /// <summary>
        /// データの byte 項目と byte 配列をすべて最初の有効値 0 にする。names を指定したときはその項目だけ。
        /// 画面表示用の前回値(Last…)と解像度別の調整値(int)はそのまま。
        /// </summary>
        private static void SetFirstValues(object data, params string[] names)
        {
            // Uses reflection over the object's public fields, so new byte fields are reset
            // automatically. Strings, string arrays such as sResoList, and int tables are skipped
            // because only byte, byte[] and byte[,] are handled.
            foreach (FieldInfo fi in data.GetType().GetFields())
            {
                // When names is given, only the named fields are reset. Fields starting with
                // "Last" are skipped even when named.
                if ((names.Length > 0 && Array.IndexOf(names, fi.Name) < 0) || fi.Name.StartsWith("Last"))
                {
                    continue;
                }
                if (fi.FieldType == typeof(byte))
                {
                    fi.SetValue(data, (byte)0);
                }
                else if (fi.FieldType == typeof(byte[]) || fi.FieldType == typeof(byte[,]))
                {
                    Array a = (Array)fi.GetValue(data);
                    // Clears the array in place without replacing it; for a 2-D array, Length
                    // counts every element.
                    Array.Clear(a, 0, a.Length);
                }
            }
        }

        private void Default_Usr()
        {
            SetFirstValues(US_Data);
        }

        private void Default_Mainte()
        {
            // Maintenance defaults reset only the projector commands, the audio output channel and
            // the off-wait array.
            SetFirstValues(US_Data, "btPj_cmd", "btAudio_out_ch", "btOff_wait");
        }

        private void Default_EncDec()
        {
            SetFirstValues(EncDec_Data);
        }

        private void Default_EDID()
        {
            SetFirstValues(EDID_Data);
        }

        private void Default_Set()
        {
            // Resets all four blocks. The EDID reset also sets btSel to 0, so later EDID sends
            // start at block 0.
            Default_Usr();
            Default_EncDec();
            Default_EDID();
            SetFirstValues(Set_Data);
        }
        #endregion

        #region 設定ファイル
        /// <summary>
        /// 設定ファイルを選んで読み込む。ファイルはユーザー、エンコーダー/デコーダー、EDID、パラメーターの
        /// 4 行で、各行は送受信と同じ 16 進データ(CR なし)。
        /// </summary>
        private void File_Select()
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = "設定ファイル選択";
                dlg.Filter = "設定ファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // A file with fewer than four lines throws on the missing index; lines decoded
                    // before that point are already applied when the failure message appears.
                    string[] lines = File.ReadAllLines(dlg.FileName);
                    // A CR is appended because Change2_1byte skips the last byte. Without it,
                    // "0102" would decode to 0x01 alone.
                    SetRcvData_USR(Change2_1byte(Encoding.ASCII.GetBytes(lines[0] + "\r")));
                    SetRcvData_EncDec(Change2_1byte(Encoding.ASCII.GetBytes(lines[1] + "\r")));
                    SetRcvData_EDID(Change2_1byte(Encoding.ASCII.GetBytes(lines[2] + "\r")));
                    SetRcvData_Set(Change2_1byte(Encoding.ASCII.GetBytes(lines[3] + "\r")));
                    // Every list now holds a loaded value, so "No Data" is removed from all four
                    // kinds.
                    for (int i = 1; i <= 4; i++)
                    {
                        EraceNoData(i);
                    }
                    DataSetAll();
                }
            }
            catch
            {
                MessageBox.Show("設定ファイルの読み込みに失敗しました", "ISW-8082-3", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 設定を 4 行の設定ファイルに保存する。解像度別の調整値は全件そろっているときだけ書く。
        /// </summary>
        private void File_Save()
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Title = "設定ファイル保存";
                dlg.Filter = "設定ファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The CR is trimmed because WriteAllLines adds its own line endings.
                    string sSet = CreateCommand_SetData().TrimEnd('\r');
                    if (Set_Data.trckng_kobetsu.Concat(Set_Data.scrn_pston_kobetsu).All(v => v < 256))
                    {
                        sSet += CreateCommand_Kobetsu();
                    }
                    // The EDID line is built directly from btEDID_sel, six bytes giving 12 hex
                    // digits.
                    File.WriteAllLines(dlg.FileName, new string[] { CreateCommand_USData().TrimEnd('\r'), CreateCommand_EncDecTData().TrimEnd('\r'),
                        ToHex(EDID_Data.btEDID_sel), sSet });
                }
            }
            catch
            {
                // Dialog errors and write failures both end here.
                MessageBox.Show("設定ファイルの保存に失敗しました", "ISW-8082-3", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
    }
}
