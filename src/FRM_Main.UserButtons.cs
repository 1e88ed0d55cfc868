/*
 * Handles clicks from the main form's setting buttons. Each button is identified by its control
 * Name, and the click moves one field of the shared US_Data object on to its next allowed value.
 * Two-state fields flip between 0 and 1, and multi-state fields step through a fixed cycle. A few
 * cases also adjust the related btIni_ch entries, and BTN_Sousa_mode reads the three
 * initial-channel combo boxes to do so. After the switch, UserDataSet is always called, so every
 * click ends with the same follow-up step, whether or not any field changed.
 */
using System;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace ISW_8082_3Tool
{
    public partial class FRM_Main : Form
    {

        /// <summary>
        /// Shared Click handler for many buttons. Each case reads the field's current value, so a
        /// field's state persists in US_Data between clicks rather than in the button itself. Any
        /// name not listed falls through the switch unchanged and still reaches UserDataSet.
        /// </summary>
        private void BTN_User1_Click(object sender, EventArgs e)
        {
            // This cast runs before the try block, so a sender that is not a Button throws out of
            // the handler instead of being swallowed by the catch below.
            Button button = (Button)sender;
           
            // Any exception raised by a case or by UserDataSet is caught and discarded. The click
            // then simply has no further effect, and no message is shown.
            try
            {
                // Matching is an exact, case-sensitive comparison against the designer Name.
                // Renaming a button silently disconnects it from its field.
                switch (button.Name)
                {
                    #region スタンドアローン関連_////////////////////////////////////////////////
                    case "BTN_Pj_use":
                        // Plain two-state toggle. Only 0 moves to 1, and every other value,
                        // including any out-of-range byte, moves to 0. Most cases below follow
                        // this same pattern.
                        if (US_Data.btPj_use == 0) { US_Data.btPj_use = 1; }else { US_Data.btPj_use = 0; }
                        break;
                    case "BTN_LAN_Kind":
                        if (US_Data.btLAN_kind == 0) { US_Data.btLAN_kind = 1; }else { US_Data.btLAN_kind = 0; }
                        break;
                    case "BTN_Standby":
                        if (US_Data.btStandby == 0) { US_Data.btStandby = 1; }else { US_Data.btStandby = 0; }
                        break;
                    case "BTN_Power_link":
                        if (US_Data.btPower_link == 0) { US_Data.btPower_link = 1; }else { US_Data.btPower_link = 0; }
                        break;
                    case "BTN_Pwrcon_timing":
                        if (US_Data.btPwrcon_timing == 0) { US_Data.btPwrcon_timing = 1; }else { US_Data.btPwrcon_timing = 0; }
                        break;
                    case "BTN_Pj_off_mode":
                        if (US_Data.btPj_off_mode == 0) { US_Data.btPj_off_mode = 1; }else { US_Data.btPj_off_mode = 0; }
                        break;
                    case "BTN_On_blink":
                        // Unlike the plain toggles, a value other than 0 or 1 moves to 1 rather
                        // than 0. For example, 5 becomes 1 and then 0 on the next click.
                        if (US_Data.btOn_blink == 0) { US_Data.btOn_blink = 1; }
                        else if (US_Data.btOn_blink == 1) { US_Data.btOn_blink = 0; }
                        else { US_Data.btOn_blink=1; }
                        break;
                    case "BTN_Inchg_link":
                        if (US_Data.btInchg_link == 0) { US_Data.btInchg_link = 1; }else { US_Data.btInchg_link = 0; }
                        break;
                    case "BTN_Option_link":
                        // Three-state cycle 0 → 1 → 2 → 0 for the first option-link slot. Any
                        // value outside 0–2 resets to 0. BTN_Option_link2 applies the same cycle
                        // to index 1.
                        if (US_Data.btOption_link[0] == 0) { US_Data.btOption_link[0] = 1; }
                        else if (US_Data.btOption_link[0] == 1) { US_Data.btOption_link[0] = 2; }
                        else if (US_Data.btOption_link[0] == 2) { US_Data.btOption_link[0] = 0; }
                        else { US_Data.btOption_link[0]=0; }
                        break;
                    case "BTN_Option_link2":
                        if (US_Data.btOption_link[1] == 0) { US_Data.btOption_link[1] = 1; }
                        else if (US_Data.btOption_link[1] == 1) { US_Data.btOption_link[1] = 2; }
                        else if (US_Data.btOption_link[1] == 2) { US_Data.btOption_link[1] = 0; }
                        else { US_Data.btOption_link[1] = 0; }
                        break;
                    case "BTN_Key_lock":
                        if (US_Data.btKey_lock == 0) { US_Data.btKey_lock = 1; }else { US_Data.btKey_lock = 0; }
                        break;
                    case "BTN_Last_mem":
                        // Last-memory slots are indexed by the button suffix: no suffix is 0, "2"
                        // is 1 and "3" is 2. Turning a slot off also clears that slot's btIni_ch
                        // to 0. Turning it on leaves btIni_ch untouched.
                        if (US_Data.btLast_mem[0] == 0) { US_Data.btLast_mem[0]=1; }
                        else { US_Data.btLast_mem[0]=0; US_Data.btIni_ch[0]=0; }
                        break;
                    case "BTN_Last_mem2":
                        if (US_Data.btLast_mem[1] == 0) { US_Data.btLast_mem[1] = 1; }
                        else { US_Data.btLast_mem[1] = 0; US_Data.btIni_ch[1] = 0; }
                        break;
                    case "BTN_Last_mem3":
                        if (US_Data.btLast_mem[2] == 0) { US_Data.btLast_mem[2] = 1; }
                        else { US_Data.btLast_mem[2] = 0; US_Data.btIni_ch[2] = 0; }
                        break;
                    case "BTN_Ext_power":
                        // Three-state cycle 0 → 1 → 2 → 0. Values above 2 reset to 0.
                        if (US_Data.btExt_power == 0) { US_Data.btExt_power = 1; }
                        else if (US_Data.btExt_power == 1) { US_Data.btExt_power = 2; }
                        else if (US_Data.btExt_power == 2) { US_Data.btExt_power = 0; }
                        else{ US_Data.btExt_power = 0; }
                        break;
                    case "BTN_Standby_led":
                        if (US_Data.btStandby_led == 0) { US_Data.btStandby_led = 1; }else { US_Data.btStandby_led = 0; }
                        break;
                    case "BTN_All_vol_ei":
                        // Same shape as btOn_blink: 0 and 1 swap, and any other value is forced to
                        // 1.
                        if (US_Data.btAll_vol_ei == 0) { US_Data.btAll_vol_ei = 1; }
                        else if (US_Data.btAll_vol_ei == 1) { US_Data.btAll_vol_ei = 0; }
                        else { US_Data.btAll_vol_ei = 1; }
                        break;
                    case "BTN_Saisho_chg":
                        // Each slot toggles 0 ↔ 1, and an out-of-range value becomes 1. The index
                        // follows the button suffix, as with btLast_mem.
                        if (US_Data.btSaisho_chg[0] == 0) { US_Data.btSaisho_chg[0] = 1; }
                        else if (US_Data.btSaisho_chg[0] == 1) { US_Data.btSaisho_chg[0] = 0; }
                        else { US_Data.btSaisho_chg[0] = 1; }
                        break;
                    case "BTN_Saisho_chg2":
                        if (US_Data.btSaisho_chg[1] == 0) { US_Data.btSaisho_chg[1] = 1; }
                        else if (US_Data.btSaisho_chg[1] == 1) { US_Data.btSaisho_chg[1] = 0; }
                        else { US_Data.btSaisho_chg[1] = 1; }
                        break;
                    case "BTN_Saisho_chg3":
                        if (US_Data.btSaisho_chg[2] == 0) { US_Data.btSaisho_chg[2] = 1; }
                        else if (US_Data.btSaisho_chg[2] == 1) { US_Data.btSaisho_chg[2] = 0; }
                        else { US_Data.btSaisho_chg[2] = 1; }
                        break;
                    case "BTN_Option_ctl1_00":
                        // Six independent two-state bits. The button suffix _00 to _05 is the
                        // array index 0 to 5.
                        if (US_Data.btOption_ctl1[0] == 0) { US_Data.btOption_ctl1[0] = 1; }else { US_Data.btOption_ctl1[0] = 0; }
                        break;
                    case "BTN_Option_ctl1_01":
                        if (US_Data.btOption_ctl1[1] == 0) { US_Data.btOption_ctl1[1] = 1; }else { US_Data.btOption_ctl1[1] = 0; }
                        break;
                    case "BTN_Option_ctl1_02":
                        if (US_Data.btOption_ctl1[2] == 0) { US_Data.btOption_ctl1[2] = 1; }else { US_Data.btOption_ctl1[2] = 0; }
                        break;
                    case "BTN_Option_ctl1_03":
                        if (US_Data.btOption_ctl1[3] == 0) { US_Data.btOption_ctl1[3] = 1; }else { US_Data.btOption_ctl1[3] = 0; }
                        break;
                    case "BTN_Option_ctl1_04":
                        if (US_Data.btOption_ctl1[4] == 0) { US_Data.btOption_ctl1[4] = 1; }else { US_Data.btOption_ctl1[4] = 0; }
                        break;
                    case "BTN_Option_ctl1_05":
                        if (US_Data.btOption_ctl1[5] == 0) { US_Data.btOption_ctl1[5] = 1; }else { US_Data.btOption_ctl1[5] = 0; }
                        break;
                    case "BTN_Off_led":
                        if (US_Data.btOff_led == 0) { US_Data.btOff_led = 1; }else { US_Data.btOff_led = 0; }
                        break;
                    case "BTN_Enc_Lock":
                        // Suffixless button is index 0 and the "2" button is index 1.
                        if (US_Data.btEnc_Lock[0] == 0) { US_Data.btEnc_Lock[0] = 1; }else { US_Data.btEnc_Lock[0] = 0; }
                        break;
                    case "BTN_Enc_Lock2":
                        if (US_Data.btEnc_Lock[1] == 0) { US_Data.btEnc_Lock[1] = 1; }else { US_Data.btEnc_Lock[1] = 0; }
                        break;
                    case "BTN_Vol_ini_MAIN":
                        // btVol_ini is two-dimensional. The first index is the slot from the
                        // button suffix (none, 2, 3 give 0, 1, 2). The second index is 0 for the
                        // MAIN buttons and 1 for the LINE buttons.
                        if (US_Data.btVol_ini[0,0] == 0) { US_Data.btVol_ini[0,0] = 1;}else { US_Data.btVol_ini[0,0] = 0;}
                        break;
                    case "BTN_Vol_ini_LINE":
                        if (US_Data.btVol_ini[0,1] == 0) { US_Data.btVol_ini[0,1] = 1; }else { US_Data.btVol_ini[0,1] = 0; }
                        break;
                    case "BTN_Vol_ini_MAIN2":
                        if (US_Data.btVol_ini[1, 0] == 0) { US_Data.btVol_ini[1, 0] = 1; }else { US_Data.btVol_ini[1, 0] = 0; }
                        break;
                    case "BTN_Vol_ini_LINE2":
                        if (US_Data.btVol_ini[1, 1] == 0) { US_Data.btVol_ini[1, 1] = 1; }else { US_Data.btVol_ini[1, 1] = 0; }
                        break;
                    case "BTN_Vol_ini_MAIN3":
                        if (US_Data.btVol_ini[2, 0] == 0) { US_Data.btVol_ini[2, 0] = 1; }else { US_Data.btVol_ini[2, 0] = 0; }
                        break;
                    case "BTN_Vol_ini_LINE3":
                        if (US_Data.btVol_ini[2, 1] == 0) { US_Data.btVol_ini[2, 1] = 1; }else { US_Data.btVol_ini[2, 1] = 0; }
                        break;
                    case "BTN_Sousa_mode":

                        // The toggle runs first, so both checks below test the new mode, not the
                        // one before the click. Exactly one of the two blocks runs per click, as
                        // the value just written is always 0 or 1.
                        if (US_Data.btSousa_mode == 0) { US_Data.btSousa_mode = 1; }else { US_Data.btSousa_mode = 0; }
                        if (US_Data.btSousa_mode == 0)
                        {

                            // Switching to mode 0 remaps each slot whose combo selection is index
                            // 9, 10 or 11 to btIni_ch 4, 5 or 6. For example, CMB_Ini_ch2 at index
                            // 10 sets btIni_ch[1] to 5. Any other selection leaves that slot's
                            // btIni_ch as it was. The combo boxes themselves are not changed here.
                            if (CMB_Ini_ch.SelectedIndex == 9) { US_Data.btIni_ch[0] = 4; }
                             else if (CMB_Ini_ch.SelectedIndex == 10) { US_Data.btIni_ch[0] = 5; }
                            else if (CMB_Ini_ch.SelectedIndex == 11) { US_Data.btIni_ch[0] = 6; }
                            // The same 9/10/11 → 4/5/6 mapping is applied independently to the
                            // second and third slots, each from its own combo box.
                            if (CMB_Ini_ch2.SelectedIndex == 9) { US_Data.btIni_ch[1] = 4; }
                            else if (CMB_Ini_ch2.SelectedIndex == 10) { US_Data.btIni_ch[1] = 5; }
                            else if (CMB_Ini_ch2.SelectedIndex == 11) { US_Data.btIni_ch[1] = 6; }
                            if (CMB_Ini_ch3.SelectedIndex == 9) { US_Data.btIni_ch[2] = 4; }
                            else if (CMB_Ini_ch3.SelectedIndex == 10) { US_Data.btIni_ch[2] = 5; }
                            else if (CMB_Ini_ch3.SelectedIndex == 11) { US_Data.btIni_ch[2] = 6; }
                        }
                        // Switching to mode 1 applies the reverse mapping: combo indexes 4, 5 and
                        // 6 set btIni_ch to 9, 10 and 11. This means a mode-0 value of 5 shown at
                        // combo index 5 becomes 10 after the switch.
                        if (US_Data.btSousa_mode == 1)
                        {
                            // Each of the three slots is checked separately, so one slot can be
                            // remapped while another keeps its value.
                            if (CMB_Ini_ch.SelectedIndex == 4) { US_Data.btIni_ch[0] = 9; }
                            else if (CMB_Ini_ch.SelectedIndex == 5) { US_Data.btIni_ch[0] = 10; }
                            else if (CMB_Ini_ch.SelectedIndex == 6) { US_Data.btIni_ch[0] = 11; }
                            if (CMB_Ini_ch2.SelectedIndex == 4) { US_Data.btIni_ch[1] = 9; }
                            else if (CMB_Ini_ch2.SelectedIndex == 5) { US_Data.btIni_ch[1] = 10; }
                            else if (CMB_Ini_ch2.SelectedIndex == 6) { US_Data.btIni_ch[1] = 11; }
                            if (CMB_Ini_ch3.SelectedIndex == 4) { US_Data.btIni_ch[2] = 9; }
                            else if (CMB_Ini_ch3.SelectedIndex == 5) { US_Data.btIni_ch[2] = 10; }
                            else if (CMB_Ini_ch3.SelectedIndex == 6) { US_Data.btIni_ch[2] = 11; }
                        }
                        break;
                    case "BTN_Ch_link":
                        // Ten-state cycle stepping 0 → 1 → … → 9 and wrapping back to 0. Any value
                        // above 9 also resets to 0. For example, 9 becomes 0, and 12 becomes 0 as
                        // well.
                        if (US_Data.btCh_link == 0) { US_Data.btCh_link = 1; }
                        else if (US_Data.btCh_link == 1) { US_Data.btCh_link = 2; }
                        else if (US_Data.btCh_link == 2) { US_Data.btCh_link = 3; }
                        else if (US_Data.btCh_link == 3) { US_Data.btCh_link = 4;}
                        else if (US_Data.btCh_link == 4) { US_Data.btCh_link = 5; }
                        else if (US_Data.btCh_link == 5) { US_Data.btCh_link = 6; }
                        else if (US_Data.btCh_link == 6) { US_Data.btCh_link = 7; }
                        else if (US_Data.btCh_link == 7) { US_Data.btCh_link = 8; }
                        else if (US_Data.btCh_link == 8) { US_Data.btCh_link = 9; }
                        else if (US_Data.btCh_link == 9) { US_Data.btCh_link = 0; }
                        else { US_Data.btCh_link = 0; }
                        break;
                    case "BTN_Power_dly":
                        // 0 and 1 swap, and any other value becomes 1.
                        if (US_Data.btPower_dly == 0) { US_Data.btPower_dly = 1; }
                        else if (US_Data.btPower_dly == 1) { US_Data.btPower_dly = 0; }
                        else { US_Data.btPower_dly = 1; }
                        break;
                    case "BTN_Pj_on_mode":
                        if (US_Data.btPj_on_mode == 0) { US_Data.btPj_on_mode = 1; }else { US_Data.btPj_on_mode = 0; }
                        break;
                    case "BTN_Ana_oto_IN4":
                        // The three analog-input buttons IN4, IN5 and IN6 map to btAna_oto_mode
                        // indexes 0, 1 and 2, each a plain two-state toggle.
                        if (US_Data.btAna_oto_mode[0] == 0) { US_Data.btAna_oto_mode[0] = 1; }else { US_Data.btAna_oto_mode[0] = 0; }
                        break;
                    case "BTN_Ana_oto_IN5":
                        if (US_Data.btAna_oto_mode[1] == 0) { US_Data.btAna_oto_mode[1] = 1; }else { US_Data.btAna_oto_mode[1] = 0; }
                        break;
                    case "BTN_Ana_oto_IN6":
                        if (US_Data.btAna_oto_mode[2] == 0) { US_Data.btAna_oto_mode[2] = 1; }else { US_Data.btAna_oto_mode[2] = 0; }
                        break;
                    case "BTN_Vol_mode":
                        if (US_Data.btVol_mode == 0) { US_Data.btVol_mode = 1; }else { US_Data.btVol_mode = 0; }
                        break;
                    case "BTN_CB_key":
                        if (US_Data.btCB_key == 0) { US_Data.btCB_key = 1; }else { US_Data.btCB_key = 0; }
                        break;
                    case "BTN_Audio_out_sel":
                        if (US_Data.btAudio_out_sel == 0) { US_Data.btAudio_out_sel = 1; }else { US_Data.btAudio_out_sel = 0; }
                        break;
                    case "BTN_Enc_sel_ini":    /////////初期編集回転する方向
                        // Two encoder entries: the suffixless button is index 0 and the "2" button
                        // is index 1.
                        if (US_Data.btEnc_sel_ini[0] == 0) { US_Data.btEnc_sel_ini[0] = 1; }else { US_Data.btEnc_sel_ini[0] = 0; }
                        break;
                    case "BTN_Enc_sel_ini2":    /////////2つ目回転方向
                        if (US_Data.btEnc_sel_ini[1] == 0) { US_Data.btEnc_sel_ini[1] = 1; }else { US_Data.btEnc_sel_ini[1] = 0; }
                        break;
                    case "BTN_IN_chg_auto1":    /////////自動切替1　YES　or　NO
                        // Index 0 for the "1" button and index 1 for the "2" button, so these
                        // suffixes are one higher than the array index.
                        if (US_Data.btIn_chg_auto[0] == 0) { US_Data.btIn_chg_auto[0] = 1; }else { US_Data.btIn_chg_auto[0] = 0; }
                        break;
                    case "BTN_IN_chg_auto2":    /////////自動切替2　YES　or　NO
                        if (US_Data.btIn_chg_auto[1] == 0) { US_Data.btIn_chg_auto[1] = 1; }else { US_Data.btIn_chg_auto[1] = 0; }
                        break;
                    case "BTN_Auto_ch1":
                        // Eight independent toggles. The button number 1 to 8 is the array index 0
                        // to 7.
                        if (US_Data.btAuto_ch[0] == 0) { US_Data.btAuto_ch[0] = 1; } else { US_Data.btAuto_ch[0] = 0; }
                        break;
                    case "BTN_Auto_ch2":
                        if (US_Data.btAuto_ch[1] == 0) { US_Data.btAuto_ch[1] = 1; } else { US_Data.btAuto_ch[1] = 0; }
                        break;
                    case "BTN_Auto_ch3":
                        if (US_Data.btAuto_ch[2] == 0) { US_Data.btAuto_ch[2] = 1; } else { US_Data.btAuto_ch[2] = 0; }
                        break;
                    case "BTN_Auto_ch4":
                        if (US_Data.btAuto_ch[3] == 0) { US_Data.btAuto_ch[3] = 1; } else { US_Data.btAuto_ch[3] = 0; }
                        break;
                    case "BTN_Auto_ch5":
                        if (US_Data.btAuto_ch[4] == 0) { US_Data.btAuto_ch[4] = 1; } else { US_Data.btAuto_ch[4] = 0; }
                        break;
                    case "BTN_Auto_ch6":
                        if (US_Data.btAuto_ch[5] == 0) { US_Data.btAuto_ch[5] = 1; } else { US_Data.btAuto_ch[5] = 0; }
                        break;
                    case "BTN_Auto_ch7":
                        if (US_Data.btAuto_ch[6] == 0) { US_Data.btAuto_ch[6] = 1; } else { US_Data.btAuto_ch[6] = 0; }
                        break;
                    case "BTN_Auto_ch8":
                        if (US_Data.btAuto_ch[7] == 0) { US_Data.btAuto_ch[7] = 1; } else { US_Data.btAuto_ch[7] = 0; }
                        break;
                    case "BTN_Log":
                        // Three-state cycle that runs in descending order: 0 → 2 → 1 → 0. Any
                        // value outside 0–2 resets to 0.
                        if (US_Data.bLog == 0) { US_Data.bLog = 2; }
                        else if (US_Data.bLog == 1) { US_Data.bLog = 0; }
                        else if (US_Data.bLog == 2) { US_Data.bLog = 1; }
                        else { US_Data.bLog = 0; }
                        break;
                    case "BTN_Vol_main_ch_lock":
                        if (US_Data.btVol_main_ch_lock == 0) { US_Data.btVol_main_ch_lock = 1; }else { US_Data.btVol_main_ch_lock = 0; }
                        break;
                    case "BTN_Vol_main_ch":
                        // Three-state cycle 0 → 1 → 2 → 0. Values above 2 reset to 0. The line
                        // counterpart below has only two states.
                        if (US_Data.btVol_main_ch == 0) { US_Data.btVol_main_ch = 1; }
                        else if (US_Data.btVol_main_ch == 1) { US_Data.btVol_main_ch = 2; }
                        else if (US_Data.btVol_main_ch == 2) { US_Data.btVol_main_ch = 0; }
                        else { US_Data.btVol_main_ch = 0; }
                        break;
                    case "BTN_Vol_line_ch_lock":
                        if (US_Data.btVol_line_ch_lock == 0) { US_Data.btVol_line_ch_lock = 1; }else { US_Data.btVol_line_ch_lock = 0; }
                        break;
                    case "BTN_Vol_line_ch":
                        // Two-state toggle, unlike btVol_main_ch's three states.
                        if (US_Data.btVol_line_ch == 0) { US_Data.btVol_line_ch = 1; }else { US_Data.btVol_line_ch = 0; }
                        break;
                    case "BTN_Off_Set":     //オフセット呼び出し
                        // Two-state toggle on bOff_set. Like bLog, this field lacks the bt prefix
                        // but follows the same 0/1 rule as the other toggles.
                        if (US_Data.bOff_set == 0) { US_Data.bOff_set = 1; }else { US_Data.bOff_set = 0; }
                        break;
                        #endregion spare2
                }

                // Runs once after every recognised or unrecognised click. It therefore always sees
                // US_Data after any change made by the switch, including the btIni_ch adjustments.
                UserDataSet();//変換先データセット
            }
            catch
            {
                // 何もしない
            }
        }
    }
}
