namespace ISW_8082_3Tool
{
    partial class FRM_Main
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TAB_Main = new System.Windows.Forms.TabControl();
            this.PNL_Top = new System.Windows.Forms.FlowLayoutPanel();
            this.TAB_User = new System.Windows.Forms.TabPage();
            this.PNL_User_Status = new System.Windows.Forms.FlowLayoutPanel();
            this.PNL_User = new System.Windows.Forms.FlowLayoutPanel();
            this.TAB_Mente = new System.Windows.Forms.TabPage();
            this.PNL_Mente_Status = new System.Windows.Forms.FlowLayoutPanel();
            this.PNL_Mente = new System.Windows.Forms.FlowLayoutPanel();
            this.TAB_EncDec = new System.Windows.Forms.TabPage();
            this.PNL_EncDec_Status = new System.Windows.Forms.FlowLayoutPanel();
            this.PNL_EncDec = new System.Windows.Forms.FlowLayoutPanel();
            this.TAB_EDID = new System.Windows.Forms.TabPage();
            this.PNL_EDID_Status = new System.Windows.Forms.FlowLayoutPanel();
            this.PNL_EDID = new System.Windows.Forms.FlowLayoutPanel();
            this.TAB_Set = new System.Windows.Forms.TabPage();
            this.PNL_Set_Status = new System.Windows.Forms.FlowLayoutPanel();
            this.PNL_Set = new System.Windows.Forms.FlowLayoutPanel();
            this.BTN_Usr_Rcv = new System.Windows.Forms.Button();
            this.BTN_Usr_Send = new System.Windows.Forms.Button();
            this.BTN_File_Slt = new System.Windows.Forms.Button();
            this.BTN_File_Save = new System.Windows.Forms.Button();
            this.BTN_Default = new System.Windows.Forms.Button();
            this.BTN_Pj_use = new System.Windows.Forms.Button();
            this.CMB_Out1 = new System.Windows.Forms.ComboBox();
            this.CMB_Out2 = new System.Windows.Forms.ComboBox();
            this.CMB_Out3 = new System.Windows.Forms.ComboBox();
            this.CMB_ContLAN1 = new System.Windows.Forms.ComboBox();
            this.CMB_ContLAN2 = new System.Windows.Forms.ComboBox();
            this.CMB_ContLAN3 = new System.Windows.Forms.ComboBox();
            this.CMB_Lansu = new System.Windows.Forms.ComboBox();
            this.BTN_LAN_Kind = new System.Windows.Forms.Button();
            this.BTN_Sousa_mode = new System.Windows.Forms.Button();
            this.BTN_Standby = new System.Windows.Forms.Button();
            this.BTN_Power_link = new System.Windows.Forms.Button();
            this.BTN_Pwrcon_timing = new System.Windows.Forms.Button();
            this.BTN_Pj_off_mode = new System.Windows.Forms.Button();
            this.BTN_On_blink = new System.Windows.Forms.Button();
            this.BTN_Inchg_link = new System.Windows.Forms.Button();
            this.BTN_Option_link = new System.Windows.Forms.Button();
            this.BTN_Option_link2 = new System.Windows.Forms.Button();
            this.BTN_Key_lock = new System.Windows.Forms.Button();
            this.CMB_Off = new System.Windows.Forms.ComboBox();
            this.BTN_Last_mem = new System.Windows.Forms.Button();
            this.CMB_Ini_ch = new System.Windows.Forms.ComboBox();
            this.LBL_Ini_ch = new System.Windows.Forms.Label();
            this.BTN_Last_mem2 = new System.Windows.Forms.Button();
            this.CMB_Ini_ch2 = new System.Windows.Forms.ComboBox();
            this.LBL_Ini_ch2 = new System.Windows.Forms.Label();
            this.BTN_Last_mem3 = new System.Windows.Forms.Button();
            this.CMB_Ini_ch3 = new System.Windows.Forms.ComboBox();
            this.LBL_Ini_ch3 = new System.Windows.Forms.Label();
            this.BTN_Ext_power = new System.Windows.Forms.Button();
            this.BTN_Standby_led = new System.Windows.Forms.Button();
            this.BTN_All_vol_ei = new System.Windows.Forms.Button();
            this.BTN_Option_ctl1_00 = new System.Windows.Forms.Button();
            this.BTN_Option_ctl1_01 = new System.Windows.Forms.Button();
            this.BTN_Option_ctl1_02 = new System.Windows.Forms.Button();
            this.BTN_Option_ctl1_03 = new System.Windows.Forms.Button();
            this.BTN_Option_ctl1_04 = new System.Windows.Forms.Button();
            this.BTN_Option_ctl1_05 = new System.Windows.Forms.Button();
            this.BTN_Saisho_chg = new System.Windows.Forms.Button();
            this.BTN_Saisho_chg2 = new System.Windows.Forms.Button();
            this.BTN_Saisho_chg3 = new System.Windows.Forms.Button();
            this.BTN_Off_led = new System.Windows.Forms.Button();
            this.BTN_Enc_Lock = new System.Windows.Forms.Button();
            this.BTN_Enc_Lock2 = new System.Windows.Forms.Button();
            this.BTN_Enc_sel_ini = new System.Windows.Forms.Button();
            this.BTN_Enc_sel_ini2 = new System.Windows.Forms.Button();
            this.BTN_Vol_ini_MAIN = new System.Windows.Forms.Button();
            this.NUD_VolumeMain = new System.Windows.Forms.NumericUpDown();
            this.LBL_VolumeMain = new System.Windows.Forms.Label();
            this.BTN_Vol_ini_LINE = new System.Windows.Forms.Button();
            this.NUD_VolumeLine = new System.Windows.Forms.NumericUpDown();
            this.LBL_VolumeLine = new System.Windows.Forms.Label();
            this.BTN_Vol_ini_MAIN2 = new System.Windows.Forms.Button();
            this.NUD_VolumeMain2 = new System.Windows.Forms.NumericUpDown();
            this.LBL_VolumeMain2 = new System.Windows.Forms.Label();
            this.BTN_Vol_ini_LINE2 = new System.Windows.Forms.Button();
            this.NUD_VolumeLine2 = new System.Windows.Forms.NumericUpDown();
            this.LBL_VolumeLine2 = new System.Windows.Forms.Label();
            this.BTN_Vol_ini_MAIN3 = new System.Windows.Forms.Button();
            this.NUD_VolumeMain3 = new System.Windows.Forms.NumericUpDown();
            this.LBL_VolumeMain3 = new System.Windows.Forms.Label();
            this.BTN_Vol_ini_LINE3 = new System.Windows.Forms.Button();
            this.NUD_VolumeLine3 = new System.Windows.Forms.NumericUpDown();
            this.CMB_Vol_Sel_1 = new System.Windows.Forms.ComboBox();
            this.CMB_Vol_Sel_2 = new System.Windows.Forms.ComboBox();
            this.CMB_Vol_Sel_3 = new System.Windows.Forms.ComboBox();
            this.BTN_Ch_link = new System.Windows.Forms.Button();
            this.BTN_Power_dly = new System.Windows.Forms.Button();
            this.BTN_Pj_on_mode = new System.Windows.Forms.Button();
            this.BTN_Ana_oto_IN4 = new System.Windows.Forms.Button();
            this.BTN_Ana_oto_IN5 = new System.Windows.Forms.Button();
            this.BTN_Ana_oto_IN6 = new System.Windows.Forms.Button();
            this.BTN_Vol_mode = new System.Windows.Forms.Button();
            this.BTN_CB_key = new System.Windows.Forms.Button();
            this.BTN_Audio_out_sel = new System.Windows.Forms.Button();
            this.BTN_IN_chg_auto1 = new System.Windows.Forms.Button();
            this.BTN_IN_chg_auto2 = new System.Windows.Forms.Button();
            this.BTN_Auto_ch1 = new System.Windows.Forms.Button();
            this.BTN_Auto_ch2 = new System.Windows.Forms.Button();
            this.BTN_Auto_ch3 = new System.Windows.Forms.Button();
            this.BTN_Auto_ch4 = new System.Windows.Forms.Button();
            this.BTN_Auto_ch5 = new System.Windows.Forms.Button();
            this.BTN_Auto_ch6 = new System.Windows.Forms.Button();
            this.BTN_Auto_ch7 = new System.Windows.Forms.Button();
            this.BTN_Auto_ch8 = new System.Windows.Forms.Button();
            this.BTN_Log = new System.Windows.Forms.Button();
            this.BTN_Vol_main_ch_lock = new System.Windows.Forms.Button();
            this.BTN_Vol_main_ch = new System.Windows.Forms.Button();
            this.BTN_Vol_line_ch_lock = new System.Windows.Forms.Button();
            this.BTN_Vol_line_ch = new System.Windows.Forms.Button();
            this.BTN_Off_Set = new System.Windows.Forms.Button();
            this.BTN_Mente_Rcv = new System.Windows.Forms.Button();
            this.BTN_Mente_Send = new System.Windows.Forms.Button();
            this.BTN_Mente_File_Slt = new System.Windows.Forms.Button();
            this.BTN_Mente_File_Save = new System.Windows.Forms.Button();
            this.BTN_Mente_Default = new System.Windows.Forms.Button();
            this.CMB_PJNum = new System.Windows.Forms.ComboBox();
            this.BTN_PJ_Rcv = new System.Windows.Forms.Button();
            this.BTN_PJ_Send = new System.Windows.Forms.Button();
            this.CMB_PJCmd_Out1_1 = new System.Windows.Forms.ComboBox();
            this.CMB_PJCmd_Out1_2 = new System.Windows.Forms.ComboBox();
            this.CMB_PJCmd_Out2_1 = new System.Windows.Forms.ComboBox();
            this.CMB_PJCmd_Out2_2 = new System.Windows.Forms.ComboBox();
            this.CMB_PJCmd_Out3_1 = new System.Windows.Forms.ComboBox();
            this.CMB_PJCmd_Out3_2 = new System.Windows.Forms.ComboBox();
            this.CMB_PJCmd_Out4_1 = new System.Windows.Forms.ComboBox();
            this.CMB_PJCmd_Out4_2 = new System.Windows.Forms.ComboBox();
            this.CMB_Audio_out_ch = new System.Windows.Forms.ComboBox();
            this.CMB_Off_Djgital = new System.Windows.Forms.ComboBox();
            this.CMB_Off_Analog = new System.Windows.Forms.ComboBox();
            this.CMB_Off_SDI = new System.Windows.Forms.ComboBox();
            this.BTN_EncDec_AllRcv = new System.Windows.Forms.Button();
            this.BTN_EncDec_AllSend = new System.Windows.Forms.Button();
            this.BTN_EncDec_File_Slt = new System.Windows.Forms.Button();
            this.BTN_EncDec_File_Save = new System.Windows.Forms.Button();
            this.BTN_EncDec_Default = new System.Windows.Forms.Button();
            this.CMB_Out_size = new System.Windows.Forms.ComboBox();
            this.BTN_Out_format = new System.Windows.Forms.Button();
            this.BTN_HDCP_kind = new System.Windows.Forms.Button();
            this.BTN_HDCP_retry = new System.Windows.Forms.Button();
            this.BTN_HDMIOUT_SELECT = new System.Windows.Forms.Button();
            this.BTN_Scl_aspct = new System.Windows.Forms.Button();
            this.BTN_Over_scan_1 = new System.Windows.Forms.Button();
            this.BTN_Over_scan_2 = new System.Windows.Forms.Button();
            this.BTN_Over_scan_3 = new System.Windows.Forms.Button();
            this.BTN_HDCP_OnOff_1 = new System.Windows.Forms.Button();
            this.BTN_HDCP_OnOff_2 = new System.Windows.Forms.Button();
            this.BTN_HDCP_OnOff_3 = new System.Windows.Forms.Button();
            this.BTN_HDCP_OnOff_4 = new System.Windows.Forms.Button();
            this.BTN_HDCP_OnOff_5 = new System.Windows.Forms.Button();
            this.BTN_HDCP_OnOff_6 = new System.Windows.Forms.Button();
            this.CMB_HDCP_mask = new System.Windows.Forms.ComboBox();
            this.CMB_HDMI_av_out = new System.Windows.Forms.ComboBox();
            this.CMB_SDI_out1_1 = new System.Windows.Forms.ComboBox();
            this.CMB_SDI_out2_1 = new System.Windows.Forms.ComboBox();
            this.CMB_Line_gain1 = new System.Windows.Forms.ComboBox();
            this.CMB_Line_gain2 = new System.Windows.Forms.ComboBox();
            this.CMB_btSDI_av_out1 = new System.Windows.Forms.ComboBox();
            this.CMB_btSDI_av_out2 = new System.Windows.Forms.ComboBox();
            this.CMB_Off_color = new System.Windows.Forms.ComboBox();
            this.CMB_EDID_GetTime = new System.Windows.Forms.ComboBox();
            this.CMB_SDI_out1_2 = new System.Windows.Forms.ComboBox();
            this.CMB_SDI_out2_2 = new System.Windows.Forms.ComboBox();
            this.CMB_Scl_size_HDMI1_Digtal = new System.Windows.Forms.ComboBox();
            this.CMB_Scl_size_HDMI1_Sdi = new System.Windows.Forms.ComboBox();
            this.CMB_Scl_size_HDMI2_Digtal = new System.Windows.Forms.ComboBox();
            this.CMB_Scl_size_HDMI2_Sdi = new System.Windows.Forms.ComboBox();
            this.CMB_Scl_size_VGA1_Digtal = new System.Windows.Forms.ComboBox();
            this.CMB_Scl_size_VGA1_Sdi = new System.Windows.Forms.ComboBox();
            this.CMB_Scl_size_VGA2_Digtal = new System.Windows.Forms.ComboBox();
            this.CMB_Scl_size_VGA2_Sdi = new System.Windows.Forms.ComboBox();
            this.CMB_Scl_size_VIDEO1_Digtal = new System.Windows.Forms.ComboBox();
            this.CMB_Scl_size_VIDEO1_Sdi = new System.Windows.Forms.ComboBox();
            this.CMB_Scl_size_VIDEO2_Digtal = new System.Windows.Forms.ComboBox();
            this.CMB_Scl_size_VIDEO2_Sdi = new System.Windows.Forms.ComboBox();
            this.CMB_Scl_size_SDI2 = new System.Windows.Forms.ComboBox();
            this.CMB_S_NO_VGA1 = new System.Windows.Forms.ComboBox();
            this.CMB_S_NO_VGA2 = new System.Windows.Forms.ComboBox();
            this.BTN_Out_format_adjust = new System.Windows.Forms.Button();
            this.BTN_EncDec_OutKindSend = new System.Windows.Forms.Button();
            this.BTN_EncDec_OutKindRcv = new System.Windows.Forms.Button();
            this.CMB_Out_size_adjust = new System.Windows.Forms.ComboBox();
            this.BTN_EncDec_OutResoSend = new System.Windows.Forms.Button();
            this.BTN_EncDec_OutResoRcv = new System.Windows.Forms.Button();
            this.BTN_EncDec_OverScan_adjust = new System.Windows.Forms.Button();
            this.BTN_EncDec_OverScanSend = new System.Windows.Forms.Button();
            this.BTN_EncDec_OverScanRcv = new System.Windows.Forms.Button();
            this.BTN_Scling_adjust = new System.Windows.Forms.Button();
            this.BTN_EncDec_SclAdjustSend = new System.Windows.Forms.Button();
            this.BTN_EncDec_SclAdjustRcv = new System.Windows.Forms.Button();
            this.CMB_Scl_size_adjust = new System.Windows.Forms.ComboBox();
            this.BTN_EncDec_SclSizeSend = new System.Windows.Forms.Button();
            this.BTN_EncDec_SclSizeRcv = new System.Windows.Forms.Button();
            this.BTN_Scl_aspct_adjust = new System.Windows.Forms.Button();
            this.BTN_EncDec_SclAspctSend = new System.Windows.Forms.Button();
            this.BTN_EncDec_SclAspctRcv = new System.Windows.Forms.Button();
            this.BTN_Auto_input_size__adjust = new System.Windows.Forms.Button();
            this.BTN_EncDec_InputAutoSend = new System.Windows.Forms.Button();
            this.BTN_EncDec_InputAutoRcv = new System.Windows.Forms.Button();
            this.CMB_S_NO_adjust = new System.Windows.Forms.ComboBox();
            this.BTN_EncDec_InputResoSend = new System.Windows.Forms.Button();
            this.BTN_EncDec_InputResoRcv = new System.Windows.Forms.Button();
            this.BTN_Scl_out_adjust = new System.Windows.Forms.Button();
            this.CMB_Slt_Input_adjust = new System.Windows.Forms.ComboBox();
            this.LBL_GetFormat = new System.Windows.Forms.Label();
            this.LBL_GetResolution = new System.Windows.Forms.Label();
            this.LBL_Get1 = new System.Windows.Forms.Label();
            this.LBL_Get2 = new System.Windows.Forms.Label();
            this.LBL_Get3 = new System.Windows.Forms.Label();
            this.BTN_GetResolution = new System.Windows.Forms.Button();
            this.LBL_Reso = new System.Windows.Forms.Label();
            this.BTN_EncDec_InputScanRcv = new System.Windows.Forms.Button();
            this.LBL_VGA_Select = new System.Windows.Forms.Label();
            this.BTN_EncDec_GetStats = new System.Windows.Forms.Button();
            this.BTN_Ver_Rcv = new System.Windows.Forms.Button();
            this.BTN_HShift_Left = new System.Windows.Forms.Button();
            this.BTN_HShift_Default = new System.Windows.Forms.Button();
            this.BTN_HShift_Right = new System.Windows.Forms.Button();
            this.BTN_Phase_Minus = new System.Windows.Forms.Button();
            this.BTN_Phase_Default = new System.Windows.Forms.Button();
            this.BTN_Phase_Plus = new System.Windows.Forms.Button();
            this.NUD_VolumeM1 = new System.Windows.Forms.NumericUpDown();
            this.BTN_EncDec_VolM1Send = new System.Windows.Forms.Button();
            this.BTN_EncDec_VolRcv = new System.Windows.Forms.Button();
            this.NUD_VolumeM2 = new System.Windows.Forms.NumericUpDown();
            this.BTN_EncDec_VolM2Send = new System.Windows.Forms.Button();
            this.NUD_VolumeM3 = new System.Windows.Forms.NumericUpDown();
            this.BTN_EncDec_VolM3Send = new System.Windows.Forms.Button();
            this.NUD_VolumeL1 = new System.Windows.Forms.NumericUpDown();
            this.BTN_EncDec_VolL1Send = new System.Windows.Forms.Button();
            this.NUD_VolumeL2 = new System.Windows.Forms.NumericUpDown();
            this.BTN_EncDec_VolL2Send = new System.Windows.Forms.Button();
            this.BTN_EDID_Rcv = new System.Windows.Forms.Button();
            this.BTN_EDID_Send = new System.Windows.Forms.Button();
            this.BTN_EDID_File_Slt = new System.Windows.Forms.Button();
            this.BTN_EDID_File_Save = new System.Windows.Forms.Button();
            this.BTN_EDID_Default = new System.Windows.Forms.Button();
            this.PRG_EDID = new System.Windows.Forms.ProgressBar();
            this.CMB_HDMI1_EDID = new System.Windows.Forms.ComboBox();
            this.CMB_HDMI2_EDID = new System.Windows.Forms.ComboBox();
            this.CMB_HDMI3_EDID = new System.Windows.Forms.ComboBox();
            this.CMB_HDMI4_EDID = new System.Windows.Forms.ComboBox();
            this.CMB_HDMI5_EDID = new System.Windows.Forms.ComboBox();
            this.CMB_HDMI6_EDID = new System.Windows.Forms.ComboBox();
            this.CMB_VGA1_EDID = new System.Windows.Forms.ComboBox();
            this.CMB_VGA2_EDID = new System.Windows.Forms.ComboBox();
            this.CMB_VGA3_EDID = new System.Windows.Forms.ComboBox();
            this.BTN_Set_Rcv = new System.Windows.Forms.Button();
            this.BTN_Set_Send = new System.Windows.Forms.Button();
            this.BTN_All_Send = new System.Windows.Forms.Button();
            this.BTN_Set_File_Slt = new System.Windows.Forms.Button();
            this.BTN_Set_File_Save = new System.Windows.Forms.Button();
            this.BTN_Set_Default = new System.Windows.Forms.Button();
            this.BTN_video_select = new System.Windows.Forms.Button();
            this.BTN_auto_scan = new System.Windows.Forms.Button();
            this.BTN_scaler_on = new System.Windows.Forms.Button();
            this.BTN_scaler_asp = new System.Windows.Forms.Button();
            this.BTN_vol_input = new System.Windows.Forms.Button();
            this.BTN_eco_mode = new System.Windows.Forms.Button();
            this.BTN_send_232c = new System.Windows.Forms.Button();
            this.CMB_resolution = new System.Windows.Forms.ComboBox();
            this.CMB_scaler = new System.Windows.Forms.ComboBox();
            this.CMB_HDMI_edid_write = new System.Windows.Forms.ComboBox();
            this.CMB_VGA_edid_write = new System.Windows.Forms.ComboBox();
            this.LBL_SDI_H = new System.Windows.Forms.Label();
            this.LBL_SDI_V = new System.Windows.Forms.Label();
            this.BTN_tracking_Down = new System.Windows.Forms.Button();
            this.BTN_tracking_Default = new System.Windows.Forms.Button();
            this.BTN_tracking_Up = new System.Windows.Forms.Button();
            this.LBL_Tra = new System.Windows.Forms.Label();
            this.BTN_screen_position_L = new System.Windows.Forms.Button();
            this.BTN_screen_position_Default = new System.Windows.Forms.Button();
            this.BTN_screen_position_R = new System.Windows.Forms.Button();
            this.LBL_Scr = new System.Windows.Forms.Label();
            this.CMB_ComPort = new System.Windows.Forms.ComboBox();
            this.LBL_Version = new System.Windows.Forms.Label();
            this.LBL_FPGAVerCap = new System.Windows.Forms.Label();
            this.LBL_FPGAVer = new System.Windows.Forms.Label();
            this.LBL_KEYVerCap = new System.Windows.Forms.Label();
            this.LBL_KEYVer = new System.Windows.Forms.Label();
            this.TMR_Light = new System.Windows.Forms.Timer(this.components);
            this.TMR_ConnectError = new System.Windows.Forms.Timer(this.components);
            this.TAB_Main.SuspendLayout();
            this.SuspendLayout();
            this.BTN_Usr_Rcv.Name = "BTN_Usr_Rcv";
            this.BTN_Usr_Rcv.Size = new System.Drawing.Size(110, 26);
            this.BTN_Usr_Rcv.Text = "受信";
            this.BTN_Usr_Rcv.Click += new System.EventHandler(this.US_StatusBar_BTN_Click);
            this.BTN_Usr_Send.Name = "BTN_Usr_Send";
            this.BTN_Usr_Send.Size = new System.Drawing.Size(110, 26);
            this.BTN_Usr_Send.Text = "送信";
            this.BTN_Usr_Send.Click += new System.EventHandler(this.US_StatusBar_BTN_Click);
            this.BTN_File_Slt.Name = "BTN_File_Slt";
            this.BTN_File_Slt.Size = new System.Drawing.Size(110, 26);
            this.BTN_File_Slt.Text = "ファイル選択";
            this.BTN_File_Slt.Click += new System.EventHandler(this.US_StatusBar_BTN_Click);
            this.BTN_File_Save.Name = "BTN_File_Save";
            this.BTN_File_Save.Size = new System.Drawing.Size(110, 26);
            this.BTN_File_Save.Text = "ファイル保存";
            this.BTN_File_Save.Click += new System.EventHandler(this.US_StatusBar_BTN_Click);
            this.BTN_Default.Name = "BTN_Default";
            this.BTN_Default.Size = new System.Drawing.Size(110, 26);
            this.BTN_Default.Text = "デフォルト";
            this.BTN_Default.Click += new System.EventHandler(this.US_StatusBar_BTN_Click);
            this.BTN_Pj_use.Name = "BTN_Pj_use";
            this.BTN_Pj_use.Size = new System.Drawing.Size(150, 26);
            this.BTN_Pj_use.Click += new System.EventHandler(this.BTN_User1_Click);
            this.CMB_Out1.Name = "CMB_Out1";
            this.CMB_Out1.Size = new System.Drawing.Size(150, 26);
            this.CMB_Out1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Out1.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "No Data"});
            this.CMB_Out1.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.CMB_Out2.Name = "CMB_Out2";
            this.CMB_Out2.Size = new System.Drawing.Size(150, 26);
            this.CMB_Out2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Out2.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "No Data"});
            this.CMB_Out2.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.CMB_Out3.Name = "CMB_Out3";
            this.CMB_Out3.Size = new System.Drawing.Size(150, 26);
            this.CMB_Out3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Out3.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "No Data"});
            this.CMB_Out3.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.CMB_ContLAN1.Name = "CMB_ContLAN1";
            this.CMB_ContLAN1.Size = new System.Drawing.Size(150, 26);
            this.CMB_ContLAN1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_ContLAN1.Items.AddRange(new object[] {
            "1", "2", "3", "4", "No Data"});
            this.CMB_ContLAN1.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.CMB_ContLAN2.Name = "CMB_ContLAN2";
            this.CMB_ContLAN2.Size = new System.Drawing.Size(150, 26);
            this.CMB_ContLAN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_ContLAN2.Items.AddRange(new object[] {
            "1", "2", "3", "4", "No Data"});
            this.CMB_ContLAN2.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.CMB_ContLAN3.Name = "CMB_ContLAN3";
            this.CMB_ContLAN3.Size = new System.Drawing.Size(150, 26);
            this.CMB_ContLAN3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_ContLAN3.Items.AddRange(new object[] {
            "1", "2", "3", "4", "No Data"});
            this.CMB_ContLAN3.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.CMB_Lansu.Name = "CMB_Lansu";
            this.CMB_Lansu.Size = new System.Drawing.Size(150, 26);
            this.CMB_Lansu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Lansu.Items.AddRange(new object[] {
            "1", "2", "3", "4", "No Data"});
            this.CMB_Lansu.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.BTN_LAN_Kind.Name = "BTN_LAN_Kind";
            this.BTN_LAN_Kind.Size = new System.Drawing.Size(150, 26);
            this.BTN_LAN_Kind.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Sousa_mode.Name = "BTN_Sousa_mode";
            this.BTN_Sousa_mode.Size = new System.Drawing.Size(150, 26);
            this.BTN_Sousa_mode.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Standby.Name = "BTN_Standby";
            this.BTN_Standby.Size = new System.Drawing.Size(150, 26);
            this.BTN_Standby.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Power_link.Name = "BTN_Power_link";
            this.BTN_Power_link.Size = new System.Drawing.Size(150, 26);
            this.BTN_Power_link.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Pwrcon_timing.Name = "BTN_Pwrcon_timing";
            this.BTN_Pwrcon_timing.Size = new System.Drawing.Size(150, 26);
            this.BTN_Pwrcon_timing.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Pj_off_mode.Name = "BTN_Pj_off_mode";
            this.BTN_Pj_off_mode.Size = new System.Drawing.Size(150, 26);
            this.BTN_Pj_off_mode.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_On_blink.Name = "BTN_On_blink";
            this.BTN_On_blink.Size = new System.Drawing.Size(150, 26);
            this.BTN_On_blink.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Inchg_link.Name = "BTN_Inchg_link";
            this.BTN_Inchg_link.Size = new System.Drawing.Size(150, 26);
            this.BTN_Inchg_link.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Option_link.Name = "BTN_Option_link";
            this.BTN_Option_link.Size = new System.Drawing.Size(150, 26);
            this.BTN_Option_link.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Option_link2.Name = "BTN_Option_link2";
            this.BTN_Option_link2.Size = new System.Drawing.Size(150, 26);
            this.BTN_Option_link2.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Key_lock.Name = "BTN_Key_lock";
            this.BTN_Key_lock.Size = new System.Drawing.Size(150, 26);
            this.BTN_Key_lock.Click += new System.EventHandler(this.BTN_User1_Click);
            this.CMB_Off.Name = "CMB_Off";
            this.CMB_Off.Size = new System.Drawing.Size(150, 26);
            this.CMB_Off.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Off.Items.AddRange(new object[] {
            "1", "2", "No Data"});
            this.CMB_Off.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.BTN_Last_mem.Name = "BTN_Last_mem";
            this.BTN_Last_mem.Size = new System.Drawing.Size(150, 26);
            this.BTN_Last_mem.Click += new System.EventHandler(this.BTN_User1_Click);
            this.CMB_Ini_ch.Name = "CMB_Ini_ch";
            this.CMB_Ini_ch.Size = new System.Drawing.Size(150, 26);
            this.CMB_Ini_ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Ini_ch.Items.AddRange(new object[] {
            "OFF", "HDMI-1", "HDMI-2", "HDMI-3", "HDMI-4", "HDMI-5", "HDMI-6", "SDI-1", "SDI-2"});
            this.CMB_Ini_ch.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.LBL_Ini_ch.Name = "LBL_Ini_ch";
            this.LBL_Ini_ch.Size = new System.Drawing.Size(170, 26);
            this.LBL_Ini_ch.Text = "初期入力ch OUT-A";
            this.LBL_Ini_ch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_Last_mem2.Name = "BTN_Last_mem2";
            this.BTN_Last_mem2.Size = new System.Drawing.Size(150, 26);
            this.BTN_Last_mem2.Click += new System.EventHandler(this.BTN_User1_Click);
            this.CMB_Ini_ch2.Name = "CMB_Ini_ch2";
            this.CMB_Ini_ch2.Size = new System.Drawing.Size(150, 26);
            this.CMB_Ini_ch2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Ini_ch2.Items.AddRange(new object[] {
            "OFF", "HDMI-1", "HDMI-2", "HDMI-3", "HDMI-4", "HDMI-5", "HDMI-6", "SDI-1", "SDI-2"});
            this.CMB_Ini_ch2.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.LBL_Ini_ch2.Name = "LBL_Ini_ch2";
            this.LBL_Ini_ch2.Size = new System.Drawing.Size(170, 26);
            this.LBL_Ini_ch2.Text = "初期入力ch OUT-B";
            this.LBL_Ini_ch2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_Last_mem3.Name = "BTN_Last_mem3";
            this.BTN_Last_mem3.Size = new System.Drawing.Size(150, 26);
            this.BTN_Last_mem3.Click += new System.EventHandler(this.BTN_User1_Click);
            this.CMB_Ini_ch3.Name = "CMB_Ini_ch3";
            this.CMB_Ini_ch3.Size = new System.Drawing.Size(150, 26);
            this.CMB_Ini_ch3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Ini_ch3.Items.AddRange(new object[] {
            "OFF", "HDMI-1", "HDMI-2", "HDMI-3", "HDMI-4", "HDMI-5", "HDMI-6", "SDI-1", "SDI-2"});
            this.CMB_Ini_ch3.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.LBL_Ini_ch3.Name = "LBL_Ini_ch3";
            this.LBL_Ini_ch3.Size = new System.Drawing.Size(170, 26);
            this.LBL_Ini_ch3.Text = "初期入力ch OUT-C";
            this.LBL_Ini_ch3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_Ext_power.Name = "BTN_Ext_power";
            this.BTN_Ext_power.Size = new System.Drawing.Size(150, 26);
            this.BTN_Ext_power.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Standby_led.Name = "BTN_Standby_led";
            this.BTN_Standby_led.Size = new System.Drawing.Size(150, 26);
            this.BTN_Standby_led.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_All_vol_ei.Name = "BTN_All_vol_ei";
            this.BTN_All_vol_ei.Size = new System.Drawing.Size(150, 26);
            this.BTN_All_vol_ei.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Option_ctl1_00.Name = "BTN_Option_ctl1_00";
            this.BTN_Option_ctl1_00.Size = new System.Drawing.Size(150, 26);
            this.BTN_Option_ctl1_00.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Option_ctl1_01.Name = "BTN_Option_ctl1_01";
            this.BTN_Option_ctl1_01.Size = new System.Drawing.Size(150, 26);
            this.BTN_Option_ctl1_01.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Option_ctl1_02.Name = "BTN_Option_ctl1_02";
            this.BTN_Option_ctl1_02.Size = new System.Drawing.Size(150, 26);
            this.BTN_Option_ctl1_02.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Option_ctl1_03.Name = "BTN_Option_ctl1_03";
            this.BTN_Option_ctl1_03.Size = new System.Drawing.Size(150, 26);
            this.BTN_Option_ctl1_03.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Option_ctl1_04.Name = "BTN_Option_ctl1_04";
            this.BTN_Option_ctl1_04.Size = new System.Drawing.Size(150, 26);
            this.BTN_Option_ctl1_04.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Option_ctl1_05.Name = "BTN_Option_ctl1_05";
            this.BTN_Option_ctl1_05.Size = new System.Drawing.Size(150, 26);
            this.BTN_Option_ctl1_05.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Saisho_chg.Name = "BTN_Saisho_chg";
            this.BTN_Saisho_chg.Size = new System.Drawing.Size(150, 26);
            this.BTN_Saisho_chg.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Saisho_chg2.Name = "BTN_Saisho_chg2";
            this.BTN_Saisho_chg2.Size = new System.Drawing.Size(150, 26);
            this.BTN_Saisho_chg2.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Saisho_chg3.Name = "BTN_Saisho_chg3";
            this.BTN_Saisho_chg3.Size = new System.Drawing.Size(150, 26);
            this.BTN_Saisho_chg3.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Off_led.Name = "BTN_Off_led";
            this.BTN_Off_led.Size = new System.Drawing.Size(150, 26);
            this.BTN_Off_led.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Enc_Lock.Name = "BTN_Enc_Lock";
            this.BTN_Enc_Lock.Size = new System.Drawing.Size(150, 26);
            this.BTN_Enc_Lock.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Enc_Lock2.Name = "BTN_Enc_Lock2";
            this.BTN_Enc_Lock2.Size = new System.Drawing.Size(150, 26);
            this.BTN_Enc_Lock2.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Enc_sel_ini.Name = "BTN_Enc_sel_ini";
            this.BTN_Enc_sel_ini.Size = new System.Drawing.Size(150, 26);
            this.BTN_Enc_sel_ini.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Enc_sel_ini2.Name = "BTN_Enc_sel_ini2";
            this.BTN_Enc_sel_ini2.Size = new System.Drawing.Size(150, 26);
            this.BTN_Enc_sel_ini2.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Vol_ini_MAIN.Name = "BTN_Vol_ini_MAIN";
            this.BTN_Vol_ini_MAIN.Size = new System.Drawing.Size(150, 26);
            this.BTN_Vol_ini_MAIN.Click += new System.EventHandler(this.BTN_User1_Click);
            this.NUD_VolumeMain.Name = "NUD_VolumeMain";
            this.NUD_VolumeMain.Size = new System.Drawing.Size(150, 26);
            this.NUD_VolumeMain.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
            this.NUD_VolumeMain.ValueChanged += new System.EventHandler(this.NUD_Volume_ValueChanged);
            this.LBL_VolumeMain.Name = "LBL_VolumeMain";
            this.LBL_VolumeMain.Size = new System.Drawing.Size(170, 26);
            this.LBL_VolumeMain.Text = "音量MAIN OUT-A";
            this.LBL_VolumeMain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_Vol_ini_LINE.Name = "BTN_Vol_ini_LINE";
            this.BTN_Vol_ini_LINE.Size = new System.Drawing.Size(150, 26);
            this.BTN_Vol_ini_LINE.Click += new System.EventHandler(this.BTN_User1_Click);
            this.NUD_VolumeLine.Name = "NUD_VolumeLine";
            this.NUD_VolumeLine.Size = new System.Drawing.Size(150, 26);
            this.NUD_VolumeLine.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
            this.NUD_VolumeLine.ValueChanged += new System.EventHandler(this.NUD_VolumeLine_ValueChanged);
            this.LBL_VolumeLine.Name = "LBL_VolumeLine";
            this.LBL_VolumeLine.Size = new System.Drawing.Size(170, 26);
            this.LBL_VolumeLine.Text = "音量LINE OUT-A";
            this.LBL_VolumeLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_Vol_ini_MAIN2.Name = "BTN_Vol_ini_MAIN2";
            this.BTN_Vol_ini_MAIN2.Size = new System.Drawing.Size(150, 26);
            this.BTN_Vol_ini_MAIN2.Click += new System.EventHandler(this.BTN_User1_Click);
            this.NUD_VolumeMain2.Name = "NUD_VolumeMain2";
            this.NUD_VolumeMain2.Size = new System.Drawing.Size(150, 26);
            this.NUD_VolumeMain2.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
            this.NUD_VolumeMain2.ValueChanged += new System.EventHandler(this.NUD_VolumeMain2_ValueChanged);
            this.LBL_VolumeMain2.Name = "LBL_VolumeMain2";
            this.LBL_VolumeMain2.Size = new System.Drawing.Size(170, 26);
            this.LBL_VolumeMain2.Text = "音量MAIN OUT-B";
            this.LBL_VolumeMain2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_Vol_ini_LINE2.Name = "BTN_Vol_ini_LINE2";
            this.BTN_Vol_ini_LINE2.Size = new System.Drawing.Size(150, 26);
            this.BTN_Vol_ini_LINE2.Click += new System.EventHandler(this.BTN_User1_Click);
            this.NUD_VolumeLine2.Name = "NUD_VolumeLine2";
            this.NUD_VolumeLine2.Size = new System.Drawing.Size(150, 26);
            this.NUD_VolumeLine2.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
            this.NUD_VolumeLine2.ValueChanged += new System.EventHandler(this.NUD_VolumeLine2_ValueChanged);
            this.LBL_VolumeLine2.Name = "LBL_VolumeLine2";
            this.LBL_VolumeLine2.Size = new System.Drawing.Size(170, 26);
            this.LBL_VolumeLine2.Text = "音量LINE OUT-B";
            this.LBL_VolumeLine2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_Vol_ini_MAIN3.Name = "BTN_Vol_ini_MAIN3";
            this.BTN_Vol_ini_MAIN3.Size = new System.Drawing.Size(150, 26);
            this.BTN_Vol_ini_MAIN3.Click += new System.EventHandler(this.BTN_User1_Click);
            this.NUD_VolumeMain3.Name = "NUD_VolumeMain3";
            this.NUD_VolumeMain3.Size = new System.Drawing.Size(150, 26);
            this.NUD_VolumeMain3.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
            this.NUD_VolumeMain3.ValueChanged += new System.EventHandler(this.NUD_VolumeMain3_ValueChanged);
            this.LBL_VolumeMain3.Name = "LBL_VolumeMain3";
            this.LBL_VolumeMain3.Size = new System.Drawing.Size(170, 26);
            this.LBL_VolumeMain3.Text = "音量MAIN OUT-C";
            this.LBL_VolumeMain3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_Vol_ini_LINE3.Name = "BTN_Vol_ini_LINE3";
            this.BTN_Vol_ini_LINE3.Size = new System.Drawing.Size(150, 26);
            this.BTN_Vol_ini_LINE3.Click += new System.EventHandler(this.BTN_User1_Click);
            this.NUD_VolumeLine3.Name = "NUD_VolumeLine3";
            this.NUD_VolumeLine3.Size = new System.Drawing.Size(150, 26);
            this.NUD_VolumeLine3.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
            this.NUD_VolumeLine3.ValueChanged += new System.EventHandler(this.NUD_VolumeLine3_ValueChanged);
            this.CMB_Vol_Sel_1.Name = "CMB_Vol_Sel_1";
            this.CMB_Vol_Sel_1.Size = new System.Drawing.Size(150, 26);
            this.CMB_Vol_Sel_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_1.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "No Data"});
            this.CMB_Vol_Sel_1.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.CMB_Vol_Sel_2.Name = "CMB_Vol_Sel_2";
            this.CMB_Vol_Sel_2.Size = new System.Drawing.Size(150, 26);
            this.CMB_Vol_Sel_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_2.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "No Data"});
            this.CMB_Vol_Sel_2.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.CMB_Vol_Sel_3.Name = "CMB_Vol_Sel_3";
            this.CMB_Vol_Sel_3.Size = new System.Drawing.Size(150, 26);
            this.CMB_Vol_Sel_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_3.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "No Data"});
            this.CMB_Vol_Sel_3.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.BTN_Ch_link.Name = "BTN_Ch_link";
            this.BTN_Ch_link.Size = new System.Drawing.Size(150, 26);
            this.BTN_Ch_link.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Power_dly.Name = "BTN_Power_dly";
            this.BTN_Power_dly.Size = new System.Drawing.Size(150, 26);
            this.BTN_Power_dly.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Pj_on_mode.Name = "BTN_Pj_on_mode";
            this.BTN_Pj_on_mode.Size = new System.Drawing.Size(150, 26);
            this.BTN_Pj_on_mode.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Ana_oto_IN4.Name = "BTN_Ana_oto_IN4";
            this.BTN_Ana_oto_IN4.Size = new System.Drawing.Size(150, 26);
            this.BTN_Ana_oto_IN4.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Ana_oto_IN5.Name = "BTN_Ana_oto_IN5";
            this.BTN_Ana_oto_IN5.Size = new System.Drawing.Size(150, 26);
            this.BTN_Ana_oto_IN5.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Ana_oto_IN6.Name = "BTN_Ana_oto_IN6";
            this.BTN_Ana_oto_IN6.Size = new System.Drawing.Size(150, 26);
            this.BTN_Ana_oto_IN6.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Vol_mode.Name = "BTN_Vol_mode";
            this.BTN_Vol_mode.Size = new System.Drawing.Size(150, 26);
            this.BTN_Vol_mode.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_CB_key.Name = "BTN_CB_key";
            this.BTN_CB_key.Size = new System.Drawing.Size(150, 26);
            this.BTN_CB_key.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Audio_out_sel.Name = "BTN_Audio_out_sel";
            this.BTN_Audio_out_sel.Size = new System.Drawing.Size(150, 26);
            this.BTN_Audio_out_sel.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_IN_chg_auto1.Name = "BTN_IN_chg_auto1";
            this.BTN_IN_chg_auto1.Size = new System.Drawing.Size(150, 26);
            this.BTN_IN_chg_auto1.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_IN_chg_auto2.Name = "BTN_IN_chg_auto2";
            this.BTN_IN_chg_auto2.Size = new System.Drawing.Size(150, 26);
            this.BTN_IN_chg_auto2.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Auto_ch1.Name = "BTN_Auto_ch1";
            this.BTN_Auto_ch1.Size = new System.Drawing.Size(150, 26);
            this.BTN_Auto_ch1.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Auto_ch2.Name = "BTN_Auto_ch2";
            this.BTN_Auto_ch2.Size = new System.Drawing.Size(150, 26);
            this.BTN_Auto_ch2.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Auto_ch3.Name = "BTN_Auto_ch3";
            this.BTN_Auto_ch3.Size = new System.Drawing.Size(150, 26);
            this.BTN_Auto_ch3.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Auto_ch4.Name = "BTN_Auto_ch4";
            this.BTN_Auto_ch4.Size = new System.Drawing.Size(150, 26);
            this.BTN_Auto_ch4.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Auto_ch5.Name = "BTN_Auto_ch5";
            this.BTN_Auto_ch5.Size = new System.Drawing.Size(150, 26);
            this.BTN_Auto_ch5.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Auto_ch6.Name = "BTN_Auto_ch6";
            this.BTN_Auto_ch6.Size = new System.Drawing.Size(150, 26);
            this.BTN_Auto_ch6.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Auto_ch7.Name = "BTN_Auto_ch7";
            this.BTN_Auto_ch7.Size = new System.Drawing.Size(150, 26);
            this.BTN_Auto_ch7.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Auto_ch8.Name = "BTN_Auto_ch8";
            this.BTN_Auto_ch8.Size = new System.Drawing.Size(150, 26);
            this.BTN_Auto_ch8.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Log.Name = "BTN_Log";
            this.BTN_Log.Size = new System.Drawing.Size(150, 26);
            this.BTN_Log.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Vol_main_ch_lock.Name = "BTN_Vol_main_ch_lock";
            this.BTN_Vol_main_ch_lock.Size = new System.Drawing.Size(150, 26);
            this.BTN_Vol_main_ch_lock.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Vol_main_ch.Name = "BTN_Vol_main_ch";
            this.BTN_Vol_main_ch.Size = new System.Drawing.Size(150, 26);
            this.BTN_Vol_main_ch.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Vol_line_ch_lock.Name = "BTN_Vol_line_ch_lock";
            this.BTN_Vol_line_ch_lock.Size = new System.Drawing.Size(150, 26);
            this.BTN_Vol_line_ch_lock.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Vol_line_ch.Name = "BTN_Vol_line_ch";
            this.BTN_Vol_line_ch.Size = new System.Drawing.Size(150, 26);
            this.BTN_Vol_line_ch.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Off_Set.Name = "BTN_Off_Set";
            this.BTN_Off_Set.Size = new System.Drawing.Size(150, 26);
            this.BTN_Off_Set.Click += new System.EventHandler(this.BTN_User1_Click);
            this.BTN_Mente_Rcv.Name = "BTN_Mente_Rcv";
            this.BTN_Mente_Rcv.Size = new System.Drawing.Size(110, 26);
            this.BTN_Mente_Rcv.Text = "受信";
            this.BTN_Mente_Rcv.Click += new System.EventHandler(this.MT_StatusBar_BTN_Click);
            this.BTN_Mente_Rcv.Click += new System.EventHandler(this.BTN_Mente_Click);
            this.BTN_Mente_Send.Name = "BTN_Mente_Send";
            this.BTN_Mente_Send.Size = new System.Drawing.Size(110, 26);
            this.BTN_Mente_Send.Text = "送信";
            this.BTN_Mente_Send.Click += new System.EventHandler(this.MT_StatusBar_BTN_Click);
            this.BTN_Mente_Send.Click += new System.EventHandler(this.BTN_Mente_Click);
            this.BTN_Mente_File_Slt.Name = "BTN_Mente_File_Slt";
            this.BTN_Mente_File_Slt.Size = new System.Drawing.Size(110, 26);
            this.BTN_Mente_File_Slt.Text = "ファイル選択";
            this.BTN_Mente_File_Slt.Click += new System.EventHandler(this.MT_StatusBar_BTN_Click);
            this.BTN_Mente_File_Save.Name = "BTN_Mente_File_Save";
            this.BTN_Mente_File_Save.Size = new System.Drawing.Size(110, 26);
            this.BTN_Mente_File_Save.Text = "ファイル保存";
            this.BTN_Mente_File_Save.Click += new System.EventHandler(this.MT_StatusBar_BTN_Click);
            this.BTN_Mente_Default.Name = "BTN_Mente_Default";
            this.BTN_Mente_Default.Size = new System.Drawing.Size(110, 26);
            this.BTN_Mente_Default.Text = "デフォルト";
            this.BTN_Mente_Default.Click += new System.EventHandler(this.BTN_Mente_Default_Click);
            this.CMB_PJNum.Name = "CMB_PJNum";
            this.CMB_PJNum.Size = new System.Drawing.Size(150, 26);
            this.CMB_PJNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_PJNum.Items.AddRange(new object[] {
            "1", "2", "3", "4"});
            this.CMB_PJNum.SelectionChangeCommitted += new System.EventHandler(this.CMB_PJNum_SelectionChangeCommitted);
            this.BTN_PJ_Rcv.Name = "BTN_PJ_Rcv";
            this.BTN_PJ_Rcv.Size = new System.Drawing.Size(110, 26);
            this.BTN_PJ_Rcv.Text = "プロジェクタ受信";
            this.BTN_PJ_Rcv.Click += new System.EventHandler(this.MT_StatusBar_BTN_Click);
            this.BTN_PJ_Send.Name = "BTN_PJ_Send";
            this.BTN_PJ_Send.Size = new System.Drawing.Size(110, 26);
            this.BTN_PJ_Send.Text = "プロジェクタ送信";
            this.BTN_PJ_Send.Click += new System.EventHandler(this.MT_StatusBar_BTN_Click);
            this.CMB_PJCmd_Out1_1.Name = "CMB_PJCmd_Out1_1";
            this.CMB_PJCmd_Out1_1.Size = new System.Drawing.Size(150, 26);
            this.CMB_PJCmd_Out1_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_PJCmd_Out1_1.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "No Data"});
            this.CMB_PJCmd_Out1_1.SelectionChangeCommitted += new System.EventHandler(this.CMB_PJCmd_SelectionChangeCommitted);
            this.CMB_PJCmd_Out1_2.Name = "CMB_PJCmd_Out1_2";
            this.CMB_PJCmd_Out1_2.Size = new System.Drawing.Size(150, 26);
            this.CMB_PJCmd_Out1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_PJCmd_Out1_2.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "No Data"});
            this.CMB_PJCmd_Out1_2.SelectionChangeCommitted += new System.EventHandler(this.CMB_PJCmd_SelectionChangeCommitted);
            this.CMB_PJCmd_Out2_1.Name = "CMB_PJCmd_Out2_1";
            this.CMB_PJCmd_Out2_1.Size = new System.Drawing.Size(150, 26);
            this.CMB_PJCmd_Out2_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_PJCmd_Out2_1.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "No Data"});
            this.CMB_PJCmd_Out2_1.SelectionChangeCommitted += new System.EventHandler(this.CMB_PJCmd_Out2_SelectionChangeCommitted);
            this.CMB_PJCmd_Out2_2.Name = "CMB_PJCmd_Out2_2";
            this.CMB_PJCmd_Out2_2.Size = new System.Drawing.Size(150, 26);
            this.CMB_PJCmd_Out2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_PJCmd_Out2_2.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "No Data"});
            this.CMB_PJCmd_Out2_2.SelectionChangeCommitted += new System.EventHandler(this.CMB_PJMulti_Out2_SelectionChangeCommitted);
            this.CMB_PJCmd_Out3_1.Name = "CMB_PJCmd_Out3_1";
            this.CMB_PJCmd_Out3_1.Size = new System.Drawing.Size(150, 26);
            this.CMB_PJCmd_Out3_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_PJCmd_Out3_1.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "No Data"});
            this.CMB_PJCmd_Out3_1.SelectionChangeCommitted += new System.EventHandler(this.CMB_PJCmd_Out3_SelectionChangeCommitted);
            this.CMB_PJCmd_Out3_2.Name = "CMB_PJCmd_Out3_2";
            this.CMB_PJCmd_Out3_2.Size = new System.Drawing.Size(150, 26);
            this.CMB_PJCmd_Out3_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_PJCmd_Out3_2.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "No Data"});
            this.CMB_PJCmd_Out3_2.SelectionChangeCommitted += new System.EventHandler(this.CMB_PJMulti_Out3_SelectionChangeCommitted);
            this.CMB_PJCmd_Out4_1.Name = "CMB_PJCmd_Out4_1";
            this.CMB_PJCmd_Out4_1.Size = new System.Drawing.Size(150, 26);
            this.CMB_PJCmd_Out4_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_PJCmd_Out4_1.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "No Data"});
            this.CMB_PJCmd_Out4_1.SelectionChangeCommitted += new System.EventHandler(this.CMB_PJCmd_Out4_SelectionChangeCommitted);
            this.CMB_PJCmd_Out4_2.Name = "CMB_PJCmd_Out4_2";
            this.CMB_PJCmd_Out4_2.Size = new System.Drawing.Size(150, 26);
            this.CMB_PJCmd_Out4_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_PJCmd_Out4_2.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "No Data"});
            this.CMB_PJCmd_Out4_2.SelectionChangeCommitted += new System.EventHandler(this.CMB_PJMulti_Out4_SelectionChangeCommitted);
            this.CMB_Audio_out_ch.Name = "CMB_Audio_out_ch";
            this.CMB_Audio_out_ch.Size = new System.Drawing.Size(150, 26);
            this.CMB_Audio_out_ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Audio_out_ch.Items.AddRange(new object[] {
            "1", "2", "3", "No Data"});
            this.CMB_Audio_out_ch.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.CMB_Off_Djgital.Name = "CMB_Off_Djgital";
            this.CMB_Off_Djgital.Size = new System.Drawing.Size(150, 26);
            this.CMB_Off_Djgital.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Off_Djgital.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "No Data"});
            this.CMB_Off_Djgital.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.CMB_Off_Analog.Name = "CMB_Off_Analog";
            this.CMB_Off_Analog.Size = new System.Drawing.Size(150, 26);
            this.CMB_Off_Analog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Off_Analog.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "No Data"});
            this.CMB_Off_Analog.SelectionChangeCommitted += new System.EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.CMB_Off_SDI.Name = "CMB_Off_SDI";
            this.CMB_Off_SDI.Size = new System.Drawing.Size(150, 26);
            this.CMB_Off_SDI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Off_SDI.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "No Data"});
            this.BTN_EncDec_AllRcv.Name = "BTN_EncDec_AllRcv";
            this.BTN_EncDec_AllRcv.Size = new System.Drawing.Size(110, 26);
            this.BTN_EncDec_AllRcv.Text = "全受信";
            this.BTN_EncDec_AllRcv.Click += new System.EventHandler(this.EncDecDefault_StatusBar_BTN_Click);
            this.BTN_EncDec_AllSend.Name = "BTN_EncDec_AllSend";
            this.BTN_EncDec_AllSend.Size = new System.Drawing.Size(110, 26);
            this.BTN_EncDec_AllSend.Text = "全送信";
            this.BTN_EncDec_AllSend.Click += new System.EventHandler(this.EncDecDefault_StatusBar_BTN_Click);
            this.BTN_EncDec_File_Slt.Name = "BTN_EncDec_File_Slt";
            this.BTN_EncDec_File_Slt.Size = new System.Drawing.Size(110, 26);
            this.BTN_EncDec_File_Slt.Text = "ファイル選択";
            this.BTN_EncDec_File_Slt.Click += new System.EventHandler(this.EncDecDefault_StatusBar_BTN_Click);
            this.BTN_EncDec_File_Save.Name = "BTN_EncDec_File_Save";
            this.BTN_EncDec_File_Save.Size = new System.Drawing.Size(110, 26);
            this.BTN_EncDec_File_Save.Text = "ファイル保存";
            this.BTN_EncDec_File_Save.Click += new System.EventHandler(this.EncDecDefault_StatusBar_BTN_Click);
            this.BTN_EncDec_Default.Name = "BTN_EncDec_Default";
            this.BTN_EncDec_Default.Size = new System.Drawing.Size(110, 26);
            this.BTN_EncDec_Default.Text = "デフォルト";
            this.BTN_EncDec_Default.Click += new System.EventHandler(this.EncDecDefault_StatusBar_BTN_Click);
            this.CMB_Out_size.Name = "CMB_Out_size";
            this.CMB_Out_size.Size = new System.Drawing.Size(150, 26);
            this.CMB_Out_size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Out_size.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.BTN_Out_format.Name = "BTN_Out_format";
            this.BTN_Out_format.Size = new System.Drawing.Size(150, 26);
            this.BTN_Out_format.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.BTN_HDCP_kind.Name = "BTN_HDCP_kind";
            this.BTN_HDCP_kind.Size = new System.Drawing.Size(150, 26);
            this.BTN_HDCP_kind.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.BTN_HDCP_retry.Name = "BTN_HDCP_retry";
            this.BTN_HDCP_retry.Size = new System.Drawing.Size(150, 26);
            this.BTN_HDCP_retry.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.BTN_HDMIOUT_SELECT.Name = "BTN_HDMIOUT_SELECT";
            this.BTN_HDMIOUT_SELECT.Size = new System.Drawing.Size(150, 26);
            this.BTN_HDMIOUT_SELECT.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.BTN_Scl_aspct.Name = "BTN_Scl_aspct";
            this.BTN_Scl_aspct.Size = new System.Drawing.Size(150, 26);
            this.BTN_Scl_aspct.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.BTN_Over_scan_1.Name = "BTN_Over_scan_1";
            this.BTN_Over_scan_1.Size = new System.Drawing.Size(150, 26);
            this.BTN_Over_scan_1.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.BTN_Over_scan_2.Name = "BTN_Over_scan_2";
            this.BTN_Over_scan_2.Size = new System.Drawing.Size(150, 26);
            this.BTN_Over_scan_2.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.BTN_Over_scan_3.Name = "BTN_Over_scan_3";
            this.BTN_Over_scan_3.Size = new System.Drawing.Size(150, 26);
            this.BTN_Over_scan_3.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.BTN_HDCP_OnOff_1.Name = "BTN_HDCP_OnOff_1";
            this.BTN_HDCP_OnOff_1.Size = new System.Drawing.Size(150, 26);
            this.BTN_HDCP_OnOff_1.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.BTN_HDCP_OnOff_2.Name = "BTN_HDCP_OnOff_2";
            this.BTN_HDCP_OnOff_2.Size = new System.Drawing.Size(150, 26);
            this.BTN_HDCP_OnOff_2.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.BTN_HDCP_OnOff_3.Name = "BTN_HDCP_OnOff_3";
            this.BTN_HDCP_OnOff_3.Size = new System.Drawing.Size(150, 26);
            this.BTN_HDCP_OnOff_3.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.BTN_HDCP_OnOff_4.Name = "BTN_HDCP_OnOff_4";
            this.BTN_HDCP_OnOff_4.Size = new System.Drawing.Size(150, 26);
            this.BTN_HDCP_OnOff_4.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.BTN_HDCP_OnOff_5.Name = "BTN_HDCP_OnOff_5";
            this.BTN_HDCP_OnOff_5.Size = new System.Drawing.Size(150, 26);
            this.BTN_HDCP_OnOff_5.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.BTN_HDCP_OnOff_6.Name = "BTN_HDCP_OnOff_6";
            this.BTN_HDCP_OnOff_6.Size = new System.Drawing.Size(150, 26);
            this.BTN_HDCP_OnOff_6.Click += new System.EventHandler(this.BTN_EncDecDefault_Click);
            this.CMB_HDCP_mask.Name = "CMB_HDCP_mask";
            this.CMB_HDCP_mask.Size = new System.Drawing.Size(150, 26);
            this.CMB_HDCP_mask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_HDCP_mask.Items.AddRange(new object[] {
            "1", "2", "No Data"});
            this.CMB_HDCP_mask.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.CMB_HDMI_av_out.Name = "CMB_HDMI_av_out";
            this.CMB_HDMI_av_out.Size = new System.Drawing.Size(150, 26);
            this.CMB_HDMI_av_out.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_HDMI_av_out.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "No Data"});
            this.CMB_HDMI_av_out.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.CMB_SDI_out1_1.Name = "CMB_SDI_out1_1";
            this.CMB_SDI_out1_1.Size = new System.Drawing.Size(150, 26);
            this.CMB_SDI_out1_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_SDI_out1_1.Items.AddRange(new object[] {
            "1", "2", "3", "No Data"});
            this.CMB_SDI_out1_1.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.CMB_SDI_out2_1.Name = "CMB_SDI_out2_1";
            this.CMB_SDI_out2_1.Size = new System.Drawing.Size(150, 26);
            this.CMB_SDI_out2_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_SDI_out2_1.Items.AddRange(new object[] {
            "1", "2", "3", "No Data"});
            this.CMB_SDI_out2_1.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.CMB_Line_gain1.Name = "CMB_Line_gain1";
            this.CMB_Line_gain1.Size = new System.Drawing.Size(150, 26);
            this.CMB_Line_gain1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Line_gain1.Items.AddRange(new object[] {
            "1", "2", "3", "No Data"});
            this.CMB_Line_gain1.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.CMB_Line_gain2.Name = "CMB_Line_gain2";
            this.CMB_Line_gain2.Size = new System.Drawing.Size(150, 26);
            this.CMB_Line_gain2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Line_gain2.Items.AddRange(new object[] {
            "1", "2", "3", "No Data"});
            this.CMB_Line_gain2.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.CMB_btSDI_av_out1.Name = "CMB_btSDI_av_out1";
            this.CMB_btSDI_av_out1.Size = new System.Drawing.Size(150, 26);
            this.CMB_btSDI_av_out1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_btSDI_av_out1.Items.AddRange(new object[] {
            "1", "2", "3", "4", "No Data"});
            this.CMB_btSDI_av_out1.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.CMB_btSDI_av_out2.Name = "CMB_btSDI_av_out2";
            this.CMB_btSDI_av_out2.Size = new System.Drawing.Size(150, 26);
            this.CMB_btSDI_av_out2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_btSDI_av_out2.Items.AddRange(new object[] {
            "1", "2", "3", "4", "No Data"});
            this.CMB_btSDI_av_out2.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.CMB_Off_color.Name = "CMB_Off_color";
            this.CMB_Off_color.Size = new System.Drawing.Size(150, 26);
            this.CMB_Off_color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Off_color.Items.AddRange(new object[] {
            "1", "2", "3", "4", "No Data"});
            this.CMB_Off_color.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.CMB_EDID_GetTime.Name = "CMB_EDID_GetTime";
            this.CMB_EDID_GetTime.Size = new System.Drawing.Size(150, 26);
            this.CMB_EDID_GetTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_EDID_GetTime.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "No Data"});
            this.CMB_EDID_GetTime.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.CMB_SDI_out1_2.Name = "CMB_SDI_out1_2";
            this.CMB_SDI_out1_2.Size = new System.Drawing.Size(150, 26);
            this.CMB_SDI_out1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_SDI_out1_2.Items.AddRange(new object[] {
            "1", "2", "3", "No Data"});
            this.CMB_SDI_out2_2.Name = "CMB_SDI_out2_2";
            this.CMB_SDI_out2_2.Size = new System.Drawing.Size(150, 26);
            this.CMB_SDI_out2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_SDI_out2_2.Items.AddRange(new object[] {
            "1", "2", "3", "No Data"});
            this.CMB_Scl_size_HDMI1_Digtal.Name = "CMB_Scl_size_HDMI1_Digtal";
            this.CMB_Scl_size_HDMI1_Digtal.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_HDMI1_Digtal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_HDMI1_Sdi.Name = "CMB_Scl_size_HDMI1_Sdi";
            this.CMB_Scl_size_HDMI1_Sdi.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_HDMI1_Sdi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_HDMI2_Digtal.Name = "CMB_Scl_size_HDMI2_Digtal";
            this.CMB_Scl_size_HDMI2_Digtal.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_HDMI2_Digtal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_HDMI2_Sdi.Name = "CMB_Scl_size_HDMI2_Sdi";
            this.CMB_Scl_size_HDMI2_Sdi.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_HDMI2_Sdi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VGA1_Digtal.Name = "CMB_Scl_size_VGA1_Digtal";
            this.CMB_Scl_size_VGA1_Digtal.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_VGA1_Digtal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VGA1_Sdi.Name = "CMB_Scl_size_VGA1_Sdi";
            this.CMB_Scl_size_VGA1_Sdi.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_VGA1_Sdi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VGA2_Digtal.Name = "CMB_Scl_size_VGA2_Digtal";
            this.CMB_Scl_size_VGA2_Digtal.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_VGA2_Digtal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VGA2_Sdi.Name = "CMB_Scl_size_VGA2_Sdi";
            this.CMB_Scl_size_VGA2_Sdi.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_VGA2_Sdi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VIDEO1_Digtal.Name = "CMB_Scl_size_VIDEO1_Digtal";
            this.CMB_Scl_size_VIDEO1_Digtal.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_VIDEO1_Digtal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VIDEO1_Sdi.Name = "CMB_Scl_size_VIDEO1_Sdi";
            this.CMB_Scl_size_VIDEO1_Sdi.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_VIDEO1_Sdi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VIDEO2_Digtal.Name = "CMB_Scl_size_VIDEO2_Digtal";
            this.CMB_Scl_size_VIDEO2_Digtal.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_VIDEO2_Digtal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VIDEO2_Sdi.Name = "CMB_Scl_size_VIDEO2_Sdi";
            this.CMB_Scl_size_VIDEO2_Sdi.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_VIDEO2_Sdi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_SDI2.Name = "CMB_Scl_size_SDI2";
            this.CMB_Scl_size_SDI2.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_SDI2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_S_NO_VGA1.Name = "CMB_S_NO_VGA1";
            this.CMB_S_NO_VGA1.Size = new System.Drawing.Size(150, 26);
            this.CMB_S_NO_VGA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_S_NO_VGA2.Name = "CMB_S_NO_VGA2";
            this.CMB_S_NO_VGA2.Size = new System.Drawing.Size(150, 26);
            this.CMB_S_NO_VGA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTN_Out_format_adjust.Name = "BTN_Out_format_adjust";
            this.BTN_Out_format_adjust.Size = new System.Drawing.Size(150, 26);
            this.BTN_Out_format_adjust.Click += new System.EventHandler(this.BTN_EncDecAdjust_Click);
            this.BTN_EncDec_OutKindSend.Name = "BTN_EncDec_OutKindSend";
            this.BTN_EncDec_OutKindSend.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_OutKindSend.Text = "送信";
            this.BTN_EncDec_OutKindSend.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_EncDec_OutKindRcv.Name = "BTN_EncDec_OutKindRcv";
            this.BTN_EncDec_OutKindRcv.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_OutKindRcv.Text = "受信";
            this.BTN_EncDec_OutKindRcv.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.CMB_Out_size_adjust.Name = "CMB_Out_size_adjust";
            this.CMB_Out_size_adjust.Size = new System.Drawing.Size(150, 26);
            this.CMB_Out_size_adjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Out_size_adjust.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecAdjust_SelectionChangeCommitted);
            this.BTN_EncDec_OutResoSend.Name = "BTN_EncDec_OutResoSend";
            this.BTN_EncDec_OutResoSend.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_OutResoSend.Text = "送信";
            this.BTN_EncDec_OutResoSend.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_EncDec_OutResoRcv.Name = "BTN_EncDec_OutResoRcv";
            this.BTN_EncDec_OutResoRcv.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_OutResoRcv.Text = "受信";
            this.BTN_EncDec_OutResoRcv.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_EncDec_OverScan_adjust.Name = "BTN_EncDec_OverScan_adjust";
            this.BTN_EncDec_OverScan_adjust.Size = new System.Drawing.Size(150, 26);
            this.BTN_EncDec_OverScan_adjust.Click += new System.EventHandler(this.BTN_EncDecAdjust_Click);
            this.BTN_EncDec_OverScanSend.Name = "BTN_EncDec_OverScanSend";
            this.BTN_EncDec_OverScanSend.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_OverScanSend.Text = "送信";
            this.BTN_EncDec_OverScanSend.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_EncDec_OverScanRcv.Name = "BTN_EncDec_OverScanRcv";
            this.BTN_EncDec_OverScanRcv.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_OverScanRcv.Text = "受信";
            this.BTN_EncDec_OverScanRcv.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_Scling_adjust.Name = "BTN_Scling_adjust";
            this.BTN_Scling_adjust.Size = new System.Drawing.Size(150, 26);
            this.BTN_Scling_adjust.Click += new System.EventHandler(this.BTN_EncDecAdjust_Click);
            this.BTN_EncDec_SclAdjustSend.Name = "BTN_EncDec_SclAdjustSend";
            this.BTN_EncDec_SclAdjustSend.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_SclAdjustSend.Text = "送信";
            this.BTN_EncDec_SclAdjustSend.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_EncDec_SclAdjustRcv.Name = "BTN_EncDec_SclAdjustRcv";
            this.BTN_EncDec_SclAdjustRcv.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_SclAdjustRcv.Text = "受信";
            this.BTN_EncDec_SclAdjustRcv.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.CMB_Scl_size_adjust.Name = "CMB_Scl_size_adjust";
            this.CMB_Scl_size_adjust.Size = new System.Drawing.Size(150, 26);
            this.CMB_Scl_size_adjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_adjust.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecAdjust_SelectionChangeCommitted);
            this.BTN_EncDec_SclSizeSend.Name = "BTN_EncDec_SclSizeSend";
            this.BTN_EncDec_SclSizeSend.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_SclSizeSend.Text = "送信";
            this.BTN_EncDec_SclSizeSend.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_EncDec_SclSizeRcv.Name = "BTN_EncDec_SclSizeRcv";
            this.BTN_EncDec_SclSizeRcv.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_SclSizeRcv.Text = "受信";
            this.BTN_EncDec_SclSizeRcv.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_Scl_aspct_adjust.Name = "BTN_Scl_aspct_adjust";
            this.BTN_Scl_aspct_adjust.Size = new System.Drawing.Size(150, 26);
            this.BTN_Scl_aspct_adjust.Click += new System.EventHandler(this.BTN_EncDecAdjust_Click);
            this.BTN_EncDec_SclAspctSend.Name = "BTN_EncDec_SclAspctSend";
            this.BTN_EncDec_SclAspctSend.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_SclAspctSend.Text = "送信";
            this.BTN_EncDec_SclAspctSend.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_EncDec_SclAspctRcv.Name = "BTN_EncDec_SclAspctRcv";
            this.BTN_EncDec_SclAspctRcv.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_SclAspctRcv.Text = "受信";
            this.BTN_EncDec_SclAspctRcv.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_Auto_input_size__adjust.Name = "BTN_Auto_input_size__adjust";
            this.BTN_Auto_input_size__adjust.Size = new System.Drawing.Size(150, 26);
            this.BTN_Auto_input_size__adjust.Click += new System.EventHandler(this.BTN_EncDecAdjust_Click);
            this.BTN_EncDec_InputAutoSend.Name = "BTN_EncDec_InputAutoSend";
            this.BTN_EncDec_InputAutoSend.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_InputAutoSend.Text = "送信";
            this.BTN_EncDec_InputAutoSend.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_EncDec_InputAutoRcv.Name = "BTN_EncDec_InputAutoRcv";
            this.BTN_EncDec_InputAutoRcv.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_InputAutoRcv.Text = "受信";
            this.BTN_EncDec_InputAutoRcv.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.CMB_S_NO_adjust.Name = "CMB_S_NO_adjust";
            this.CMB_S_NO_adjust.Size = new System.Drawing.Size(150, 26);
            this.CMB_S_NO_adjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_S_NO_adjust.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecAdjust_SelectionChangeCommitted);
            this.BTN_EncDec_InputResoSend.Name = "BTN_EncDec_InputResoSend";
            this.BTN_EncDec_InputResoSend.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_InputResoSend.Text = "送信";
            this.BTN_EncDec_InputResoSend.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_EncDec_InputResoRcv.Name = "BTN_EncDec_InputResoRcv";
            this.BTN_EncDec_InputResoRcv.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_InputResoRcv.Text = "受信";
            this.BTN_EncDec_InputResoRcv.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_Scl_out_adjust.Name = "BTN_Scl_out_adjust";
            this.BTN_Scl_out_adjust.Size = new System.Drawing.Size(150, 26);
            this.BTN_Scl_out_adjust.Click += new System.EventHandler(this.BTN_EncDecAdjust_Click);
            this.CMB_Slt_Input_adjust.Name = "CMB_Slt_Input_adjust";
            this.CMB_Slt_Input_adjust.Size = new System.Drawing.Size(150, 26);
            this.CMB_Slt_Input_adjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Slt_Input_adjust.Items.AddRange(new object[] {
            "1", "2", "No Data"});
            this.CMB_Slt_Input_adjust.SelectionChangeCommitted += new System.EventHandler(this.CMB_EncDecAdjust_SelectionChangeCommitted);
            this.LBL_GetFormat.Name = "LBL_GetFormat";
            this.LBL_GetFormat.Size = new System.Drawing.Size(40, 26);
            this.LBL_GetFormat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_GetFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_GetResolution.Name = "LBL_GetResolution";
            this.LBL_GetResolution.Size = new System.Drawing.Size(110, 26);
            this.LBL_GetResolution.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_GetResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Get1.Name = "LBL_Get1";
            this.LBL_Get1.Size = new System.Drawing.Size(60, 26);
            this.LBL_Get1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_Get1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Get2.Name = "LBL_Get2";
            this.LBL_Get2.Size = new System.Drawing.Size(50, 26);
            this.LBL_Get2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_Get2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Get3.Name = "LBL_Get3";
            this.LBL_Get3.Size = new System.Drawing.Size(50, 26);
            this.LBL_Get3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_Get3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_GetResolution.Name = "BTN_GetResolution";
            this.BTN_GetResolution.Size = new System.Drawing.Size(110, 26);
            this.BTN_GetResolution.Text = "解像度取得";
            this.BTN_GetResolution.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.LBL_Reso.Name = "LBL_Reso";
            this.LBL_Reso.Size = new System.Drawing.Size(150, 26);
            this.LBL_Reso.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_Reso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_EncDec_InputScanRcv.Name = "BTN_EncDec_InputScanRcv";
            this.BTN_EncDec_InputScanRcv.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_InputScanRcv.Text = "受信";
            this.BTN_EncDec_InputScanRcv.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.LBL_VGA_Select.Name = "LBL_VGA_Select";
            this.LBL_VGA_Select.Size = new System.Drawing.Size(150, 26);
            this.LBL_VGA_Select.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_VGA_Select.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_EncDec_GetStats.Name = "BTN_EncDec_GetStats";
            this.BTN_EncDec_GetStats.Size = new System.Drawing.Size(80, 26);
            this.BTN_EncDec_GetStats.Text = "状態取得";
            this.BTN_EncDec_GetStats.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_Ver_Rcv.Name = "BTN_Ver_Rcv";
            this.BTN_Ver_Rcv.Size = new System.Drawing.Size(110, 26);
            this.BTN_Ver_Rcv.Text = "バージョン取得";
            this.BTN_Ver_Rcv.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_HShift_Left.Name = "BTN_HShift_Left";
            this.BTN_HShift_Left.Size = new System.Drawing.Size(48, 26);
            this.BTN_HShift_Left.Text = "◀";
            this.BTN_HShift_Left.BackColor = System.Drawing.Color.DarkGray;
            this.BTN_HShift_Left.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_HShift_Default.Name = "BTN_HShift_Default";
            this.BTN_HShift_Default.Size = new System.Drawing.Size(48, 26);
            this.BTN_HShift_Default.Text = "標準";
            this.BTN_HShift_Default.BackColor = System.Drawing.Color.DarkGray;
            this.BTN_HShift_Default.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_HShift_Right.Name = "BTN_HShift_Right";
            this.BTN_HShift_Right.Size = new System.Drawing.Size(48, 26);
            this.BTN_HShift_Right.Text = "▶";
            this.BTN_HShift_Right.BackColor = System.Drawing.Color.DarkGray;
            this.BTN_HShift_Right.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_Phase_Minus.Name = "BTN_Phase_Minus";
            this.BTN_Phase_Minus.Size = new System.Drawing.Size(48, 26);
            this.BTN_Phase_Minus.Text = "－";
            this.BTN_Phase_Minus.BackColor = System.Drawing.Color.DarkGray;
            this.BTN_Phase_Minus.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_Phase_Default.Name = "BTN_Phase_Default";
            this.BTN_Phase_Default.Size = new System.Drawing.Size(48, 26);
            this.BTN_Phase_Default.Text = "標準";
            this.BTN_Phase_Default.BackColor = System.Drawing.Color.DarkGray;
            this.BTN_Phase_Default.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_Phase_Plus.Name = "BTN_Phase_Plus";
            this.BTN_Phase_Plus.Size = new System.Drawing.Size(48, 26);
            this.BTN_Phase_Plus.Text = "＋";
            this.BTN_Phase_Plus.BackColor = System.Drawing.Color.DarkGray;
            this.BTN_Phase_Plus.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.NUD_VolumeM1.Name = "NUD_VolumeM1";
            this.NUD_VolumeM1.Size = new System.Drawing.Size(150, 26);
            this.NUD_VolumeM1.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
            this.NUD_VolumeM1.ValueChanged += new System.EventHandler(this.NUD_VolumeM1_ValueChanged);
            this.BTN_EncDec_VolM1Send.Name = "BTN_EncDec_VolM1Send";
            this.BTN_EncDec_VolM1Send.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_VolM1Send.Text = "送信";
            this.BTN_EncDec_VolM1Send.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_EncDec_VolRcv.Name = "BTN_EncDec_VolRcv";
            this.BTN_EncDec_VolRcv.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_VolRcv.Text = "受信";
            this.BTN_EncDec_VolRcv.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.NUD_VolumeM2.Name = "NUD_VolumeM2";
            this.NUD_VolumeM2.Size = new System.Drawing.Size(150, 26);
            this.NUD_VolumeM2.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
            this.NUD_VolumeM2.ValueChanged += new System.EventHandler(this.NUD_VolumeM2_ValueChanged);
            this.BTN_EncDec_VolM2Send.Name = "BTN_EncDec_VolM2Send";
            this.BTN_EncDec_VolM2Send.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_VolM2Send.Text = "送信";
            this.BTN_EncDec_VolM2Send.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.NUD_VolumeM3.Name = "NUD_VolumeM3";
            this.NUD_VolumeM3.Size = new System.Drawing.Size(150, 26);
            this.NUD_VolumeM3.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
            this.NUD_VolumeM3.ValueChanged += new System.EventHandler(this.NUD_VolumeM3_ValueChanged);
            this.BTN_EncDec_VolM3Send.Name = "BTN_EncDec_VolM3Send";
            this.BTN_EncDec_VolM3Send.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_VolM3Send.Text = "送信";
            this.BTN_EncDec_VolM3Send.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.NUD_VolumeL1.Name = "NUD_VolumeL1";
            this.NUD_VolumeL1.Size = new System.Drawing.Size(150, 26);
            this.NUD_VolumeL1.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
            this.NUD_VolumeL1.ValueChanged += new System.EventHandler(this.NUD_VolumeL1_ValueChanged);
            this.BTN_EncDec_VolL1Send.Name = "BTN_EncDec_VolL1Send";
            this.BTN_EncDec_VolL1Send.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_VolL1Send.Text = "送信";
            this.BTN_EncDec_VolL1Send.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.NUD_VolumeL2.Name = "NUD_VolumeL2";
            this.NUD_VolumeL2.Size = new System.Drawing.Size(150, 26);
            this.NUD_VolumeL2.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
            this.NUD_VolumeL2.ValueChanged += new System.EventHandler(this.NUD_VolumeL2_ValueChanged);
            this.BTN_EncDec_VolL2Send.Name = "BTN_EncDec_VolL2Send";
            this.BTN_EncDec_VolL2Send.Size = new System.Drawing.Size(60, 26);
            this.BTN_EncDec_VolL2Send.Text = "送信";
            this.BTN_EncDec_VolL2Send.Click += new System.EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.BTN_EDID_Rcv.Name = "BTN_EDID_Rcv";
            this.BTN_EDID_Rcv.Size = new System.Drawing.Size(110, 26);
            this.BTN_EDID_Rcv.Text = "受信";
            this.BTN_EDID_Rcv.Click += new System.EventHandler(this.EDID_StatusBar_Click);
            this.BTN_EDID_Send.Name = "BTN_EDID_Send";
            this.BTN_EDID_Send.Size = new System.Drawing.Size(110, 26);
            this.BTN_EDID_Send.Text = "送信";
            this.BTN_EDID_Send.Click += new System.EventHandler(this.EDID_StatusBar_Click);
            this.BTN_EDID_File_Slt.Name = "BTN_EDID_File_Slt";
            this.BTN_EDID_File_Slt.Size = new System.Drawing.Size(110, 26);
            this.BTN_EDID_File_Slt.Text = "ファイル選択";
            this.BTN_EDID_File_Slt.Click += new System.EventHandler(this.EDID_StatusBar_Click);
            this.BTN_EDID_File_Save.Name = "BTN_EDID_File_Save";
            this.BTN_EDID_File_Save.Size = new System.Drawing.Size(110, 26);
            this.BTN_EDID_File_Save.Text = "ファイル保存";
            this.BTN_EDID_File_Save.Click += new System.EventHandler(this.EDID_StatusBar_Click);
            this.BTN_EDID_Default.Name = "BTN_EDID_Default";
            this.BTN_EDID_Default.Size = new System.Drawing.Size(110, 26);
            this.BTN_EDID_Default.Text = "デフォルト";
            this.BTN_EDID_Default.Click += new System.EventHandler(this.EDID_StatusBar_Click);
            this.PRG_EDID.Name = "PRG_EDID";
            this.PRG_EDID.Size = new System.Drawing.Size(200, 26);
            this.PRG_EDID.Maximum = 6;
            this.PRG_EDID.Step = 1;
            this.CMB_HDMI1_EDID.Name = "CMB_HDMI1_EDID";
            this.CMB_HDMI1_EDID.Size = new System.Drawing.Size(150, 26);
            this.CMB_HDMI1_EDID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_HDMI1_EDID.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "No Data"});
            this.CMB_HDMI1_EDID.SelectionChangeCommitted += new System.EventHandler(this.CMB_EDIDt_SelectionChangeCommitted);
            this.CMB_HDMI2_EDID.Name = "CMB_HDMI2_EDID";
            this.CMB_HDMI2_EDID.Size = new System.Drawing.Size(150, 26);
            this.CMB_HDMI2_EDID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_HDMI2_EDID.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "No Data"});
            this.CMB_HDMI2_EDID.SelectionChangeCommitted += new System.EventHandler(this.CMB_EDIDt_SelectionChangeCommitted);
            this.CMB_HDMI3_EDID.Name = "CMB_HDMI3_EDID";
            this.CMB_HDMI3_EDID.Size = new System.Drawing.Size(150, 26);
            this.CMB_HDMI3_EDID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_HDMI3_EDID.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "No Data"});
            this.CMB_HDMI3_EDID.SelectionChangeCommitted += new System.EventHandler(this.CMB_EDIDt_SelectionChangeCommitted);
            this.CMB_HDMI4_EDID.Name = "CMB_HDMI4_EDID";
            this.CMB_HDMI4_EDID.Size = new System.Drawing.Size(150, 26);
            this.CMB_HDMI4_EDID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_HDMI4_EDID.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "No Data"});
            this.CMB_HDMI4_EDID.SelectionChangeCommitted += new System.EventHandler(this.CMB_EDIDt_SelectionChangeCommitted);
            this.CMB_HDMI5_EDID.Name = "CMB_HDMI5_EDID";
            this.CMB_HDMI5_EDID.Size = new System.Drawing.Size(150, 26);
            this.CMB_HDMI5_EDID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_HDMI5_EDID.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "No Data"});
            this.CMB_HDMI5_EDID.SelectionChangeCommitted += new System.EventHandler(this.CMB_EDIDt_SelectionChangeCommitted);
            this.CMB_HDMI6_EDID.Name = "CMB_HDMI6_EDID";
            this.CMB_HDMI6_EDID.Size = new System.Drawing.Size(150, 26);
            this.CMB_HDMI6_EDID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_HDMI6_EDID.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "No Data"});
            this.CMB_HDMI6_EDID.SelectionChangeCommitted += new System.EventHandler(this.CMB_EDIDt_SelectionChangeCommitted);
            this.CMB_VGA1_EDID.Name = "CMB_VGA1_EDID";
            this.CMB_VGA1_EDID.Size = new System.Drawing.Size(150, 26);
            this.CMB_VGA1_EDID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_VGA1_EDID.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "No Data"});
            this.CMB_VGA1_EDID.SelectionChangeCommitted += new System.EventHandler(this.CMB_EDIDt_SelectionChangeCommitted);
            this.CMB_VGA2_EDID.Name = "CMB_VGA2_EDID";
            this.CMB_VGA2_EDID.Size = new System.Drawing.Size(150, 26);
            this.CMB_VGA2_EDID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_VGA2_EDID.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "No Data"});
            this.CMB_VGA2_EDID.SelectionChangeCommitted += new System.EventHandler(this.CMB_EDIDt_SelectionChangeCommitted);
            this.CMB_VGA3_EDID.Name = "CMB_VGA3_EDID";
            this.CMB_VGA3_EDID.Size = new System.Drawing.Size(150, 26);
            this.CMB_VGA3_EDID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_VGA3_EDID.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "No Data"});
            this.CMB_VGA3_EDID.SelectionChangeCommitted += new System.EventHandler(this.CMB_EDIDt_SelectionChangeCommitted);
            this.BTN_Set_Rcv.Name = "BTN_Set_Rcv";
            this.BTN_Set_Rcv.Size = new System.Drawing.Size(110, 26);
            this.BTN_Set_Rcv.Text = "受信";
            this.BTN_Set_Rcv.Click += new System.EventHandler(this.SetDefault_StatusBar_BTN_Click);
            this.BTN_Set_Send.Name = "BTN_Set_Send";
            this.BTN_Set_Send.Size = new System.Drawing.Size(110, 26);
            this.BTN_Set_Send.Text = "送信";
            this.BTN_Set_Send.Click += new System.EventHandler(this.SetDefault_StatusBar_BTN_Click);
            this.BTN_All_Send.Name = "BTN_All_Send";
            this.BTN_All_Send.Size = new System.Drawing.Size(110, 26);
            this.BTN_All_Send.Text = "調整値全送信";
            this.BTN_All_Send.Click += new System.EventHandler(this.SetDefault_StatusBar_BTN_Click);
            this.BTN_Set_File_Slt.Name = "BTN_Set_File_Slt";
            this.BTN_Set_File_Slt.Size = new System.Drawing.Size(110, 26);
            this.BTN_Set_File_Slt.Text = "ファイル選択";
            this.BTN_Set_File_Slt.Click += new System.EventHandler(this.SetDefault_StatusBar_BTN_Click);
            this.BTN_Set_File_Save.Name = "BTN_Set_File_Save";
            this.BTN_Set_File_Save.Size = new System.Drawing.Size(110, 26);
            this.BTN_Set_File_Save.Text = "ファイル保存";
            this.BTN_Set_File_Save.Click += new System.EventHandler(this.SetDefault_StatusBar_BTN_Click);
            this.BTN_Set_Default.Name = "BTN_Set_Default";
            this.BTN_Set_Default.Size = new System.Drawing.Size(110, 26);
            this.BTN_Set_Default.Text = "デフォルト";
            this.BTN_Set_Default.Click += new System.EventHandler(this.SetDefault_StatusBar_BTN_Click);
            this.BTN_video_select.Name = "BTN_video_select";
            this.BTN_video_select.Size = new System.Drawing.Size(150, 26);
            this.BTN_video_select.Click += new System.EventHandler(this.BTN_SetDefault_Click);
            this.BTN_auto_scan.Name = "BTN_auto_scan";
            this.BTN_auto_scan.Size = new System.Drawing.Size(150, 26);
            this.BTN_auto_scan.Click += new System.EventHandler(this.BTN_SetDefault_Click);
            this.BTN_scaler_on.Name = "BTN_scaler_on";
            this.BTN_scaler_on.Size = new System.Drawing.Size(150, 26);
            this.BTN_scaler_on.Click += new System.EventHandler(this.BTN_SetDefault_Click);
            this.BTN_scaler_asp.Name = "BTN_scaler_asp";
            this.BTN_scaler_asp.Size = new System.Drawing.Size(150, 26);
            this.BTN_scaler_asp.Click += new System.EventHandler(this.BTN_SetDefault_Click);
            this.BTN_vol_input.Name = "BTN_vol_input";
            this.BTN_vol_input.Size = new System.Drawing.Size(150, 26);
            this.BTN_vol_input.Click += new System.EventHandler(this.BTN_SetDefault_Click);
            this.BTN_eco_mode.Name = "BTN_eco_mode";
            this.BTN_eco_mode.Size = new System.Drawing.Size(150, 26);
            this.BTN_eco_mode.Click += new System.EventHandler(this.BTN_SetDefault_Click);
            this.BTN_send_232c.Name = "BTN_send_232c";
            this.BTN_send_232c.Size = new System.Drawing.Size(150, 26);
            this.BTN_send_232c.Click += new System.EventHandler(this.BTN_SetDefault_Click);
            this.CMB_resolution.Name = "CMB_resolution";
            this.CMB_resolution.Size = new System.Drawing.Size(150, 26);
            this.CMB_resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_resolution.SelectionChangeCommitted += new System.EventHandler(this.CMB_Set_SelectionChangeCommitted);
            this.CMB_scaler.Name = "CMB_scaler";
            this.CMB_scaler.Size = new System.Drawing.Size(150, 26);
            this.CMB_scaler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_scaler.SelectionChangeCommitted += new System.EventHandler(this.CMB_Set_SelectionChangeCommitted);
            this.CMB_HDMI_edid_write.Name = "CMB_HDMI_edid_write";
            this.CMB_HDMI_edid_write.Size = new System.Drawing.Size(150, 26);
            this.CMB_HDMI_edid_write.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_HDMI_edid_write.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "No Data"});
            this.CMB_HDMI_edid_write.SelectionChangeCommitted += new System.EventHandler(this.CMB_Set_SelectionChangeCommitted);
            this.CMB_VGA_edid_write.Name = "CMB_VGA_edid_write";
            this.CMB_VGA_edid_write.Size = new System.Drawing.Size(150, 26);
            this.CMB_VGA_edid_write.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_VGA_edid_write.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "No Data"});
            this.CMB_VGA_edid_write.SelectionChangeCommitted += new System.EventHandler(this.CMB_Set_SelectionChangeCommitted);
            this.LBL_SDI_H.Name = "LBL_SDI_H";
            this.LBL_SDI_H.Size = new System.Drawing.Size(150, 26);
            this.LBL_SDI_H.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_SDI_H.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_SDI_V.Name = "LBL_SDI_V";
            this.LBL_SDI_V.Size = new System.Drawing.Size(150, 26);
            this.LBL_SDI_V.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_SDI_V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_tracking_Down.Name = "BTN_tracking_Down";
            this.BTN_tracking_Down.Size = new System.Drawing.Size(48, 26);
            this.BTN_tracking_Down.Text = "－";
            this.BTN_tracking_Down.BackColor = System.Drawing.Color.DarkGray;
            this.BTN_tracking_Down.Click += new System.EventHandler(this.US_StatusBar_BTN_Click);
            this.BTN_tracking_Default.Name = "BTN_tracking_Default";
            this.BTN_tracking_Default.Size = new System.Drawing.Size(48, 26);
            this.BTN_tracking_Default.Text = "標準";
            this.BTN_tracking_Default.BackColor = System.Drawing.Color.DarkGray;
            this.BTN_tracking_Default.Click += new System.EventHandler(this.US_StatusBar_BTN_Click);
            this.BTN_tracking_Up.Name = "BTN_tracking_Up";
            this.BTN_tracking_Up.Size = new System.Drawing.Size(48, 26);
            this.BTN_tracking_Up.Text = "＋";
            this.BTN_tracking_Up.BackColor = System.Drawing.Color.DarkGray;
            this.BTN_tracking_Up.Click += new System.EventHandler(this.US_StatusBar_BTN_Click);
            this.LBL_Tra.Name = "LBL_Tra";
            this.LBL_Tra.Size = new System.Drawing.Size(60, 26);
            this.LBL_Tra.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_Tra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_screen_position_L.Name = "BTN_screen_position_L";
            this.BTN_screen_position_L.Size = new System.Drawing.Size(48, 26);
            this.BTN_screen_position_L.Text = "◀";
            this.BTN_screen_position_L.BackColor = System.Drawing.Color.DarkGray;
            this.BTN_screen_position_L.Click += new System.EventHandler(this.US_StatusBar_BTN_Click);
            this.BTN_screen_position_Default.Name = "BTN_screen_position_Default";
            this.BTN_screen_position_Default.Size = new System.Drawing.Size(48, 26);
            this.BTN_screen_position_Default.Text = "標準";
            this.BTN_screen_position_Default.BackColor = System.Drawing.Color.DarkGray;
            this.BTN_screen_position_Default.Click += new System.EventHandler(this.US_StatusBar_BTN_Click);
            this.BTN_screen_position_R.Name = "BTN_screen_position_R";
            this.BTN_screen_position_R.Size = new System.Drawing.Size(48, 26);
            this.BTN_screen_position_R.Text = "▶";
            this.BTN_screen_position_R.BackColor = System.Drawing.Color.DarkGray;
            this.BTN_screen_position_R.Click += new System.EventHandler(this.US_StatusBar_BTN_Click);
            this.LBL_Scr.Name = "LBL_Scr";
            this.LBL_Scr.Size = new System.Drawing.Size(60, 26);
            this.LBL_Scr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_Scr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CMB_ComPort.Name = "CMB_ComPort";
            this.CMB_ComPort.Size = new System.Drawing.Size(150, 26);
            this.LBL_Version.Name = "LBL_Version";
            this.LBL_Version.Size = new System.Drawing.Size(100, 26);
            this.LBL_Version.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_Version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_FPGAVerCap.Name = "LBL_FPGAVerCap";
            this.LBL_FPGAVerCap.Size = new System.Drawing.Size(170, 26);
            this.LBL_FPGAVerCap.Text = "FPGAバージョン";
            this.LBL_FPGAVerCap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_FPGAVer.Name = "LBL_FPGAVer";
            this.LBL_FPGAVer.Size = new System.Drawing.Size(60, 26);
            this.LBL_FPGAVer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_FPGAVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_KEYVerCap.Name = "LBL_KEYVerCap";
            this.LBL_KEYVerCap.Size = new System.Drawing.Size(170, 26);
            this.LBL_KEYVerCap.Text = "KEYバージョン";
            this.LBL_KEYVerCap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_KEYVer.Name = "LBL_KEYVer";
            this.LBL_KEYVer.Size = new System.Drawing.Size(60, 26);
            this.LBL_KEYVer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_KEYVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PNL_User_Status
            // 
            this.PNL_User_Status.AutoSize = true;
            this.PNL_User_Status.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_User_Status.Name = "PNL_User_Status";
            this.PNL_User_Status.Size = new System.Drawing.Size(1092, 36);
            this.PNL_User_Status.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.BTN_Usr_Rcv,
            this.BTN_Usr_Send,
            this.BTN_File_Slt,
            this.BTN_File_Save,
            this.BTN_Default});
            // 
            // PNL_User
            // 
            this.PNL_User.AutoScroll = true;
            this.PNL_User.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_User.Name = "PNL_User";
            this.PNL_User.Controls.AddRange(new System.Windows.Forms.Control[] {
            Caption("プロジェクター制御"),
            this.BTN_Pj_use,
            Caption("OUT-A 制御モード"),
            this.CMB_Out1,
            Caption("OUT-B 制御モード"),
            this.CMB_Out2,
            Caption("OUT-C 制御モード"),
            this.CMB_Out3,
            Caption("OUT-A LAN(TCP/Client)"),
            this.CMB_ContLAN1,
            Caption("OUT-B LAN(TCP/Client)"),
            this.CMB_ContLAN2,
            Caption("OUT-C LAN(TCP/Client)"),
            this.CMB_ContLAN3,
            Caption("OUT-基数 LAN(TCP/Client)"),
            this.CMB_Lansu,
            Caption("LAN制御方式"),
            this.BTN_LAN_Kind,
            Caption("装置操作方式"),
            this.BTN_Sousa_mode,
            Caption("電源状態"),
            this.BTN_Standby,
            Caption("電源連動"),
            this.BTN_Power_link,
            Caption("電源制御タイミング"),
            this.BTN_Pwrcon_timing,
            Caption("プロジェクター切モード"),
            this.BTN_Pj_off_mode,
            Caption("未LINK時LED点滅"),
            this.BTN_On_blink,
            Caption("入力切替連動"),
            this.BTN_Inchg_link,
            Caption("制御関連して昇降"),
            this.BTN_Option_link,
            Caption("制御関連して降下"),
            this.BTN_Option_link2,
            Caption("キーロック"),
            this.BTN_Key_lock,
            Caption("OFF時入力切替"),
            this.CMB_Off,
            Caption("初期入力選択 OUT-A"),
            this.BTN_Last_mem,
            this.LBL_Ini_ch,
            this.CMB_Ini_ch,
            Caption("初期入力選択 OUT-B"),
            this.BTN_Last_mem2,
            this.LBL_Ini_ch2,
            this.CMB_Ini_ch2,
            Caption("初期入力選択 OUT-C"),
            this.BTN_Last_mem3,
            this.LBL_Ini_ch3,
            this.CMB_Ini_ch3,
            Caption("外部制御電源"),
            this.BTN_Ext_power,
            Caption("スタンバイ時LED点灯"),
            this.BTN_Standby_led,
            Caption("全体音量ADJ"),
            this.BTN_All_vol_ei,
            Caption("マイミング入力ch"),
            this.BTN_Option_ctl1_00,
            Caption("優先入力設定"),
            this.BTN_Option_ctl1_01,
            Caption("選択中MAIN機能変更"),
            this.BTN_Option_ctl1_02,
            Caption("AUX STOP"),
            this.BTN_Option_ctl1_03,
            Caption("出力音声choice"),
            this.BTN_Option_ctl1_04,
            Caption("本機POWER SW"),
            this.BTN_Option_ctl1_05,
            Caption("初期値/NML時切替 OUT-A"),
            this.BTN_Saisho_chg,
            Caption("初期値/NML時切替 OUT-B"),
            this.BTN_Saisho_chg2,
            Caption("初期値/NML時切替 OUT-C"),
            this.BTN_Saisho_chg3,
            Caption("OFF時のMONITOR点灯"),
            this.BTN_Off_led,
            Caption("ENC LOCK TYPEA"),
            this.BTN_Enc_Lock,
            Caption("ENC LOCK TYPEB"),
            this.BTN_Enc_Lock2,
            Caption("ENC初期選択 TYPEA"),
            this.BTN_Enc_sel_ini,
            Caption("ENC初期選択 TYPEB"),
            this.BTN_Enc_sel_ini2,
            Caption("音量初期値MAIN OUT-A"),
            this.BTN_Vol_ini_MAIN,
            this.LBL_VolumeMain,
            this.NUD_VolumeMain,
            Caption("音量初期値LINE OUT-A"),
            this.BTN_Vol_ini_LINE,
            this.LBL_VolumeLine,
            this.NUD_VolumeLine,
            Caption("音量初期値MAIN OUT-B"),
            this.BTN_Vol_ini_MAIN2,
            this.LBL_VolumeMain2,
            this.NUD_VolumeMain2,
            Caption("音量初期値LINE OUT-B"),
            this.BTN_Vol_ini_LINE2,
            this.LBL_VolumeLine2,
            this.NUD_VolumeLine2,
            Caption("音量初期値MAIN OUT-C"),
            this.BTN_Vol_ini_MAIN3,
            this.LBL_VolumeMain3,
            this.NUD_VolumeMain3,
            Caption("音量初期値LINE OUT-C"),
            this.BTN_Vol_ini_LINE3,
            Caption("音量LINE OUT-C"),
            this.NUD_VolumeLine3,
            Caption("音量アップダウン対象 1"),
            this.CMB_Vol_Sel_1,
            Caption("音量アップダウン対象 2"),
            this.CMB_Vol_Sel_2,
            Caption("音量アップダウン対象 3"),
            this.CMB_Vol_Sel_3,
            Caption("連動ch設定"),
            this.BTN_Ch_link,
            Caption("電源ON遅延"),
            this.BTN_Power_dly,
            Caption("プロジェクター即投"),
            this.BTN_Pj_on_mode,
            Caption("アナログ音声 IN4"),
            this.BTN_Ana_oto_IN4,
            Caption("アナログ音声 IN5"),
            this.BTN_Ana_oto_IN5,
            Caption("アナログ音声 IN6"),
            this.BTN_Ana_oto_IN6,
            Caption("ENC音量切替"),
            this.BTN_Vol_mode,
            Caption("CB接点キー"),
            this.BTN_CB_key,
            Caption("出力音声切替"),
            this.BTN_Audio_out_sel,
            Caption("入力切替ch自動変更 1"),
            this.BTN_IN_chg_auto1,
            Caption("入力切替ch自動変更 2"),
            this.BTN_IN_chg_auto2,
            Caption("自動画面出力待機 1"),
            this.BTN_Auto_ch1,
            Caption("自動画面出力待機 2"),
            this.BTN_Auto_ch2,
            Caption("自動画面出力待機 3"),
            this.BTN_Auto_ch3,
            Caption("自動画面出力待機 4"),
            this.BTN_Auto_ch4,
            Caption("自動画面出力待機 5"),
            this.BTN_Auto_ch5,
            Caption("自動画面出力待機 6"),
            this.BTN_Auto_ch6,
            Caption("自動画面出力待機 7"),
            this.BTN_Auto_ch7,
            Caption("自動画面出力待機 8"),
            this.BTN_Auto_ch8,
            Caption("LOG自動バックアップ"),
            this.BTN_Log,
            Caption("MAIN音量CH固定設定"),
            this.BTN_Vol_main_ch_lock,
            Caption("MAIN 音量CH設定"),
            this.BTN_Vol_main_ch,
            Caption("LINE音量CH固定設定"),
            this.BTN_Vol_line_ch_lock,
            Caption("LINE 音量CH設定"),
            this.BTN_Vol_line_ch,
            Caption("OFFをセットする"),
            this.BTN_Off_Set});
            // 
            // TAB_User
            // 
            this.TAB_User.Controls.Add(this.PNL_User);
            this.TAB_User.Controls.Add(this.PNL_User_Status);
            this.TAB_User.Name = "TAB_User";
            this.TAB_User.Text = "ユーザー設定";
            // 
            // PNL_Mente_Status
            // 
            this.PNL_Mente_Status.AutoSize = true;
            this.PNL_Mente_Status.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_Mente_Status.Name = "PNL_Mente_Status";
            this.PNL_Mente_Status.Size = new System.Drawing.Size(1092, 36);
            this.PNL_Mente_Status.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.BTN_Mente_Rcv,
            this.BTN_Mente_Send,
            this.BTN_Mente_File_Slt,
            this.BTN_Mente_File_Save,
            this.BTN_Mente_Default,
            Caption("プロジェクター番号"),
            this.CMB_PJNum,
            this.BTN_PJ_Rcv,
            this.BTN_PJ_Send});
            // 
            // PNL_Mente
            // 
            this.PNL_Mente.AutoScroll = true;
            this.PNL_Mente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Mente.Name = "PNL_Mente";
            this.PNL_Mente.Controls.AddRange(new System.Windows.Forms.Control[] {
            Caption("プロジェクターコマンド OUT1-1"),
            this.CMB_PJCmd_Out1_1,
            Caption("プロジェクターコマンド OUT1-2"),
            this.CMB_PJCmd_Out1_2,
            Caption("プロジェクターコマンド OUT2-1"),
            this.CMB_PJCmd_Out2_1,
            Caption("プロジェクターコマンド OUT2-2"),
            this.CMB_PJCmd_Out2_2,
            Caption("プロジェクターコマンド OUT3-1"),
            this.CMB_PJCmd_Out3_1,
            Caption("プロジェクターコマンド OUT3-2"),
            this.CMB_PJCmd_Out3_2,
            Caption("プロジェクターコマンド OUT4-1"),
            this.CMB_PJCmd_Out4_1,
            Caption("プロジェクターコマンド OUT4-2"),
            this.CMB_PJCmd_Out4_2,
            Caption("出力音声ch"),
            this.CMB_Audio_out_ch,
            Caption("DIGITAL入力制御待ち時間"),
            this.CMB_Off_Djgital,
            Caption("ANALOG入力制御待ち時間"),
            this.CMB_Off_Analog,
            Caption("SDI入力制御待ち時間"),
            this.CMB_Off_SDI});
            // 
            // TAB_Mente
            // 
            this.TAB_Mente.Controls.Add(this.PNL_Mente);
            this.TAB_Mente.Controls.Add(this.PNL_Mente_Status);
            this.TAB_Mente.Name = "TAB_Mente";
            this.TAB_Mente.Text = "メンテナンス";
            // 
            // PNL_EncDec_Status
            // 
            this.PNL_EncDec_Status.AutoSize = true;
            this.PNL_EncDec_Status.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_EncDec_Status.Name = "PNL_EncDec_Status";
            this.PNL_EncDec_Status.Size = new System.Drawing.Size(1092, 36);
            this.PNL_EncDec_Status.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.BTN_EncDec_AllRcv,
            this.BTN_EncDec_AllSend,
            this.BTN_EncDec_File_Slt,
            this.BTN_EncDec_File_Save,
            this.BTN_EncDec_Default});
            // 
            // PNL_EncDec
            // 
            this.PNL_EncDec.AutoScroll = true;
            this.PNL_EncDec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_EncDec.Name = "PNL_EncDec";
            this.PNL_EncDec.Controls.AddRange(new System.Windows.Forms.Control[] {
            Caption("出力解像度"),
            this.CMB_Out_size,
            Caption("出力フォーマット"),
            this.BTN_Out_format,
            Caption("HDCP種別"),
            this.BTN_HDCP_kind,
            Caption("HDCPリトライ"),
            this.BTN_HDCP_retry,
            Caption("HDMI出力選択"),
            this.BTN_HDMIOUT_SELECT,
            Caption("スケーラーアスペクト"),
            this.BTN_Scl_aspct,
            Caption("オーバースキャン 1"),
            this.BTN_Over_scan_1,
            Caption("オーバースキャン 2"),
            this.BTN_Over_scan_2,
            Caption("オーバースキャン 3"),
            this.BTN_Over_scan_3,
            Caption("HDCP HDMI-1"),
            this.BTN_HDCP_OnOff_1,
            Caption("HDCP HDMI-2"),
            this.BTN_HDCP_OnOff_2,
            Caption("HDCP HDMI-3"),
            this.BTN_HDCP_OnOff_3,
            Caption("HDCP HDMI-4"),
            this.BTN_HDCP_OnOff_4,
            Caption("HDCP HDMI-5"),
            this.BTN_HDCP_OnOff_5,
            Caption("HDCP HDMI-6"),
            this.BTN_HDCP_OnOff_6,
            Caption("HDCPマスク"),
            this.CMB_HDCP_mask,
            Caption("HDMI音声出力"),
            this.CMB_HDMI_av_out,
            Caption("SDI出力1"),
            this.CMB_SDI_out1_1,
            Caption("SDI出力2"),
            this.CMB_SDI_out2_1,
            Caption("LINEゲイン1"),
            this.CMB_Line_gain1,
            Caption("LINEゲイン2"),
            this.CMB_Line_gain2,
            Caption("SDI音声出力1"),
            this.CMB_btSDI_av_out1,
            Caption("SDI音声出力2"),
            this.CMB_btSDI_av_out2,
            Caption("無信号時の色"),
            this.CMB_Off_color,
            Caption("EDID取得時間"),
            this.CMB_EDID_GetTime,
            Caption("SDI出力1-2"),
            this.CMB_SDI_out1_2,
            Caption("SDI出力2-2"),
            this.CMB_SDI_out2_2,
            Caption("スケール解像度 HDMI1 DIGITAL"),
            this.CMB_Scl_size_HDMI1_Digtal,
            Caption("スケール解像度 HDMI1 SDI"),
            this.CMB_Scl_size_HDMI1_Sdi,
            Caption("スケール解像度 HDMI2 DIGITAL"),
            this.CMB_Scl_size_HDMI2_Digtal,
            Caption("スケール解像度 HDMI2 SDI"),
            this.CMB_Scl_size_HDMI2_Sdi,
            Caption("スケール解像度 VGA1 DIGITAL"),
            this.CMB_Scl_size_VGA1_Digtal,
            Caption("スケール解像度 VGA1 SDI"),
            this.CMB_Scl_size_VGA1_Sdi,
            Caption("スケール解像度 VGA2 DIGITAL"),
            this.CMB_Scl_size_VGA2_Digtal,
            Caption("スケール解像度 VGA2 SDI"),
            this.CMB_Scl_size_VGA2_Sdi,
            Caption("スケール解像度 VIDEO1 DIGITAL"),
            this.CMB_Scl_size_VIDEO1_Digtal,
            Caption("スケール解像度 VIDEO1 SDI"),
            this.CMB_Scl_size_VIDEO1_Sdi,
            Caption("スケール解像度 VIDEO2 DIGITAL"),
            this.CMB_Scl_size_VIDEO2_Digtal,
            Caption("スケール解像度 VIDEO2 SDI"),
            this.CMB_Scl_size_VIDEO2_Sdi,
            Caption("スケール解像度 SDI2"),
            this.CMB_Scl_size_SDI2,
            Caption("入力解像度 VGA1"),
            this.CMB_S_NO_VGA1,
            Caption("入力解像度 VGA2"),
            this.CMB_S_NO_VGA2,
            Caption("出力ビデオフォーマット"),
            this.BTN_Out_format_adjust,
            this.BTN_EncDec_OutKindSend,
            this.BTN_EncDec_OutKindRcv,
            Caption("出力解像度 固定調整"),
            this.CMB_Out_size_adjust,
            this.BTN_EncDec_OutResoSend,
            this.BTN_EncDec_OutResoRcv,
            Caption("オーバースキャン 固定調整"),
            this.BTN_EncDec_OverScan_adjust,
            this.BTN_EncDec_OverScanSend,
            this.BTN_EncDec_OverScanRcv,
            Caption("スケーリング 固定調整"),
            this.BTN_Scling_adjust,
            this.BTN_EncDec_SclAdjustSend,
            this.BTN_EncDec_SclAdjustRcv,
            Caption("スケール解像度 固定調整"),
            this.CMB_Scl_size_adjust,
            this.BTN_EncDec_SclSizeSend,
            this.BTN_EncDec_SclSizeRcv,
            Caption("スケールアスペクト 固定調整"),
            this.BTN_Scl_aspct_adjust,
            this.BTN_EncDec_SclAspctSend,
            this.BTN_EncDec_SclAspctRcv,
            Caption("入力解像度自動追従"),
            this.BTN_Auto_input_size__adjust,
            this.BTN_EncDec_InputAutoSend,
            this.BTN_EncDec_InputAutoRcv,
            Caption("入力解像度 固定調整"),
            this.CMB_S_NO_adjust,
            this.BTN_EncDec_InputResoSend,
            this.BTN_EncDec_InputResoRcv,
            Caption("スケーラ出力解像度選択"),
            this.BTN_Scl_out_adjust,
            Caption("エンコーダ＆デコーダ選択"),
            this.CMB_Slt_Input_adjust,
            Caption("入力信号"),
            this.LBL_GetFormat,
            this.LBL_GetResolution,
            this.LBL_Get1,
            this.LBL_Get2,
            this.LBL_Get3,
            this.BTN_GetResolution,
            Caption("自動追従入力解像度"),
            this.LBL_Reso,
            this.BTN_EncDec_InputScanRcv,
            Caption("VGA選択"),
            this.LBL_VGA_Select,
            this.BTN_EncDec_GetStats,
            this.BTN_Ver_Rcv,
            Caption("VGA映像シフト"),
            this.BTN_HShift_Left,
            this.BTN_HShift_Default,
            this.BTN_HShift_Right,
            Caption("VGA位相"),
            this.BTN_Phase_Minus,
            this.BTN_Phase_Default,
            this.BTN_Phase_Plus,
            Caption("音声MIXER2 MIC-L1"),
            this.NUD_VolumeM1,
            this.BTN_EncDec_VolM1Send,
            this.BTN_EncDec_VolRcv,
            Caption("音声MIXER2 MIC-L2"),
            this.NUD_VolumeM2,
            this.BTN_EncDec_VolM2Send,
            Caption("音声MIXER2 MIC-L3"),
            this.NUD_VolumeM3,
            this.BTN_EncDec_VolM3Send,
            Caption("音声MIXER2 Line-L1"),
            this.NUD_VolumeL1,
            this.BTN_EncDec_VolL1Send,
            Caption("音声MIXER2 Line-L2"),
            this.NUD_VolumeL2,
            this.BTN_EncDec_VolL2Send});
            this.PNL_EncDec.SetFlowBreak(this.CMB_S_NO_VGA2, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_OutKindRcv, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_OutResoRcv, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_OverScanRcv, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_SclAdjustRcv, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_SclSizeRcv, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_SclAspctRcv, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_InputAutoRcv, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_InputResoRcv, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_Scl_out_adjust, true);
            this.PNL_EncDec.SetFlowBreak(this.CMB_Slt_Input_adjust, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_GetResolution, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_InputScanRcv, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_Ver_Rcv, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_HShift_Right, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_Phase_Plus, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_VolRcv, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_VolM2Send, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_VolM3Send, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_VolL1Send, true);
            this.PNL_EncDec.SetFlowBreak(this.BTN_EncDec_VolL2Send, true);
            // 
            // TAB_EncDec
            // 
            this.TAB_EncDec.Controls.Add(this.PNL_EncDec);
            this.TAB_EncDec.Controls.Add(this.PNL_EncDec_Status);
            this.TAB_EncDec.Name = "TAB_EncDec";
            this.TAB_EncDec.Text = "エンコーダー/デコーダー";
            // 
            // PNL_EDID_Status
            // 
            this.PNL_EDID_Status.AutoSize = true;
            this.PNL_EDID_Status.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_EDID_Status.Name = "PNL_EDID_Status";
            this.PNL_EDID_Status.Size = new System.Drawing.Size(1092, 36);
            this.PNL_EDID_Status.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.BTN_EDID_Rcv,
            this.BTN_EDID_Send,
            this.BTN_EDID_File_Slt,
            this.BTN_EDID_File_Save,
            this.BTN_EDID_Default,
            this.PRG_EDID});
            // 
            // PNL_EDID
            // 
            this.PNL_EDID.AutoScroll = true;
            this.PNL_EDID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_EDID.Name = "PNL_EDID";
            this.PNL_EDID.Controls.AddRange(new System.Windows.Forms.Control[] {
            Caption("HDMI-1 EDID"),
            this.CMB_HDMI1_EDID,
            Caption("HDMI-2 EDID"),
            this.CMB_HDMI2_EDID,
            Caption("HDMI-3 EDID"),
            this.CMB_HDMI3_EDID,
            Caption("HDMI-4 EDID"),
            this.CMB_HDMI4_EDID,
            Caption("HDMI-5 EDID"),
            this.CMB_HDMI5_EDID,
            Caption("HDMI-6 EDID"),
            this.CMB_HDMI6_EDID,
            Caption("VGA-1 EDID"),
            this.CMB_VGA1_EDID,
            Caption("VGA-2 EDID"),
            this.CMB_VGA2_EDID,
            Caption("VGA-3 EDID"),
            this.CMB_VGA3_EDID});
            // 
            // TAB_EDID
            // 
            this.TAB_EDID.Controls.Add(this.PNL_EDID);
            this.TAB_EDID.Controls.Add(this.PNL_EDID_Status);
            this.TAB_EDID.Name = "TAB_EDID";
            this.TAB_EDID.Text = "EDID";
            // 
            // PNL_Set_Status
            // 
            this.PNL_Set_Status.AutoSize = true;
            this.PNL_Set_Status.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_Set_Status.Name = "PNL_Set_Status";
            this.PNL_Set_Status.Size = new System.Drawing.Size(1092, 36);
            this.PNL_Set_Status.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.BTN_Set_Rcv,
            this.BTN_Set_Send,
            this.BTN_All_Send,
            this.BTN_Set_File_Slt,
            this.BTN_Set_File_Save,
            this.BTN_Set_Default});
            // 
            // PNL_Set
            // 
            this.PNL_Set.AutoScroll = true;
            this.PNL_Set.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Set.Name = "PNL_Set";
            this.PNL_Set.Controls.AddRange(new System.Windows.Forms.Control[] {
            Caption("映像選択"),
            this.BTN_video_select,
            Caption("自動スキャン"),
            this.BTN_auto_scan,
            Caption("スケーラー"),
            this.BTN_scaler_on,
            Caption("スケーラーアスペクト"),
            this.BTN_scaler_asp,
            Caption("音量入力"),
            this.BTN_vol_input,
            Caption("エコモード"),
            this.BTN_eco_mode,
            Caption("232C送信"),
            this.BTN_send_232c,
            Caption("解像度"),
            this.CMB_resolution,
            Caption("スケーラーサイズ"),
            this.CMB_scaler,
            Caption("HDMI EDID書込み"),
            this.CMB_HDMI_edid_write,
            Caption("VGA EDID書込み"),
            this.CMB_VGA_edid_write,
            Caption("SDI 水平サイズ"),
            this.LBL_SDI_H,
            Caption("SDI 垂直サイズ"),
            this.LBL_SDI_V,
            Caption("トラッキング"),
            this.BTN_tracking_Down,
            this.BTN_tracking_Default,
            this.BTN_tracking_Up,
            this.LBL_Tra,
            Caption("画面位置シフト"),
            this.BTN_screen_position_L,
            this.BTN_screen_position_Default,
            this.BTN_screen_position_R,
            this.LBL_Scr});
            this.PNL_Set.SetFlowBreak(this.LBL_SDI_V, true);
            this.PNL_Set.SetFlowBreak(this.LBL_Tra, true);
            this.PNL_Set.SetFlowBreak(this.LBL_Scr, true);
            // 
            // TAB_Set
            // 
            this.TAB_Set.Controls.Add(this.PNL_Set);
            this.TAB_Set.Controls.Add(this.PNL_Set_Status);
            this.TAB_Set.Name = "TAB_Set";
            this.TAB_Set.Text = "パラメーター";
            // 
            // PNL_Top
            // 
            this.PNL_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_Top.Name = "PNL_Top";
            this.PNL_Top.Size = new System.Drawing.Size(1100, 34);
            this.PNL_Top.Controls.AddRange(new System.Windows.Forms.Control[] {
            Caption("COMポート"),
            this.CMB_ComPort,
            Caption("本体バージョン"),
            this.LBL_Version,
            this.LBL_FPGAVerCap,
            this.LBL_FPGAVer,
            this.LBL_KEYVerCap,
            this.LBL_KEYVer});
            // 
            // TAB_Main
            // 
            this.TAB_Main.Controls.Add(this.TAB_User);
            this.TAB_Main.Controls.Add(this.TAB_Mente);
            this.TAB_Main.Controls.Add(this.TAB_EncDec);
            this.TAB_Main.Controls.Add(this.TAB_EDID);
            this.TAB_Main.Controls.Add(this.TAB_Set);
            this.TAB_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB_Main.Name = "TAB_Main";
            this.TAB_Main.SelectedIndex = 0;
            // 
            // TMR_Light
            // 
            this.TMR_Light.Interval = 300;
            this.TMR_Light.Tick += new System.EventHandler(this.TMR_Light_Tick);
            // 
            // TMR_ConnectError
            // 
            this.TMR_ConnectError.Interval = 3000;
            this.TMR_ConnectError.Tick += new System.EventHandler(this.TMR_ConnectError_Tick);
            // 
            // FRM_Main
            // 
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.TAB_Main);
            this.Controls.Add(this.PNL_Top);
            this.Name = "FRM_Main";
            this.Text = "ISW-8082-3";
            this.TAB_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl TAB_Main;
        private System.Windows.Forms.FlowLayoutPanel PNL_Top;
        private System.Windows.Forms.TabPage TAB_User;
        private System.Windows.Forms.FlowLayoutPanel PNL_User_Status;
        private System.Windows.Forms.FlowLayoutPanel PNL_User;
        private System.Windows.Forms.TabPage TAB_Mente;
        private System.Windows.Forms.FlowLayoutPanel PNL_Mente_Status;
        private System.Windows.Forms.FlowLayoutPanel PNL_Mente;
        private System.Windows.Forms.TabPage TAB_EncDec;
        private System.Windows.Forms.FlowLayoutPanel PNL_EncDec_Status;
        private System.Windows.Forms.FlowLayoutPanel PNL_EncDec;
        private System.Windows.Forms.TabPage TAB_EDID;
        private System.Windows.Forms.FlowLayoutPanel PNL_EDID_Status;
        private System.Windows.Forms.FlowLayoutPanel PNL_EDID;
        private System.Windows.Forms.TabPage TAB_Set;
        private System.Windows.Forms.FlowLayoutPanel PNL_Set_Status;
        private System.Windows.Forms.FlowLayoutPanel PNL_Set;
        private System.Windows.Forms.Button BTN_Pj_use;
        private System.Windows.Forms.Button BTN_LAN_Kind;
        private System.Windows.Forms.Button BTN_Sousa_mode;
        private System.Windows.Forms.Button BTN_Standby;
        private System.Windows.Forms.Button BTN_Power_link;
        private System.Windows.Forms.Button BTN_Pwrcon_timing;
        private System.Windows.Forms.Button BTN_Pj_off_mode;
        private System.Windows.Forms.Button BTN_On_blink;
        private System.Windows.Forms.Button BTN_Inchg_link;
        private System.Windows.Forms.Button BTN_Option_link;
        private System.Windows.Forms.Button BTN_Option_link2;
        private System.Windows.Forms.Button BTN_Key_lock;
        private System.Windows.Forms.Button BTN_Last_mem;
        private System.Windows.Forms.Label LBL_Ini_ch;
        private System.Windows.Forms.Button BTN_Last_mem2;
        private System.Windows.Forms.Label LBL_Ini_ch2;
        private System.Windows.Forms.Button BTN_Last_mem3;
        private System.Windows.Forms.Label LBL_Ini_ch3;
        private System.Windows.Forms.Button BTN_Ext_power;
        private System.Windows.Forms.Button BTN_Standby_led;
        private System.Windows.Forms.Button BTN_All_vol_ei;
        private System.Windows.Forms.Button BTN_Option_ctl1_00;
        private System.Windows.Forms.Button BTN_Option_ctl1_01;
        private System.Windows.Forms.Button BTN_Option_ctl1_02;
        private System.Windows.Forms.Button BTN_Option_ctl1_03;
        private System.Windows.Forms.Button BTN_Option_ctl1_04;
        private System.Windows.Forms.Button BTN_Option_ctl1_05;
        private System.Windows.Forms.Button BTN_Saisho_chg;
        private System.Windows.Forms.Button BTN_Saisho_chg2;
        private System.Windows.Forms.Button BTN_Saisho_chg3;
        private System.Windows.Forms.Button BTN_Off_led;
        private System.Windows.Forms.Button BTN_Enc_Lock;
        private System.Windows.Forms.Button BTN_Enc_Lock2;
        private System.Windows.Forms.Button BTN_Enc_sel_ini;
        private System.Windows.Forms.Button BTN_Enc_sel_ini2;
        private System.Windows.Forms.Button BTN_Vol_ini_MAIN;
        private System.Windows.Forms.NumericUpDown NUD_VolumeMain;
        private System.Windows.Forms.Label LBL_VolumeMain;
        private System.Windows.Forms.Button BTN_Vol_ini_LINE;
        private System.Windows.Forms.NumericUpDown NUD_VolumeLine;
        private System.Windows.Forms.Label LBL_VolumeLine;
        private System.Windows.Forms.Button BTN_Vol_ini_MAIN2;
        private System.Windows.Forms.NumericUpDown NUD_VolumeMain2;
        private System.Windows.Forms.Label LBL_VolumeMain2;
        private System.Windows.Forms.Button BTN_Vol_ini_LINE2;
        private System.Windows.Forms.NumericUpDown NUD_VolumeLine2;
        private System.Windows.Forms.Label LBL_VolumeLine2;
        private System.Windows.Forms.Button BTN_Vol_ini_MAIN3;
        private System.Windows.Forms.NumericUpDown NUD_VolumeMain3;
        private System.Windows.Forms.Label LBL_VolumeMain3;
        private System.Windows.Forms.Button BTN_Vol_ini_LINE3;
        private System.Windows.Forms.NumericUpDown NUD_VolumeLine3;
        private System.Windows.Forms.Button BTN_Ch_link;
        private System.Windows.Forms.Button BTN_Power_dly;
        private System.Windows.Forms.Button BTN_Pj_on_mode;
        private System.Windows.Forms.Button BTN_Ana_oto_IN4;
        private System.Windows.Forms.Button BTN_Ana_oto_IN5;
        private System.Windows.Forms.Button BTN_Ana_oto_IN6;
        private System.Windows.Forms.Button BTN_Vol_mode;
        private System.Windows.Forms.Button BTN_CB_key;
        private System.Windows.Forms.Button BTN_Audio_out_sel;
        private System.Windows.Forms.Button BTN_IN_chg_auto1;
        private System.Windows.Forms.Button BTN_IN_chg_auto2;
        private System.Windows.Forms.Button BTN_Auto_ch1;
        private System.Windows.Forms.Button BTN_Auto_ch2;
        private System.Windows.Forms.Button BTN_Auto_ch3;
        private System.Windows.Forms.Button BTN_Auto_ch4;
        private System.Windows.Forms.Button BTN_Auto_ch5;
        private System.Windows.Forms.Button BTN_Auto_ch6;
        private System.Windows.Forms.Button BTN_Auto_ch7;
        private System.Windows.Forms.Button BTN_Auto_ch8;
        private System.Windows.Forms.Button BTN_Log;
        private System.Windows.Forms.Button BTN_Vol_main_ch_lock;
        private System.Windows.Forms.Button BTN_Vol_main_ch;
        private System.Windows.Forms.Button BTN_Vol_line_ch_lock;
        private System.Windows.Forms.Button BTN_Vol_line_ch;
        private System.Windows.Forms.Button BTN_Off_Set;
        private System.Windows.Forms.Button BTN_Mente_Rcv;
        private System.Windows.Forms.Button BTN_Mente_Send;
        private System.Windows.Forms.Button BTN_Mente_File_Slt;
        private System.Windows.Forms.Button BTN_Mente_File_Save;
        private System.Windows.Forms.Button BTN_Mente_Default;
        private System.Windows.Forms.ComboBox CMB_PJNum;
        private System.Windows.Forms.Button BTN_PJ_Rcv;
        private System.Windows.Forms.Button BTN_PJ_Send;
        private System.Windows.Forms.ComboBox CMB_PJCmd_Out1_1;
        private System.Windows.Forms.ComboBox CMB_PJCmd_Out1_2;
        private System.Windows.Forms.ComboBox CMB_PJCmd_Out2_1;
        private System.Windows.Forms.ComboBox CMB_PJCmd_Out2_2;
        private System.Windows.Forms.ComboBox CMB_PJCmd_Out3_1;
        private System.Windows.Forms.ComboBox CMB_PJCmd_Out3_2;
        private System.Windows.Forms.ComboBox CMB_PJCmd_Out4_1;
        private System.Windows.Forms.ComboBox CMB_PJCmd_Out4_2;
        private System.Windows.Forms.Button BTN_EncDec_AllRcv;
        private System.Windows.Forms.Button BTN_EncDec_AllSend;
        private System.Windows.Forms.Button BTN_EncDec_File_Slt;
        private System.Windows.Forms.Button BTN_EncDec_File_Save;
        private System.Windows.Forms.Button BTN_EncDec_Default;
        private System.Windows.Forms.ComboBox CMB_Out_size;
        private System.Windows.Forms.Button BTN_Out_format;
        private System.Windows.Forms.Button BTN_HDCP_kind;
        private System.Windows.Forms.Button BTN_HDCP_retry;
        private System.Windows.Forms.Button BTN_HDMIOUT_SELECT;
        private System.Windows.Forms.Button BTN_Scl_aspct;
        private System.Windows.Forms.Button BTN_Over_scan_1;
        private System.Windows.Forms.Button BTN_Over_scan_2;
        private System.Windows.Forms.Button BTN_Over_scan_3;
        private System.Windows.Forms.Button BTN_HDCP_OnOff_1;
        private System.Windows.Forms.Button BTN_HDCP_OnOff_2;
        private System.Windows.Forms.Button BTN_HDCP_OnOff_3;
        private System.Windows.Forms.Button BTN_HDCP_OnOff_4;
        private System.Windows.Forms.Button BTN_HDCP_OnOff_5;
        private System.Windows.Forms.Button BTN_HDCP_OnOff_6;
        private System.Windows.Forms.ComboBox CMB_HDCP_mask;
        private System.Windows.Forms.ComboBox CMB_HDMI_av_out;
        private System.Windows.Forms.ComboBox CMB_SDI_out1_1;
        private System.Windows.Forms.ComboBox CMB_SDI_out2_1;
        private System.Windows.Forms.ComboBox CMB_Line_gain1;
        private System.Windows.Forms.ComboBox CMB_Line_gain2;
        private System.Windows.Forms.ComboBox CMB_btSDI_av_out1;
        private System.Windows.Forms.ComboBox CMB_btSDI_av_out2;
        private System.Windows.Forms.ComboBox CMB_Off_color;
        private System.Windows.Forms.ComboBox CMB_EDID_GetTime;
        private System.Windows.Forms.ComboBox CMB_SDI_out1_2;
        private System.Windows.Forms.ComboBox CMB_SDI_out2_2;
        private System.Windows.Forms.ComboBox CMB_Scl_size_HDMI1_Digtal;
        private System.Windows.Forms.ComboBox CMB_Scl_size_HDMI1_Sdi;
        private System.Windows.Forms.ComboBox CMB_Scl_size_HDMI2_Digtal;
        private System.Windows.Forms.ComboBox CMB_Scl_size_HDMI2_Sdi;
        private System.Windows.Forms.ComboBox CMB_Scl_size_VGA1_Digtal;
        private System.Windows.Forms.ComboBox CMB_Scl_size_VGA1_Sdi;
        private System.Windows.Forms.ComboBox CMB_Scl_size_VGA2_Digtal;
        private System.Windows.Forms.ComboBox CMB_Scl_size_VGA2_Sdi;
        private System.Windows.Forms.ComboBox CMB_Scl_size_VIDEO1_Digtal;
        private System.Windows.Forms.ComboBox CMB_Scl_size_VIDEO1_Sdi;
        private System.Windows.Forms.ComboBox CMB_Scl_size_VIDEO2_Digtal;
        private System.Windows.Forms.ComboBox CMB_Scl_size_VIDEO2_Sdi;
        private System.Windows.Forms.ComboBox CMB_Scl_size_SDI2;
        private System.Windows.Forms.ComboBox CMB_S_NO_VGA1;
        private System.Windows.Forms.ComboBox CMB_S_NO_VGA2;
        private System.Windows.Forms.Button BTN_Out_format_adjust;
        private System.Windows.Forms.Button BTN_EncDec_OutKindSend;
        private System.Windows.Forms.Button BTN_EncDec_OutKindRcv;
        private System.Windows.Forms.ComboBox CMB_Out_size_adjust;
        private System.Windows.Forms.Button BTN_EncDec_OutResoSend;
        private System.Windows.Forms.Button BTN_EncDec_OutResoRcv;
        private System.Windows.Forms.Button BTN_EncDec_OverScan_adjust;
        private System.Windows.Forms.Button BTN_EncDec_OverScanSend;
        private System.Windows.Forms.Button BTN_EncDec_OverScanRcv;
        private System.Windows.Forms.Button BTN_Scling_adjust;
        private System.Windows.Forms.Button BTN_EncDec_SclAdjustSend;
        private System.Windows.Forms.Button BTN_EncDec_SclAdjustRcv;
        private System.Windows.Forms.ComboBox CMB_Scl_size_adjust;
        private System.Windows.Forms.Button BTN_EncDec_SclSizeSend;
        private System.Windows.Forms.Button BTN_EncDec_SclSizeRcv;
        private System.Windows.Forms.Button BTN_Scl_aspct_adjust;
        private System.Windows.Forms.Button BTN_EncDec_SclAspctSend;
        private System.Windows.Forms.Button BTN_EncDec_SclAspctRcv;
        private System.Windows.Forms.Button BTN_Auto_input_size__adjust;
        private System.Windows.Forms.Button BTN_EncDec_InputAutoSend;
        private System.Windows.Forms.Button BTN_EncDec_InputAutoRcv;
        private System.Windows.Forms.ComboBox CMB_S_NO_adjust;
        private System.Windows.Forms.Button BTN_EncDec_InputResoSend;
        private System.Windows.Forms.Button BTN_EncDec_InputResoRcv;
        private System.Windows.Forms.Button BTN_Scl_out_adjust;
        private System.Windows.Forms.ComboBox CMB_Slt_Input_adjust;
        private System.Windows.Forms.Label LBL_GetFormat;
        private System.Windows.Forms.Label LBL_GetResolution;
        private System.Windows.Forms.Label LBL_Get1;
        private System.Windows.Forms.Label LBL_Get2;
        private System.Windows.Forms.Label LBL_Get3;
        private System.Windows.Forms.Button BTN_GetResolution;
        private System.Windows.Forms.Label LBL_Reso;
        private System.Windows.Forms.Button BTN_EncDec_InputScanRcv;
        private System.Windows.Forms.Label LBL_VGA_Select;
        private System.Windows.Forms.Button BTN_EncDec_GetStats;
        private System.Windows.Forms.Button BTN_Ver_Rcv;
        private System.Windows.Forms.Button BTN_HShift_Left;
        private System.Windows.Forms.Button BTN_HShift_Default;
        private System.Windows.Forms.Button BTN_HShift_Right;
        private System.Windows.Forms.Button BTN_Phase_Minus;
        private System.Windows.Forms.Button BTN_Phase_Default;
        private System.Windows.Forms.Button BTN_Phase_Plus;
        private System.Windows.Forms.NumericUpDown NUD_VolumeM1;
        private System.Windows.Forms.Button BTN_EncDec_VolM1Send;
        private System.Windows.Forms.Button BTN_EncDec_VolRcv;
        private System.Windows.Forms.NumericUpDown NUD_VolumeM2;
        private System.Windows.Forms.Button BTN_EncDec_VolM2Send;
        private System.Windows.Forms.NumericUpDown NUD_VolumeM3;
        private System.Windows.Forms.Button BTN_EncDec_VolM3Send;
        private System.Windows.Forms.NumericUpDown NUD_VolumeL1;
        private System.Windows.Forms.Button BTN_EncDec_VolL1Send;
        private System.Windows.Forms.NumericUpDown NUD_VolumeL2;
        private System.Windows.Forms.Button BTN_EncDec_VolL2Send;
        private System.Windows.Forms.Button BTN_EDID_Rcv;
        private System.Windows.Forms.Button BTN_EDID_Send;
        private System.Windows.Forms.Button BTN_EDID_File_Slt;
        private System.Windows.Forms.Button BTN_EDID_File_Save;
        private System.Windows.Forms.Button BTN_EDID_Default;
        private System.Windows.Forms.ProgressBar PRG_EDID;
        private System.Windows.Forms.ComboBox CMB_HDMI1_EDID;
        private System.Windows.Forms.ComboBox CMB_HDMI2_EDID;
        private System.Windows.Forms.ComboBox CMB_HDMI3_EDID;
        private System.Windows.Forms.ComboBox CMB_HDMI4_EDID;
        private System.Windows.Forms.ComboBox CMB_HDMI5_EDID;
        private System.Windows.Forms.ComboBox CMB_HDMI6_EDID;
        private System.Windows.Forms.ComboBox CMB_VGA1_EDID;
        private System.Windows.Forms.ComboBox CMB_VGA2_EDID;
        private System.Windows.Forms.ComboBox CMB_VGA3_EDID;
        private System.Windows.Forms.Button BTN_Set_Rcv;
        private System.Windows.Forms.Button BTN_Set_Send;
        private System.Windows.Forms.Button BTN_All_Send;
        private System.Windows.Forms.Button BTN_Set_File_Slt;
        private System.Windows.Forms.Button BTN_Set_File_Save;
        private System.Windows.Forms.Button BTN_Set_Default;
        private System.Windows.Forms.Button BTN_video_select;
        private System.Windows.Forms.Button BTN_auto_scan;
        private System.Windows.Forms.Button BTN_scaler_on;
        private System.Windows.Forms.Button BTN_scaler_asp;
        private System.Windows.Forms.Button BTN_vol_input;
        private System.Windows.Forms.Button BTN_eco_mode;
        private System.Windows.Forms.Button BTN_send_232c;
        private System.Windows.Forms.ComboBox CMB_resolution;
        private System.Windows.Forms.ComboBox CMB_scaler;
        private System.Windows.Forms.ComboBox CMB_HDMI_edid_write;
        private System.Windows.Forms.ComboBox CMB_VGA_edid_write;
        private System.Windows.Forms.Label LBL_SDI_H;
        private System.Windows.Forms.Label LBL_SDI_V;
        private System.Windows.Forms.Label LBL_Tra;
        private System.Windows.Forms.Label LBL_Scr;
        private System.Windows.Forms.ComboBox CMB_ComPort;
        private System.Windows.Forms.Label LBL_Version;
        private System.Windows.Forms.Label LBL_FPGAVerCap;
        private System.Windows.Forms.Label LBL_FPGAVer;
        private System.Windows.Forms.Label LBL_KEYVerCap;
        private System.Windows.Forms.Label LBL_KEYVer;
        private System.Windows.Forms.Timer TMR_ConnectError;
        // 送信ボタン(コードから参照されるのみ、画面には置かない)
        private System.Windows.Forms.Button BTN_EncDec_OutSend;
        private System.Windows.Forms.Button BTN_EncDec_Vga1Send;
        private System.Windows.Forms.Button BTN_EncDec_SclSend;

        /// <summary>
        /// 設定項目の見出しラベルを作ります。
        /// </summary>
        private System.Windows.Forms.Label Caption(string text)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Size = new System.Drawing.Size(170, 26);
            label.Text = text;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            return label;
        }
    }
}
