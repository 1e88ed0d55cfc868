namespace ISW_8082_3Tool
{
    /// <summary>
    /// EDID設定データ。btEDID_sel は HDMI-1～6 の EDID 選択(17 以上は「No Data」)、
    /// btSel は送信中のブロック番号。
    /// </summary>
    public class EDID
    {
        public byte[] btEDID_sel;
        public byte btSel = 0;

        public EDID()
        {
            btEDID_sel = new byte[] { 17, 17, 17, 17, 17, 17 };
        }
    }
}
