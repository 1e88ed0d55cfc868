/*
 * Holds one set of parameter values: byte fields for the single settings, SDI sizes split one
 * digit per byte starting at the lowest, the tracking and screen-position entries, and then two
 * int tables of per-resolution adjustments that the constructor fills with a no-data marker.
 */
namespace ISW_8082_3Tool
{
    /// <summary>
    /// パラメーター設定データ。単独設定の後に解像度別のトラッキング・画面位置調整値
    /// (256 以上は「No Data」)が続く。
    /// </summary>
    public class SetData
    {
        public byte btvideo_select = 2;         // 映像選択
        public byte btauto_scan = 2;            // 自動スキャン
        public byte btscaler_on = 2;            // スケーラー
        public byte btscaler_asp = 3;           // スケーラーアスペクト
        public byte btvol_input = 2;            // 音量入力
        public byte bteco_mode = 2;             // エコモード
        public byte btsend_232c = 2;            // 232C送信
        public byte btresolution = 32;          // 解像度
        public byte btscaler = 16;              // スケーラーサイズ
        public byte btHDMI_edid_write = 8;      // HDMI EDID書込み
        public byte btVGA_edid_write = 8;       // VGA EDID書込み
        public byte btSDI_H1 = 0;               // SDI 水平サイズ(下位桁から)
        public byte btSDI_H2 = 0;
        public byte btSDI_H3 = 0;
        public byte btSDI_H4 = 0;
        public byte btSDI_V1 = 0;               // SDI 垂直サイズ(下位桁から)
        public byte btSDI_V2 = 0;
        public byte btSDI_V3 = 0;
        public byte btSDI_V4 = 0;
        public byte bttra_no = 0;               // トラッキング 解像度番号
        public byte bttracking = 0;             // トラッキング 値
        public byte btscreen_no = 0;            // 画面位置 解像度番号
        public byte btscreen_position = 0;      // 画面位置 値
        public int[] trckng_kobetsu;            // 解像度別トラッキング
        public int[] scrn_pston_kobetsu;        // 解像度別画面位置

        public SetData()
        {
            // The two tables must keep the same length, because the loop below runs over
            // trckng_kobetsu's length and writes both tables at each index.
            trckng_kobetsu = new int[32];
            scrn_pston_kobetsu = new int[32];
            for (int i = 0; i < trckng_kobetsu.Length; i++)
            {
                // 256 lies just outside the 0–255 range a byte setting can take, so an untouched
                // entry reads as no data and not as a real value of 0.
                trckng_kobetsu[i] = 256;
                scrn_pston_kobetsu[i] = 256;
            }
        }
    }
}
