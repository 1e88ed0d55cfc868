/*
 * Holds the user settings as public byte fields, one-dimensional arrays and 3×2 or 4×2 tables.
 * Their declaration order is the layout used for sending, receiving and saving, so reordering or
 * inserting fields changes that layout. Scalars get their starting values inline and arrays get
 * theirs in the constructor. A no-data value equal to the option count sits one past the last
 * valid 0-based choice.
 */
namespace ISW_8082_3Tool
{
    /// <summary>
    /// ユーザー設定データ。各項目の初期値は「No Data」(有効な選択肢の数)。
    /// 宣言順がそのまま送受信・ファイルのデータ並びになる。
    /// </summary>
    public class UserData
    {
        public byte btPj_use = 2;                       // プロジェクター制御
        public byte[] btPj_ctl_mode;                    // OUT-A～C 制御モード
        public byte[] btLAN_ctl;                        // OUT-A～C LAN(TCP/Client)
        /// <summary>
        /// With 4 as the no-data count, the valid choices run from 0 to 3.
        /// </summary>
        public byte btLansu = 4;                        // OUT-基数 LAN(TCP/Client)
        public byte btLAN_kind = 2;                     // LAN制御方式
        public byte btSousa_mode = 2;                   // 装置操作方式
        public byte btStandby = 2;                      // 電源状態
        public byte btPower_link = 2;                   // 電源連動
        public byte btOff = 2;                          // OFF時入力切替
        public byte btPwrcon_timing = 2;                // 電源制御タイミング
        public byte btPj_off_mode = 2;                  // プロジェクター切モード
        public byte btOn_blink = 2;                     // 未LINK時LED点滅
        public byte btInchg_link = 2;                   // 入力切替連動
        public byte[] btOption_link;                    // 制御関連して昇降/降下
        public byte btKey_lock = 2;                     // キーロック
        public byte[] btLast_mem;                       // 初期入力選択
        public byte[] btIni_ch;                         // 初期入力ch
        public byte btExt_power = 3;                    // 外部制御電源
        public byte btStandby_led = 2;                  // スタンバイ時LED点灯
        public byte btAll_vol_ei = 2;                   // 全体音量ADJ
        public byte[] btOption_ctl1;                    // 制御用ボタン操作
        public byte[] btSaisho_chg;                     // 初期値/NML切替
        public byte btOff_led = 2;                      // OFF時のMONITOR点灯
        public byte[] btEnc_Lock;                       // ENC LOCK TYPEA/B
        public byte[] btEnc_sel_ini;                    // ENC初期選択
        /// <summary>
        /// In this table and btVol, the first index picks one of three rows and the second takes 0
        /// or 1 for the MAIN/LINE pair.
        /// </summary>
        public byte[,] btVol_ini;                       // 音量初期値 MAIN/LINE
        public byte[,] btVol;                           // 音量 MAIN/LINE
        public byte[] btVol_sel;                        // 音量アップダウン対象
        public byte[,] btPj_cmd;                        // プロジェクターコマンド
        /// <summary>
        /// Ten options make 10 the no-data value, which leaves 0 to 9 as real choices.
        /// </summary>
        public byte btCh_link = 10;                     // 連動ch設定
        public byte btPower_dly = 2;                    // 電源ON遅延
        public byte btPj_on_mode = 2;                   // プロジェクター即投
        public byte btVol_mode = 2;                     // ENC音量切替
        public byte btCB_key = 2;                       // CB接点キー
        public byte btAudio_out_sel = 2;                // 出力音声切替
        public byte btAudio_out_ch = 3;                 // 出力音声ch
        public byte[] btIn_chg_auto;                    // 入力切替ch自動変更
        public byte[] btAuto_ch;                        // 自動画面出力待機
        public byte bLog = 3;                           // LOG自動バックアップ
        public byte btVol_main_ch_lock = 2;             // MAIN音量CH固定設定
        public byte btVol_main_ch = 3;                  // MAIN音量CH設定
        public byte btVol_line_ch_lock = 2;             // LINE音量CH固定設定
        public byte btVol_line_ch = 2;                  // LINE音量CH設定
        public byte[] btOff_wait;                       // DIGITAL/ANALOG入力制御待ち時間
        public byte bOff_set = 2;                       // OFFをセットする
        public byte[] btAna_oto_mode;                   // アナログ音声 IN4～6
        /// <summary>
        /// Starts at 0 rather than at a no-data count, because it only remembers the previous
        /// btAudio_out_sel for display.
        /// </summary>
        public byte LastbtAudio_out_sel = 0;            // 画面表示用 前回の出力音声切替(データには含めない)

        public UserData()
        {
            // Array defaults are set here, and each array's length fixes how many values that item
            // holds, so a length change alters the data layout as much as a new field would.
            btPj_ctl_mode = new byte[] { 8, 8, 8 };
            btLAN_ctl = new byte[] { 4, 4, 4 };
            btOption_link = new byte[] { 3, 3 };
            btLast_mem = new byte[] { 2, 2, 2 };
            // btIni_ch, and btVol further down, are left at 0 in every entry instead of a no-data
            // count.
            btIni_ch = new byte[3];
            btOption_ctl1 = new byte[] { 2, 2, 2, 2, 2, 2 };
            btSaisho_chg = new byte[] { 2, 2, 2 };
            btEnc_Lock = new byte[] { 2, 2 };
            btEnc_sel_ini = new byte[] { 2, 2 };
            // Three MAIN/LINE rows, with every entry starting at 2.
            btVol_ini = new byte[,] { { 2, 2 }, { 2, 2 }, { 2, 2 } };
            btVol = new byte[3, 2];
            btVol_sel = new byte[] { 9, 9, 9 };
            // Four rows of two entries, each starting at 7, which by the no-data rule means seven
            // options per entry.
            btPj_cmd = new byte[,] { { 7, 7 }, { 7, 7 }, { 7, 7 }, { 7, 7 } };
            btIn_chg_auto = new byte[] { 2, 2 };
            btAuto_ch = new byte[] { 2, 2, 2, 2, 2, 2, 2, 2 };
            btOff_wait = new byte[] { 5, 5 };
            btAna_oto_mode = new byte[] { 2, 2, 2 };
        }
    }
}
