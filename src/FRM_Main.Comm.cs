/*
 * Talks to the device over a serial line and converts settings blocks between objects and hex
 * text. Data_Send opens the port on first use, starts a background ReceiveThread and sends the
 * first command for the pressed button. The thread cuts incoming bytes at each CR and passes every
 * line to AnalyzCommand, which reads it as the reply to NowSendCmd. CreateCommand_* turn each
 * settings block into uppercase hex, and Change2_1byte plus SetRcvData_* decode it; both sides
 * walk the fields in the same order. TMR_ConnectError is restarted on every send and tears the
 * connection down if nothing answers. The volatile serialPort field is shared by both threads, and
 * setting it to null ends the reader.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ISW_8082_3Tool
{
    public partial class FRM_Main : Form
    {
        /// <summary>
        /// Parameter block that CreateCommand_SetData encodes and SetRcvData_Set decodes, together
        /// with its two per-resolution tables.
        /// </summary>
        private SetData Set_Data;
        // 最後に送信したコマンド。AnalyzCommand は受信データをこのコマンドへの応答として解析する
        private string NowSendCmd = "";
        /// <summary>
        /// Both EDID counters are reset to 0 on timeout; while EDID_Sending is nonzero, DataSetAll
        /// leaves the PRG_EDID progress bar where it is.
        /// </summary>
        private int nEDIDSETcounter = 0;
        private int EDID_Sending = 0;
        private int nToolType = 0;
        /// <summary>
        /// Row of US_Data.btPj_cmd that CreateCommand_PJData sends and SetRcvData_PJ fills, taken
        /// from the CMB_PJNum index.
        /// </summary>
        private int PJNum = 0;
        /// <summary>
        /// Version replies are kept with their trailing CR, which DataSetAll trims off for display.
        /// </summary>
        private string sVersion = "";
        private string sFPGAVer = "";
        private string sKEYVer = "";
        private string sTra = "";
        private string sScr = "";
        private string sSDI_H = "";
        private string sSDI_V = "";
        /// <summary>
        /// ShowMessage reads Smsg and Icon_kind, so both must be set before DelSet2 is run.
        /// </summary>
        private string Smsg = "";
        private MessageBoxIcon Icon_kind = MessageBoxIcon.None;
        /// <summary>
        /// The list kind that the next DataSetAll passes to EraceNoData. DataSetAll resets it to 0,
        /// so the removal happens only once.
        /// </summary>
        private static int CMB_Erace = 0;
        /// <summary>
        /// Delegates built once for DataSetAll, ShowMessage and ProgressStep. ReceiveThread is not
        /// the UI thread, so form updates started from it have to be marshaled, for example with
        /// Invoke.
        /// </summary>
        private MethodInvoker DelSet;
        private MethodInvoker DelSet2;
        private MethodInvoker DelProgressBar;
        /// <summary>
        /// Volatile so the receive thread sees the null or replacement port written on the UI
        /// thread; its loop keeps running only while this field still holds its own port.
        /// </summary>
        private volatile SerialPort serialPort;

        public FRM_Main()
        {
            // The data objects are created before the combo boxes are filled, because the
            // resolution lists come from EncDec_Data.sResoList.
            InitializeComponent();
            US_Data = new UserData();
            EncDec_Data = new EncDecData();
            EDID_Data = new EDID();
            Set_Data = new SetData();
            CMB_PjCmd_Ary_Out = new ComboBox[,] {
                { CMB_PJCmd_Out1_1, CMB_PJCmd_Out1_2 }, { CMB_PJCmd_Out2_1, CMB_PJCmd_Out2_2 },
                { CMB_PJCmd_Out3_1, CMB_PJCmd_Out3_2 }, { CMB_PJCmd_Out4_1, CMB_PJCmd_Out4_2 } };
            // 解像度リストは sResoList の表示文字列(スケーラー系は先頭 16 件)の後に "No Data"
            foreach (ComboBox cmb in new ComboBox[] { CMB_Out_size, CMB_Out_size_adjust, CMB_S_NO_adjust, CMB_S_NO_VGA1, CMB_S_NO_VGA2, CMB_resolution })
            {
                // Each list gets 32 resolution names, which puts "No Data" at index 32, the
                // default code for btOut_size, btOut_size_adjust and btS_NO_adjust.
                cmb.Items.AddRange(EncDec_Data.sResoList);
                cmb.Items.Add("No Data");
            }
            foreach (ComboBox cmb in new ComboBox[] { CMB_Scl_size_adjust, CMB_scaler, CMB_Scl_size_HDMI1_Digtal, CMB_Scl_size_HDMI1_Sdi,
                CMB_Scl_size_HDMI2_Digtal, CMB_Scl_size_HDMI2_Sdi, CMB_Scl_size_VGA1_Digtal, CMB_Scl_size_VGA1_Sdi, CMB_Scl_size_VGA2_Digtal,
                CMB_Scl_size_VGA2_Sdi, CMB_Scl_size_VIDEO1_Digtal, CMB_Scl_size_VIDEO1_Sdi, CMB_Scl_size_VIDEO2_Digtal, CMB_Scl_size_VIDEO2_Sdi,
                CMB_Scl_size_SDI2 })
            {
                // Only codes 0–15 are offered here, so "No Data" lands at index 16.
                cmb.Items.AddRange(EncDec_Data.sResoList.Take(16).ToArray());
                cmb.Items.Add("No Data");
            }
            // Ports are listed once at startup. If there are none, CMB_ComPort.Text stays empty,
            // the Open in Data_Send fails and its error message is shown.
            CMB_ComPort.Items.AddRange(SerialPort.GetPortNames());
            if (CMB_ComPort.Items.Count > 0)
            {
                CMB_ComPort.SelectedIndex = 0;
            }
            CMB_PJNum.SelectedIndex = 0;
            DelSet = new MethodInvoker(DataSetAll);
            DelSet2 = new MethodInvoker(ShowMessage);
            DelProgressBar = new MethodInvoker(ProgressStep);
            // Shows the defaults, so every list starts on its "No Data" entry.
            DataSetAll();
        }

        private void CMB_PJNum_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Changing the projector number only retargets later PJ sends and receives; nothing is
            // sent here.
            PJNum = CMB_PJNum.SelectedIndex;
        }

        #region シリアル通信
        /// <summary>
        /// 押されたボタン(NowBtn)の最初のコマンドを送信する。未接続なら CMB_ComPort のポートを開き、
        /// 受信スレッドを起こす。応答が無ければ TMR_ConnectError が打ち切る。
        /// </summary>
        private void Data_Send()
        {
            try
            {
                // A port is opened only when none is held; after that it is reused until
                // DisposeConnection clears the field.
                if (serialPort == null)
                {
                    SerialPort sp = new SerialPort(CMB_ComPort.Text, 9600, Parity.None, 8, StopBits.One);
                    sp.Handshake = Handshake.None;
                    // The 100 ms read timeout makes ReadByte give up regularly, so the receive
                    // loop can recheck whether its port is still current.
                    sp.ReadTimeout = 100;
                    sp.Open();
                    // The field is set only after Open succeeds, so a failed open leaves it null
                    // and the next send tries again.
                    serialPort = sp;
                    // The thread receives its own port object, so after a reconnect the old thread
                    // sees a different field value and exits.
                    Thread th = new Thread(new ParameterizedThreadStart(ReceiveThread));
                    th.IsBackground = true;
                    th.Start(sp);
                }
            }
            catch
            {
                // A failure to create or open the port returns before any command is sent or the
                // timeout timer is started.
                MessageBox.Show("COMポートを開けませんでした\n\rポートを確認してください", "ISW-8082-3", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            string str = "";
            if (NowBtn == BTN_All_Send)
            {
                // For a send-all, NowSendCmd keeps only "ALTRSFT" for AnalyzCommand to match,
                // while the line sent is ALTRSFT followed directly by the per-resolution hex and a
                // CR.
                NowSendCmd = "ALTRSFT";
                str = CreateCommand_Kobetsu() + "\r";
            }
            else
            {
                NowSendCmd = FirstCommand();
            }
            // Turning the timer off and on again restarts its interval from this send, not from an
            // earlier one.
            TMR_ConnectError.Enabled = false;
            TMR_ConnectError.Enabled = true;
            SendCommand(CreateCommand(NowSendCmd + str));
        }

        /// <summary>
        /// ボタンごとの最初のコマンド。ブロックの送受信はすべて機種確認(NAME?)から始まる。
        /// </summary>
        private string FirstCommand()
        {
            // The switch is on the control's Name. Adjust, step and query buttons send a fixed
            // command, and every other button begins with NAME?.
            switch (NowBtn.Name)
            {
                case "BTN_tracking_Down": return "TRASEND0\r";
                case "BTN_tracking_Default": return "TRASEND1\r";
                case "BTN_tracking_Up": return "TRASEND2\r";
                case "BTN_screen_position_L": return "SCRSEND0\r";
                case "BTN_screen_position_Default": return "SCRSEND1\r";
                case "BTN_screen_position_R": return "SCRSEND2\r";
                // Only code 0 selects HDMI; 1 and any other value, including the "No Data" code 2,
                // send DVI.
                case "BTN_EncDec_OutKindSend": return (EncDec_Data.btOut_format_adjust == 0) ? "HDMI\r" : "DVI\r";
                // ToString("00") pads to two decimal digits, so code 5 is sent as "DISP 05\r".
                case "BTN_EncDec_OutResoSend": return "DISP " + EncDec_Data.btOut_size_adjust.ToString("00") + "\r";
                case "BTN_EncDec_SclSizeSend": return "SCLSIZE " + EncDec_Data.btScl_size_adjust.ToString("00") + "\r";
                case "BTN_EncDec_InputResoSend": return "RESO " + EncDec_Data.btS_NO_adjust.ToString("00") + "\r";
                // The overscan code is sent without padding, for example "OVER 2\r".
                case "BTN_EncDec_OverScanSend": return "OVER " + EncDec_Data.btOver_scan_adjust + "\r";
                case "BTN_EncDec_SclAdjustSend": return (EncDec_Data.btScling_adjust == 1) ? "SCLON\r" : "SCLOFF\r";
                case "BTN_EncDec_SclAspctSend": return (EncDec_Data.btScl_aspct_adjust == 1) ? "ASPON\r" : "ASPOFF\r";
                case "BTN_EncDec_InputAutoSend": return (EncDec_Data.btAuto_input_size_adjust == 1) ? "SCANON\r" : "SCANOFF\r";
                case "BTN_EncDec_OutKindRcv": return "FORMAT?\r";
                case "BTN_EncDec_OutResoRcv": return "DISP?\r";
                case "BTN_EncDec_OverScanRcv": return "OVER?\r";
                case "BTN_EncDec_SclAdjustRcv": return "SCL?\r";
                case "BTN_EncDec_SclSizeRcv": return "SCLSIZE?\r";
                case "BTN_EncDec_SclAspctRcv": return "ASP?\r";
                case "BTN_EncDec_InputAutoRcv": return "SCAN?\r";
                case "BTN_EncDec_InputResoRcv": return "RESO?\r";
                case "BTN_GetResolution": return "INSIZE?\r";
                case "BTN_EncDec_InputScanRcv": return "SCANSIZE?\r";
                case "BTN_EncDec_GetStats": return "VGAREQ\r";
                case "BTN_Ver_Rcv": return "VER\r";
                case "BTN_EncDec_VolRcv": return "STA?\r";
                case "BTN_HShift_Left": return "HSHIFT -1\r";
                case "BTN_HShift_Default": return "HSHIFT 0\r";
                case "BTN_HShift_Right": return "HSHIFT +1\r";
                case "BTN_Phase_Minus": return "ISOU -1\r";
                case "BTN_Phase_Default": return "ISOU 0\r";
                case "BTN_Phase_Plus": return "ISOU +1\r";
                // 音量は STA? 応答の逆: レベル×4 を16進2桁で
                case "BTN_EncDec_VolM1Send": return "VM1-" + (EncDec_Data.btVol[0, 0] * 4).ToString("X2") + "\r";
                // Example: btVol[1,0] = 10 gives 40 = 0x28, sent as "VM2-28\r". Levels of 64 or
                // more produce three hex digits, for example 64 gives "100".
                case "BTN_EncDec_VolM2Send": return "VM2-" + (EncDec_Data.btVol[1, 0] * 4).ToString("X2") + "\r";
                case "BTN_EncDec_VolM3Send": return "VM3-" + (EncDec_Data.btVol[2, 0] * 4).ToString("X2") + "\r";
                case "BTN_EncDec_VolL1Send": return "VL1-" + (EncDec_Data.btVol[0, 1] * 4).ToString("X2") + "\r";
                case "BTN_EncDec_VolL2Send": return "VL2-" + (EncDec_Data.btVol[1, 1] * 4).ToString("X2") + "\r";
                default: return "NAME?\r";
            }
        }

        /// <summary>
        /// 受信スレッド: CR までを 1 応答として AnalyzCommand に渡す。接続が閉じられると終わる。
        /// </summary>
        private void ReceiveThread(object port)
        {
            // buf survives read timeouts, so a reply that arrives in pieces is joined before the
            // CR.
            SerialPort sp = (SerialPort)port;
            List<byte> buf = new List<byte>();
            // The loop ends once DisposeConnection or a reconnect has replaced the field value.
            while (sp == serialPort)
            {
                int b;
                try
                {
                    b = sp.ReadByte();
                }
                catch (TimeoutException)
                {
                    // A timeout only means no byte arrived within 100 ms; reading goes on.
                    continue;
                }
                catch
                {
                    // Any other read failure, such as the port being closed by DisposeConnection,
                    // ends the thread.
                    break;
                }
                buf.Add((byte)b);
                // The CR stays in the array handed on; Change2_1byte expects a final terminator
                // byte and skips it.
                if (b == 0x0D)
                {
                    byte[] btCmd = buf.ToArray();
                    buf.Clear();
                    // AnalyzCommand runs on this background thread, not on the UI thread.
                    AnalyzCommand(btCmd);
                }
            }
        }

        private void SendCommand(byte[] btCmd)
        {
            // serialPort must already be open, which Data_Send has ensured just before calling
            // this.
            serialPort.Write(btCmd, 0, btCmd.Length);
        }

        private byte[] CreateCommand(string str)
        {
            // Commands and hex text are ASCII characters, which shift_jis encodes to the same
            // bytes.
            return Encoding.GetEncoding("shift_jis").GetBytes(str);
        }

        private void DisposeConnection()
        {
            // The field is cleared before Close so the receive loop's condition fails. Close
            // errors are ignored, and calling this with no connection does nothing.
            SerialPort sp = serialPort;
            serialPort = null;
            if (sp != null)
            {
                try
                {
                    sp.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 応答が無いまま時間が過ぎたら接続を閉じて知らせる。
        /// </summary>
        private void TMR_ConnectError_Tick(object sender, EventArgs e)
        {
            // Disabled first because a WinForms timer keeps ticking while the modal message box is
            // open.
            TMR_ConnectError.Enabled = false;
            DisposeConnection();
            // Clearing the EDID counters lets DataSetAll reset the progress bar.
            nEDIDSETcounter = 0;
            EDID_Sending = 0;
            DataSetAll();
            MessageBox.Show("ISW-8082-3から応答がありません\n\r接続を確認してください", "ISW-8082-3", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void ShowMessage()
        {
            MessageBox.Show(Smsg, "ISW-8082-3", MessageBoxButtons.OK, Icon_kind);
        }

        private void ProgressStep()
        {
            // Advances PRG_EDID by its Step value.
            PRG_EDID.PerformStep();
        }
        #endregion

        #region 送受信データ
        /// <summary>
        /// 受信データ(1 バイト 16 進 2 桁、最後に CR)を 1 バイト 1 文字の文字列にする。
        /// </summary>
        private string Change2_1byte(byte[] btCmd)
        {
            StringBuilder sb = new StringBuilder();
            // The loop stops before the last byte, the CR, and converts each pair of ASCII hex
            // digits into one char from 0 to 255. For example, "0A1F\r" yields chars 0x0A and
            // 0x1F. A lone leftover digit is ignored, and a non-hex pair throws FormatException.
            for (int i = 0; i + 1 < btCmd.Length - 1; i += 2)
            {
                sb.Append((char)Convert.ToByte(Encoding.ASCII.GetString(btCmd, i, 2), 16));
            }
            return sb.ToString();
        }

        private static string ToHex(IEnumerable<byte> bt)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bt)
            {
                // Two uppercase digits per byte, so {0x0A, 0xFF} becomes "0AFF".
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        private string CreateCommand_USData()
        {
            UserData d = US_Data;
            List<byte> bt = new List<byte>();
            // The field order must match SetRcvData_USR exactly. Cast<byte>() walks 2-D arrays row
            // by row, the same order ReadBytes(byte[,]) fills them.
            bt.Add(d.btPj_use); bt.AddRange(d.btPj_ctl_mode); bt.AddRange(d.btLAN_ctl);
            bt.AddRange(new byte[] { d.btLansu, d.btLAN_kind, d.btSousa_mode, d.btStandby, d.btPower_link, d.btOff, d.btPwrcon_timing,
                d.btPj_off_mode, d.btOn_blink, d.btInchg_link });
            bt.AddRange(d.btOption_link); bt.Add(d.btKey_lock); bt.AddRange(d.btLast_mem); bt.AddRange(d.btIni_ch);
            bt.AddRange(new byte[] { d.btExt_power, d.btStandby_led, d.btAll_vol_ei });
            bt.AddRange(d.btOption_ctl1); bt.AddRange(d.btSaisho_chg); bt.Add(d.btOff_led); bt.AddRange(d.btEnc_Lock);
            bt.AddRange(d.btEnc_sel_ini); bt.AddRange(d.btVol_ini.Cast<byte>()); bt.AddRange(d.btVol.Cast<byte>());
            bt.AddRange(d.btVol_sel); bt.AddRange(d.btPj_cmd.Cast<byte>());
            bt.AddRange(new byte[] { d.btCh_link, d.btPower_dly, d.btPj_on_mode, d.btVol_mode, d.btCB_key, d.btAudio_out_sel, d.btAudio_out_ch });
            bt.AddRange(d.btIn_chg_auto); bt.AddRange(d.btAuto_ch);
            bt.AddRange(new byte[] { d.bLog, d.btVol_main_ch_lock, d.btVol_main_ch, d.btVol_line_ch_lock, d.btVol_line_ch });
            bt.AddRange(d.btOff_wait); bt.Add(d.bOff_set); bt.AddRange(d.btAna_oto_mode);
            return ToHex(bt) + "\r";
        }

        private string CreateCommand_EncDecTData()
        {
            EncDecData d = EncDec_Data;
            List<byte> bt = new List<byte>();
            // This order mirrors SetRcvData_EncDec; the string fields of EncDecData are not
            // included.
            bt.AddRange(new byte[] { d.btOut_size, d.btOut_format, d.btScl_aspct, d.btHDCP_kind, d.btHDCP_mask, d.btHDCP_retry,
                d.btHDMIOUT_SELECT, d.btHDMI_av_out });
            bt.AddRange(d.btOver_scan); bt.AddRange(d.btHDCP_OnOff); bt.AddRange(d.btSDI_out.Cast<byte>()); bt.AddRange(d.btLine_gain);
            bt.AddRange(d.btSDI_av_out);
            bt.AddRange(new byte[] { d.btOff_color, d.btEDID_GetTime, d.btOut_format_adjust, d.btOut_size_adjust, d.btOver_scan_adjust,
                d.btScl_out_adjust, d.btScling_adjust, d.btScl_size_adjust, d.btScl_aspct_adjust, d.btAuto_input_size_adjust,
                d.btSlt_Input_adjust, d.btS_NO_adjust, d.btVGA_Select });
            bt.AddRange(d.btVol.Cast<byte>());
            return ToHex(bt) + "\r";
        }

        /// <summary>
        /// 単独設定(SETSEND 用)。解像度別の調整値は CreateCommand_Kobetsu。
        /// </summary>
        private string CreateCommand_SetData()
        {
            SetData d = Set_Data;
            // Twenty-three bytes, or 46 hex digits plus CR. SetRcvData_Set reads the same 23 first
            // and then looks for the optional tables.
            return ToHex(new byte[] { d.btvideo_select, d.btauto_scan, d.btscaler_on, d.btscaler_asp, d.btvol_input, d.bteco_mode,
                d.btsend_232c, d.btresolution, d.btscaler, d.btHDMI_edid_write, d.btVGA_edid_write, d.btSDI_H1, d.btSDI_H2, d.btSDI_H3,
                d.btSDI_H4, d.btSDI_V1, d.btSDI_V2, d.btSDI_V3, d.btSDI_V4, d.bttra_no, d.bttracking, d.btscreen_no, d.btscreen_position }) + "\r";
        }

        /// <summary>
        /// 解像度別のトラッキングと画面位置の調整値(ALTRSFT と設定ファイル用)。
        /// </summary>
        private string CreateCommand_Kobetsu()
        {
            // The tracking table comes first and the screen-position table follows. Each int is
            // cast to byte, which keeps only its low 8 bits. No CR is added; callers append one.
            return ToHex(Set_Data.trckng_kobetsu.Concat(Set_Data.scrn_pston_kobetsu).Select(v => (byte)v));
        }

        private string CreateCommand_PJData()
        {
            // The two command codes for the selected projector row PJNum.
            return ToHex(new byte[] { US_Data.btPj_cmd[PJNum, 0], US_Data.btPj_cmd[PJNum, 1] }) + "\r";
        }

        private string CreateCommand_EDIDData()
        {
            // Sends the block index followed by that block's selection. For example, btSel 2 with
            // btEDID_sel[2] = 5 gives "0205\r". btSel must stay below 6.
            return ToHex(new byte[] { EDID_Data.btSel, EDID_Data.btEDID_sel[EDID_Data.btSel] }) + "\r";
        }

        private static void ReadBytes(string s, ref int n, byte[] a)
        {
            // Fills the existing array in place and advances n by its length, so array sizes set
            // in the constructors decide how much is read. A string that is too short throws
            // IndexOutOfRangeException.
            for (int i = 0; i < a.Length; i++)
            {
                a[i] = (byte)s[n++];
            }
        }

        private static void ReadBytes(string s, ref int n, byte[,] a)
        {
            // Row-major order, the same as Cast<byte>() in the encoders.
            for (int i = 0; i < a.GetLength(0); i++)
            {
                for (int j = 0; j < a.GetLength(1); j++)
                {
                    a[i, j] = (byte)s[n++];
                }
            }
        }

        private void SetRcvData_USR(string rcv_str)
        {
            UserData d = US_Data;
            int n = 0;
            string s = rcv_str;
            // Each char of the decoded string is one byte. Fields read before any exception keep
            // their new values.
            d.btPj_use = (byte)s[n++]; ReadBytes(s, ref n, d.btPj_ctl_mode); ReadBytes(s, ref n, d.btLAN_ctl);
            d.btLansu = (byte)s[n++]; d.btLAN_kind = (byte)s[n++]; d.btSousa_mode = (byte)s[n++]; d.btStandby = (byte)s[n++];
            d.btPower_link = (byte)s[n++]; d.btOff = (byte)s[n++]; d.btPwrcon_timing = (byte)s[n++]; d.btPj_off_mode = (byte)s[n++];
            d.btOn_blink = (byte)s[n++]; d.btInchg_link = (byte)s[n++];
            ReadBytes(s, ref n, d.btOption_link); d.btKey_lock = (byte)s[n++]; ReadBytes(s, ref n, d.btLast_mem); ReadBytes(s, ref n, d.btIni_ch);
            d.btExt_power = (byte)s[n++]; d.btStandby_led = (byte)s[n++]; d.btAll_vol_ei = (byte)s[n++];
            ReadBytes(s, ref n, d.btOption_ctl1); ReadBytes(s, ref n, d.btSaisho_chg); d.btOff_led = (byte)s[n++]; ReadBytes(s, ref n, d.btEnc_Lock);
            ReadBytes(s, ref n, d.btEnc_sel_ini); ReadBytes(s, ref n, d.btVol_ini); ReadBytes(s, ref n, d.btVol); ReadBytes(s, ref n, d.btVol_sel);
            ReadBytes(s, ref n, d.btPj_cmd);
            d.btCh_link = (byte)s[n++]; d.btPower_dly = (byte)s[n++]; d.btPj_on_mode = (byte)s[n++]; d.btVol_mode = (byte)s[n++];
            d.btCB_key = (byte)s[n++]; d.btAudio_out_sel = (byte)s[n++]; d.btAudio_out_ch = (byte)s[n++];
            ReadBytes(s, ref n, d.btIn_chg_auto); ReadBytes(s, ref n, d.btAuto_ch);
            d.bLog = (byte)s[n++]; d.btVol_main_ch_lock = (byte)s[n++]; d.btVol_main_ch = (byte)s[n++]; d.btVol_line_ch_lock = (byte)s[n++];
            d.btVol_line_ch = (byte)s[n++];
            ReadBytes(s, ref n, d.btOff_wait); d.bOff_set = (byte)s[n++]; ReadBytes(s, ref n, d.btAna_oto_mode);
        }

        private void SetRcvData_EncDec(string rcv_str)
        {
            EncDecData d = EncDec_Data;
            int n = 0;
            string s = rcv_str;
            // Reads the byte fields in declaration order; the string fields are not touched.
            d.btOut_size = (byte)s[n++]; d.btOut_format = (byte)s[n++]; d.btScl_aspct = (byte)s[n++]; d.btHDCP_kind = (byte)s[n++];
            d.btHDCP_mask = (byte)s[n++]; d.btHDCP_retry = (byte)s[n++]; d.btHDMIOUT_SELECT = (byte)s[n++]; d.btHDMI_av_out = (byte)s[n++];
            ReadBytes(s, ref n, d.btOver_scan); ReadBytes(s, ref n, d.btHDCP_OnOff); ReadBytes(s, ref n, d.btSDI_out); ReadBytes(s, ref n, d.btLine_gain);
            ReadBytes(s, ref n, d.btSDI_av_out);
            d.btOff_color = (byte)s[n++]; d.btEDID_GetTime = (byte)s[n++]; d.btOut_format_adjust = (byte)s[n++];
            d.btOut_size_adjust = (byte)s[n++]; d.btOver_scan_adjust = (byte)s[n++]; d.btScl_out_adjust = (byte)s[n++];
            d.btScling_adjust = (byte)s[n++]; d.btScl_size_adjust = (byte)s[n++]; d.btScl_aspct_adjust = (byte)s[n++];
            d.btAuto_input_size_adjust = (byte)s[n++]; d.btSlt_Input_adjust = (byte)s[n++]; d.btS_NO_adjust = (byte)s[n++];
            d.btVGA_Select = (byte)s[n++];
            ReadBytes(s, ref n, d.btVol);
        }

        private void SetRcvData_EDID(string rcv_str)
        {
            int n = 0;
            // Takes exactly btEDID_sel.Length chars; any extra chars are ignored.
            ReadBytes(rcv_str, ref n, EDID_Data.btEDID_sel);
        }

        private void SetRcvData_PJ(string rcv_str)
        {
            // Only the row for the current PJNum is overwritten.
            US_Data.btPj_cmd[PJNum, 0] = (byte)rcv_str[0];
            US_Data.btPj_cmd[PJNum, 1] = (byte)rcv_str[1];
        }

        /// <summary>
        /// 単独設定の後に解像度別の調整値 2 表(各 32 件)。表の無いデータ(表が未設定のまま保存した
        /// 設定ファイル)では表は元のまま。
        /// </summary>
        private void SetRcvData_Set(string rcv_str)
        {
            SetData d = Set_Data;
            int n = 0;
            string s = rcv_str;
            // The first 23 chars are the single settings, in the order CreateCommand_SetData
            // writes them.
            d.btvideo_select = (byte)s[n++]; d.btauto_scan = (byte)s[n++]; d.btscaler_on = (byte)s[n++]; d.btscaler_asp = (byte)s[n++];
            d.btvol_input = (byte)s[n++]; d.bteco_mode = (byte)s[n++]; d.btsend_232c = (byte)s[n++]; d.btresolution = (byte)s[n++];
            d.btscaler = (byte)s[n++]; d.btHDMI_edid_write = (byte)s[n++]; d.btVGA_edid_write = (byte)s[n++];
            d.btSDI_H1 = (byte)s[n++]; d.btSDI_H2 = (byte)s[n++]; d.btSDI_H3 = (byte)s[n++]; d.btSDI_H4 = (byte)s[n++];
            d.btSDI_V1 = (byte)s[n++]; d.btSDI_V2 = (byte)s[n++]; d.btSDI_V3 = (byte)s[n++]; d.btSDI_V4 = (byte)s[n++];
            d.bttra_no = (byte)s[n++]; d.bttracking = (byte)s[n++]; d.btscreen_no = (byte)s[n++]; d.btscreen_position = (byte)s[n++];
            // Anything beyond those 23 chars means the tables are present, and then twice the
            // table length of further chars must follow.
            if (s.Length > n)
            {
                for (int i = 0; i < d.trckng_kobetsu.Length; i++)
                {
                    d.trckng_kobetsu[i] = s[n + i];
                    // The screen-position table starts right after the tracking table. With a
                    // length of 32 its values sit at positions 55 to 86. Chars are stored as int
                    // values from 0 to 255.
                    d.scrn_pston_kobetsu[i] = s[n + d.trckng_kobetsu.Length + i];
                }
            }
        }

        private void SetRcvTra_Set(string rcv_str)
        {
            // The reply carries two chars: the table number, then the tracking value.
            Set_Data.bttra_no = (byte)rcv_str[0];
            Set_Data.bttracking = (byte)rcv_str[1];
        }

        private void SetRcvScr_Set(string rcv_str)
        {
            // The reply carries two chars: the table number, then the screen position.
            Set_Data.btscreen_no = (byte)rcv_str[0];
            Set_Data.btscreen_position = (byte)rcv_str[1];
        }
        #endregion
    }
}
