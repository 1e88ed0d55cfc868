/*
 * Holds the encoder/decoder settings as raw byte codes whose defaults are the "No Data" codes,
 * along with the resolution name table and the status text read from the device.
 * CreateCommand_EncDecTData writes the byte fields in declaration order, and SetRcvData_EncDec
 * reads them back in that same order. The string fields never enter that byte stream. Adding,
 * removing or reordering a byte field therefore changes the wire and file layout on both sides at
 * once.
 */
namespace ISW_8082_3Tool
{
    /// <summary>
    /// エンコーダー/デコーダー設定データ。各項目の初期値は「No Data」。
    /// 宣言順の byte 項目がそのまま送受信・ファイルのデータ並びになる。
    /// </summary>
    public class EncDecData
    {
        /// <summary>
        /// The default 32 equals the number of entries in sResoList, so it selects the "No Data"
        /// item that the form appends after those 32 names.
        /// </summary>
        public byte btOut_size = 32;                // 出力解像度
        public byte btOut_format = 2;               // 出力フォーマット
        public byte btScl_aspct = 2;                // スケーラーアスペクト
        public byte btHDCP_kind = 2;                // HDCP種別
        public byte btHDCP_mask = 2;                // HDCPマスク
        public byte btHDCP_retry = 2;               // HDCPリトライ
        public byte btHDMIOUT_SELECT = 2;           // HDMI出力選択
        public byte btHDMI_av_out = 5;              // HDMI音声出力
        public byte[] btOver_scan;                  // オーバースキャン 1～3
        public byte[] btHDCP_OnOff;                 // HDCP ON/OFF HDMI-1～6
        public byte[,] btSDI_out;                   // SDI出力
        public byte[] btLine_gain;                  // LINEゲイン
        public byte[] btSDI_av_out;                 // SDI音声出力
        public byte btOff_color = 4;                // 無信号時の色
        public byte btEDID_GetTime = 6;             // EDID取得時間
        public byte btOut_format_adjust = 2;        // 出力ビデオフォーマット 固定調整
        public byte btOut_size_adjust = 32;         // 出力解像度 固定調整
        public byte btOver_scan_adjust = 3;         // オーバースキャン 固定調整
        public byte btScl_out_adjust = 2;           // スケーラ出力解像度選択 固定調整
        public byte btScling_adjust = 2;            // スケーリング 固定調整
        /// <summary>
        /// The default 16 matches the scaler combo boxes, which list only the first 16 resolutions,
        /// so their "No Data" item sits at index 16.
        /// </summary>
        public byte btScl_size_adjust = 16;         // スケール解像度 固定調整
        public byte btScl_aspct_adjust = 2;         // スケールアスペクト 固定調整
        public byte btAuto_input_size_adjust = 2;   // 入力サイズ自動切替 固定調整
        public byte btSlt_Input_adjust = 2;         // エンコーダ＆デコーダ選択 固定調整
        public byte btS_NO_adjust = 32;             // 入力解像度 固定調整
        public byte btVGA_Select = 0;               // VGA選択
        /// <summary>
        /// The 3×2 volume grid starts at 0, not at a "No Data" code. It is serialized row-major:
        /// [0,0], [0,1], [1,0], [1,1], [2,0], [2,1].
        /// </summary>
        public byte[,] btVol;                       // 音声MIXER2 MIC/LINE

        /// <summary>
        /// The array index is the resolution code sent to the device, and the "(NN)" prefix repeats
        /// it, so "(15)1920x1080" is code 15 and 31 is the last real code.
        /// </summary>
        public string[] sResoList = new string[]
        {
            "(00)640x480", "(01)800x600", "(02)1024x768", "(03)1280x768",
            "(04)1280x800", "(05)1280x720", "(06)1280x960", "(07)1280x1024",
            "(08)1360x768", "(09)1366x768", "(10)1400x1050", "(11)1440x900",
            "(12)1600x900", "(13)1600x1200", "(14)1680x1050", "(15)1920x1080",
            "(16)1920x1200", "(17)1920x1080i", "(18)720x480i", "(19)720x576i",
            "(20)720x480", "(21)720x576", "(22)1280x720p50", "(23)1920x1080i50",
            "(24)1920x1080p50", "(25)1920x1080p24", "(26)2048x1080", "(27)1920x1080p30",
            "(28)2560x1600", "(29)3840x2160", "(30)4096x2160", "(31)1920x540"
        };
        /// <summary>
        /// These strings are filled from device replies and only shown as labels by DataSetAll;
        /// they are neither sent nor saved.
        /// </summary>
        public string sReso = "";                   // VGA自動追従時の入力解像度
        public string sGetFormat = "";              // 入力信号 フォーマット
        public string sGetResolution = "";          // 入力信号 解像度
        public string sGet1 = "";
        public string sGet2 = "";
        public string sGet3 = "";

        public EncDecData()
        {
            // The arrays are created per instance, and their lengths fix how many bytes ReadBytes
            // consumes and how many CreateCommand_EncDecTData emits.
            btOver_scan = new byte[] { 3, 3, 3 };
            btHDCP_OnOff = new byte[] { 2, 2, 2, 2, 2, 2 };
            btSDI_out = new byte[,] { { 3, 3 }, { 3, 3 } };
            btLine_gain = new byte[] { 3, 3 };
            btSDI_av_out = new byte[] { 4, 4 };
            btVol = new byte[3, 2];
        }
    }
}
