/*
 * Interprets each reply from the device against the command last sent, which NowSendCmd records,
 * and either sends the next command of a multi-step exchange or ends the exchange. Many buttons
 * run chains such as NAME? then ? then VER then KEY? then USRREQ for the user receive, with NowBtn
 * choosing the next step at each reply. Parsed values go into the shared EncDec_Data, Set_Data and
 * EDID_Data structures, and DelSet is invoked so the form shows them. Ending an exchange closes
 * the connection, stops TMR_ConnectError and, when an icon was chosen, shows Smsg through DelSet2.
 */
using System;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ISW_8082_3Tool
{
	public partial class FRM_Main : Form
	{
		/// <summary>
		/// Dispatches one device reply by the command last sent (NowSendCmd); the reply is
		/// meaningful only against that command, so NowSendCmd must be set before each SendCommand.
		/// Chained steps keep the link open, and a reply that ends a step sets endExchange so the
		/// finally block closes the link and may show a message.
		/// </summary>
		private void AnalyzCommand(byte[] btCmd)
		{
			// Only a branch that finishes the exchange sets this. The finally block closes the
			// connection only when it is true, so branches that chain a further command leave it
			// false to keep the link open for the next reply.
			bool endExchange = false;
			// Text and icon start empty and None, and the finally block shows a message only when
			// the icon has changed from None. A branch that ends the exchange without choosing an
			// icon therefore closes the link silently.
			string text = "";
			MessageBoxIcon messageBoxIcon = MessageBoxIcon.None;
			try
			{
				// Branches are tested in order and the first match wins. Exact comparisons are
				// mixed with IndexOf substring tests, so the order matters wherever one key
				// contains another; HSHIFT, for example, has to be tested before SHIFT.
				if (this.NowSendCmd == "USRSET\r")
				{
					// The first three bytes are compared with the ACK and NAK replies. A reply
					// shorter than three bytes throws IndexOutOfRangeException, and the catch
					// block turns that into an error message and a closed link. A reply that
					// matches neither ACK nor NAK sends nothing and leaves the exchange open.
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						string str = this.CreateCommand_USData();
						// NowSendCmd here is a state marker, not the text that goes out. The data
						// block from CreateCommand_USData is what is sent, and the marker routes
						// its reply to the USRSET_SEND branch.
						this.NowSendCmd = "USRSET_SEND";
						this.SendCommand(this.CreateCommand(str));
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						endExchange = true;
						text = "ISW-8082-3をスタンバイ状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "USRSET_SEND")
				{
					// The reply to the data block always ends the exchange. A reply that is
					// neither ACK nor NAK closes the link without a message, because the icon
					// stays None.
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "ユーザー設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						// Invoke runs DelSet on the form's UI thread and waits for it to return,
						// so the form refresh finishes before the finally block closes the
						// connection.
						base.Invoke(this.DelSet);
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "ユーザー設定送信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "EDIDSET\r")
				{
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						// An EDID transfer runs six rounds, each started by EDIDSET. btSel takes
						// the counter before it moves, so the rounds carry 0 to 5. Example: with
						// the counter at 4, btSel becomes 4, the state becomes EDID_SENDING and
						// the counter becomes 5. The next EDIDSET ACK then gives btSel 5, the
						// state EDID_SEND and a counter of 0. The sequence relies on the counter
						// starting at 0, which the NAK branches and the finally block restore.
						this.EDID_Data.btSel = Convert.ToByte(this.nEDIDSETcounter);
						string str = this.CreateCommand_EDIDData();
						// DelProgressBar runs once per acknowledged round, so a complete transfer
						// invokes it six times.
						base.Invoke(this.DelProgressBar);
						if (this.nEDIDSETcounter == 5)
						{
							this.NowSendCmd = "EDID_SEND";
							this.nEDIDSETcounter = 0;
							// EDID_Sending is cleared here but set back to 1 right after the send
							// below, so it stays 1 until the final reply reaches the EDID_SEND
							// branch.
							this.EDID_Sending = 0;
						}
						else
						{
							this.NowSendCmd = "EDID_SENDING";
						}
						if (this.nEDIDSETcounter < 5)
						{
							this.nEDIDSETcounter++;
						}
						this.SendCommand(this.CreateCommand(str));
						this.EDID_Sending = 1;
						base.Invoke(this.DelSet);
						// Blocks the calling thread for 100 ms after each block has been sent and
						// the form refreshed.
						Thread.Sleep(100);
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						// A NAK to EDIDSET clears the counter and the flag, so the next attempt
						// starts again from block 0.
						this.nEDIDSETcounter = 0;
						this.EDID_Sending = 0;
						base.Invoke(this.DelSet);
						endExchange = true;
						text = "ISW-8082-3をスタンバイ状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "EDID_SENDING")
				{
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						// Turning Enabled off and on again restarts the timer. TMR_ConnectError
						// therefore counts afresh after each acknowledged block instead of timing
						// the whole six-round transfer.
						this.TMR_ConnectError.Enabled = false;
						this.TMR_ConnectError.Enabled = true;
						// Returning to EDIDSET makes the next ACK send the following block.
						this.NowSendCmd = "EDIDSET\r";
						this.SendCommand(this.CreateCommand(this.NowSendCmd));
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						this.nEDIDSETcounter = 0;
						this.EDID_Sending = 0;
						base.Invoke(this.DelSet);
						endExchange = true;
						text = "ISW-8082-3をスタンバイ状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "EDID_SEND")
				{
					// The last block's reply always ends the exchange; the counter and the EDID_Sending
					// flag are cleared even when the reply is neither ACK nor NAK.
					endExchange = true;
					this.nEDIDSETcounter = 0;
					this.EDID_Sending = 0;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "EDID設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "EDID設定送信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "FPGASET\r")
				{
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						// Follows the same two-step pattern as USRSET: an ACK to the set request
						// sends the data block from CreateCommand_EncDecTData under the
						// FPGASET_SEND marker.
						string str = this.CreateCommand_EncDecTData();
						this.NowSendCmd = "FPGASET_SEND";
						this.SendCommand(this.CreateCommand(str));
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						endExchange = true;
						text = "ISW-8082-3をスタンバイ状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "FPGASET_SEND")
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "エンコーダー/デコーダー設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "ISW-8082-3をスタンバイ状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "FPGAREQ\r")
				{
					// Only NAK is tested. Any other reply is treated as the settings dump and
					// parsed, and a malformed one throws into the catch block.
					if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						endExchange = true;
						text = "ISW-8082-3をスタンバイ状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
					else
					{
						// CMB_Erace is static, so the value set here is shared by every FRM_Main
						// instance.
						this.SetRcvData_EncDec(this.Change2_1byte(btCmd));
						FRM_Main.CMB_Erace = 2;
						// Only the full-receive button ends the exchange here. The ACK paths of
						// SETENC, SETSCL and SETDEC also arrive here, continue with VER, and
						// finish in the VER branch with its message.
						if (this.NowBtn == this.BTN_EncDec_AllRcv)
						{
							endExchange = true;
							text = "エンコーダー/デコーダー設定受信に成功しました";
							messageBoxIcon = MessageBoxIcon.Asterisk;
							base.Invoke(this.DelSet);
						}
						else
						{
							messageBoxIcon = MessageBoxIcon.None;
							this.NowSendCmd = "VER\r";
							this.SendCommand(this.CreateCommand(this.NowSendCmd));
						}
					}
				}
				else if (this.NowSendCmd == "VGAREQ\r")
				{
					// vgaReceived records whether a non-NAK reply arrived. Only the VGA resolution
					// button looks at it; the other buttons report success even after a NAK.
					bool vgaReceived = false;
					if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						vgaReceived = false;
					}
					else
					{
						vgaReceived = true;
						// Skips the three-byte header and drops the final byte. Example: a 9-byte
						// reply yields the five characters at indexes 3 to 7. For "1005",
						// btVGA_Select gets 1, btAuto_input_size_adjust gets 0, and the two-digit
						// field "05" gives btS_NO_adjust 5. A payload shorter than four characters
						// throws into the catch block.
						string rcv_str = Encoding.ASCII.GetString(btCmd, 3, btCmd.Length - 1 - 3);
						this.EncDec_Data.btVGA_Select = byte.Parse(rcv_str.Substring(0, 1));
						this.EncDec_Data.btAuto_input_size_adjust = byte.Parse(rcv_str.Substring(1, 1));
						this.EncDec_Data.btS_NO_adjust = byte.Parse(rcv_str.Substring(2, 2));
					}
					endExchange = true;
					// The exchange always ends here. If NowBtn is none of the listed buttons the
					// icon stays None, and the link closes after the refresh without a message.
					if (this.NowBtn == this.BTN_EncDec_GetStats)
					{
						text = "エンコーダー/デコーダー状態取得に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
					}
					else if (this.NowBtn == this.BTN_EncDec_OutSend)
					{
						text = "出力設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
					}
					else if (this.NowBtn == this.BTN_EncDec_Vga1Send)
					{
						if (!vgaReceived)
						{
							text = "ISW-8082-3をオン状態にして、VGA-1,2,3を選択してください!!";
							messageBoxIcon = MessageBoxIcon.Hand;
						}
						else
						{
							text = "VGA入力解像度設定送信に成功しました";
							messageBoxIcon = MessageBoxIcon.Asterisk;
						}
					}
					else if (this.NowBtn == this.BTN_EncDec_SclSend)
					{
						text = "スケーラー設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
					}
					base.Invoke(this.DelSet);
				}
				else if (this.NowSendCmd.IndexOf("SETENC") >= 0)
				{
					// An ACK is followed by FPGAREQ, so the device's settings are read back and
					// passed through the FPGAREQ and VER branches. IndexOf is used, so any
					// parameter text around the keyword still routes here. SETSCL and SETDEC below
					// follow the same pattern.
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						this.NowSendCmd = "FPGAREQ\r";
						this.SendCommand(this.CreateCommand(this.NowSendCmd));
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						endExchange = true;
						text = "ISW-8082-3をオン状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd.IndexOf("SETSCL") >= 0)
				{
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						this.NowSendCmd = "FPGAREQ\r";
						this.SendCommand(this.CreateCommand(this.NowSendCmd));
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						endExchange = true;
						text = "ISW-8082-3をオン状態にして、HDMI-1,2,3,4,5,6,VGA-1,2,3を選択してください!!";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd.IndexOf("SETDEC") >= 0)
				{
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						this.NowSendCmd = "FPGAREQ\r";
						this.SendCommand(this.CreateCommand(this.NowSendCmd));
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						endExchange = true;
						text = "ISW-8082-3をオン状態にして、VGA-1,2,3を選択してください!!";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd.IndexOf("HSHIFT") >= 0)
				{
					// An accepted shift sets no message, so it ends silently; only a NAK produces
					// a dialog.
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						messageBoxIcon = MessageBoxIcon.None;
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "ISW-8082-3をオン状態にして、VGA-1,2,3を選択してください!!\r\n解像度自動追従実行中は無効です!!";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd.IndexOf("SHIFT") >= 0)
				{
					// Only commands without HSHIFT reach this branch, because the previous branch
					// takes every command that contains HSHIFT.
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						messageBoxIcon = MessageBoxIcon.None;
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "ISW-8082-3をオン状態にして、VGA-1,2,3を選択してください!!";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd.IndexOf("ISOU") >= 0)
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						messageBoxIcon = MessageBoxIcon.None;
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "ISW-8082-3をオン状態にして、VGA-1,2,3を選択してください!!\r\n解像度自動追従実行中は無効です!!";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd.IndexOf("TRACK") >= 0)
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						messageBoxIcon = MessageBoxIcon.None;
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "ISW-8082-3をオン状態にして、VGA-1,2,3を選択してください!!";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "HDMI\r" || this.NowSendCmd == "DVI\r")
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "出力フォーマットの設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "出力フォーマットの設定送信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd.IndexOf("DISP ") >= 0)
				{
					// The trailing space in "DISP " keeps the DISP?\r query out of this branch.
					// "SCLSIZE " and "RESO " use the same spacing to keep their queries out.
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "出力解像度の設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "出力解像度の設定送信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "SCLON\r" || this.NowSendCmd == "SCLOFF\r")
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "スケーラー機能の設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "スケーラー機能の設定送信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd.IndexOf("SCLSIZE ") >= 0)
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "スケーラーサイズの設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "スケーラーサイズの設定送信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "ASPON\r" || this.NowSendCmd == "ASPOFF\r")
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "スケーラーアスペクト維持の設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "スケーラーアスペクト維持の設定送信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "OVER 0\r" || this.NowSendCmd == "OVER 1\r" || this.NowSendCmd == "OVER 2\r")
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "オーバースキャンの設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "オーバースキャンの設定送信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "SCANON\r" || this.NowSendCmd == "SCANOFF\r")
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "入力解像度自動追従の設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "入力解像度自動追従の設定送信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd.IndexOf("RESO ") >= 0)
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "入力解像度の設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "入力解像度の設定送信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "INSIZE?\r")
				{
					endExchange = true;
					// After the six-byte header check, values are read from fixed columns: 1 byte
					// at index 6, 9 at 8, 5 at 18, 4 at 24 and 4 at 29. The single bytes at 7, 17,
					// 23 and 28 are skipped as separators. A reply shorter than 33 bytes throws
					// ArgumentOutOfRangeException into the catch block.
					if (btCmd[0] == 73 && btCmd[1] == 78 && btCmd[2] == 83 && btCmd[3] == 73 && btCmd[4] == 90 && btCmd[5] == 69)
					{
						string format = Encoding.GetEncoding("shift_jis").GetString(btCmd, 6, 1);
						string resolution = Encoding.GetEncoding("shift_jis").GetString(btCmd, 8, 9);
						string get1 = Encoding.GetEncoding("shift_jis").GetString(btCmd, 18, 5);
						string get2 = Encoding.GetEncoding("shift_jis").GetString(btCmd, 24, 4);
						string get3 = Encoding.GetEncoding("shift_jis").GetString(btCmd, 29, 4);
						this.EncDec_Data.sGetFormat = format;
						// Spaces in the resolution field become x, so "1920 1080" is stored as
						// "1920x1080".
						this.EncDec_Data.sGetResolution = resolution.Replace(" ", "x");
						this.EncDec_Data.sGet1 = get1;
						this.EncDec_Data.sGet2 = get2;
						this.EncDec_Data.sGet3 = get3;
						text = "解像度取得に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else
					{
						text = "ISW-8082-3をオン状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "SCANSIZE?\r")
				{
					endExchange = true;
					if (btCmd[0] == 83 && btCmd[1] == 67 && btCmd[2] == 65 && btCmd[3] == 78 && btCmd[4] == 83 && btCmd[5] == 73 && btCmd[6] == 90 && btCmd[7] == 69)
					{
						// Takes the bytes from index 9 up to, but not including, the final byte,
						// and compares them with characters 1 and 2 of each sResoList entry. A
						// match therefore needs a payload of exactly two characters. The last
						// matching entry wins. With no match, sReso keeps its old value and
						// success is still reported.
						string rcv_str = Encoding.ASCII.GetString(btCmd, 9, btCmd.Length - 1 - 9);
						for (int i = 0; i < this.EncDec_Data.sResoList.Length; i++)
						{
							if (rcv_str == this.EncDec_Data.sResoList[i].Substring(1, 2))
							{
								this.EncDec_Data.sReso = this.EncDec_Data.sResoList[i];
							}
						}
						text = "解像度取得に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else
					{
						text = "ISW-8082-3をオン状態にして、VGA-1,2,3を選択してください!!";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "FORMAT?\r")
				{
					endExchange = true;
					if (btCmd[0] == 70 && btCmd[1] == 79 && btCmd[2] == 82 && btCmd[3] == 77 && btCmd[4] == 65 && btCmd[5] == 84)
					{
						string rcv_str = Encoding.ASCII.GetString(btCmd, 7, btCmd.Length - 1 - 7);
						this.EncDec_Data.btOut_format_adjust = byte.Parse(rcv_str.Substring(0, 1));
						text = "出力フォーマット受信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else
					{
						text = "ISW-8082-3をオン状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "DISP?\r")
				{
					// CMB_Erace is set before the header is checked, so it changes even when the
					// reply is rejected.
					FRM_Main.CMB_Erace = 3;
					endExchange = true;
					if (btCmd[0] == 68 && btCmd[1] == 73 && btCmd[2] == 83 && btCmd[3] == 80)
					{
						string rcv_str = Encoding.ASCII.GetString(btCmd, 5, btCmd.Length - 1 - 5);
						// Exactly two characters are parsed, so "07" gives 7. A payload shorter
						// than two characters throws into the catch block.
						this.EncDec_Data.btOut_size_adjust = byte.Parse(rcv_str.Substring(0, 2));
						text = "出力解像度受信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else
					{
						text = "ISW-8082-3をオン状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "SCL?\r")
				{
					endExchange = true;
					if (btCmd[0] == 83 && btCmd[1] == 67 && btCmd[2] == 76)
					{
						string rcv_str = Encoding.ASCII.GetString(btCmd, 4, btCmd.Length - 1 - 4);
						this.EncDec_Data.btScling_adjust = byte.Parse(rcv_str.Substring(0, 1));
						text = "スケーラー機能受信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else
					{
						text = "ISW-8082-3をオン状態にして、\n\rHDMI-1,2,3,4,5,6またはVGA-1,2,3を選択してください!!";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "SCLSIZE?\r")
				{
					FRM_Main.CMB_Erace = 3;
					endExchange = true;
					if (btCmd[0] == 83 && btCmd[1] == 67 && btCmd[2] == 76 && btCmd[3] == 83 && btCmd[4] == 73 && btCmd[5] == 90 && btCmd[6] == 69)
					{
						string rcv_str = Encoding.ASCII.GetString(btCmd, 8, btCmd.Length - 1 - 8);
						this.EncDec_Data.btScl_size_adjust = byte.Parse(rcv_str.Substring(0, 2));
						text = "スケーラーサイズ受信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else
					{
						text = "ISW-8082-3をオン状態にして、\n\rHDMI-1,2,3,4,5,6またはVGA-1,2,3を選択してください!!";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "ASP?\r")
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 83 && btCmd[2] == 80)
					{
						string rcv_str = Encoding.ASCII.GetString(btCmd, 4, btCmd.Length - 1 - 4);
						this.EncDec_Data.btScl_aspct_adjust = byte.Parse(rcv_str.Substring(0, 1));
						text = "スケーラーのアスペクト維持受信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else
					{
						text = "ISW-8082-3をオン状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "OVER?\r")
				{
					endExchange = true;
					if (btCmd[0] == 79 && btCmd[1] == 86 && btCmd[2] == 69 && btCmd[3] == 82)
					{
						string rcv_str = Encoding.ASCII.GetString(btCmd, 5, btCmd.Length - 1 - 5);
						this.EncDec_Data.btOver_scan_adjust = byte.Parse(rcv_str.Substring(0, 1));
						text = "オーバースキャンの設定受信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else
					{
						text = "オーバースキャンの設定受信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "SCAN?\r")
				{
					endExchange = true;
					if (btCmd[0] == 83 && btCmd[1] == 67 && btCmd[2] == 65 && btCmd[3] == 78)
					{
						string rcv_str = Encoding.ASCII.GetString(btCmd, 5, btCmd.Length - 1 - 5);
						this.EncDec_Data.btAuto_input_size_adjust = byte.Parse(rcv_str.Substring(0, 1));
						text = "入力解像度自動追従受信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else
					{
						text = "ISW-8082-3をオン状態にして、VGA-1,2,3を選択してください!!";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "RESO?\r")
				{
					FRM_Main.CMB_Erace = 3;
					endExchange = true;
					if (btCmd[0] == 82 && btCmd[1] == 69 && btCmd[2] == 83 && btCmd[3] == 79)
					{
						string rcv_str = Encoding.ASCII.GetString(btCmd, 5, btCmd.Length - 1 - 5);
						this.EncDec_Data.btS_NO_adjust = byte.Parse(rcv_str.Substring(0, 2));
						text = "入力解像度受信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else
					{
						text = "ISW-8082-3をオン状態にして、VGA-1,2,3を選択してください!!";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "SAVE\r")
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "エンコーダー/デコーダー設定保存に成功しました。";
						messageBoxIcon = MessageBoxIcon.Asterisk;
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "エンコーダー/デコーダー設定保存に失敗しました。";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "MKRST1\r" || this.NowSendCmd == "MKRST2\r" || this.NowSendCmd == "MKRST3\r" || this.NowSendCmd == "MKRST4\r")
				{
					// Follows the same two-step pattern as USRSET: an ACK for the projector slot
					// sends the block from CreateCommand_PJData under the MKRST_SEND marker.
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						string str = this.CreateCommand_PJData();
						this.NowSendCmd = "MKRST_SEND";
						this.SendCommand(this.CreateCommand(str));
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						endExchange = true;
						text = "ISW-8082-3をスタンバイ状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "MKRST_SEND")
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "プロジェクタ設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "プロジェクタ設定送信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "USRREQ\r")
				{
					// Any reply is parsed with no NAK check. If parsing fails, the catch block
					// shows the user-receive error chosen by NowBtn. The EDIDREQ and MKRREQ
					// branches below behave the same way.
					this.SetRcvData_USR(this.Change2_1byte(btCmd));
					FRM_Main.CMB_Erace = 1;
					endExchange = true;
					text = "ユーザー設定受信に成功しました";
					messageBoxIcon = MessageBoxIcon.Asterisk;
					base.Invoke(this.DelSet);
				}
				else if (this.NowSendCmd == "EDIDREQ\r")
				{
					this.SetRcvData_EDID(this.Change2_1byte(btCmd));
					FRM_Main.CMB_Erace = 4;
					endExchange = true;
					text = "EDID設定受信に成功しました";
					messageBoxIcon = MessageBoxIcon.Asterisk;
					base.Invoke(this.DelSet);
				}
				else if (this.NowSendCmd == "MKRREQ1\r" || this.NowSendCmd == "MKRREQ2\r" || this.NowSendCmd == "MKRREQ3\r" || this.NowSendCmd == "MKRREQ4\r")
				{
					this.SetRcvData_PJ(this.Change2_1byte(btCmd));
					endExchange = true;
					text = "プロジェクタ設定受信に成功しました";
					messageBoxIcon = MessageBoxIcon.Asterisk;
					base.Invoke(this.DelSet);
				}
				else if (this.NowSendCmd == "NAME?\r")
				{
					// A reply starting with "NAME" is passed over; every other reply, NAK included,
					// goes on to the model check.
					if (!(btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 77 && btCmd[3] == 69))
					{
						// The reply is compared byte by byte with a ten-byte identifier, and a
						// match dispatches on NowBtn. If NowBtn is none of the listed buttons,
						// nothing is sent and endExchange stays false, so the link stays open.
						if (btCmd[0] == 73 && btCmd[1] == 83 && btCmd[2] == 87 && btCmd[3] == 45 && btCmd[4] == 56 && btCmd[5] == 48 && btCmd[6] == 56 && btCmd[7] == 50 && btCmd[8] == 45 && btCmd[9] == 51)
						{
							if (this.NowBtn == this.BTN_Set_Rcv)
							{
								this.NowSendCmd = "?\r";
								this.SendCommand(this.CreateCommand(this.NowSendCmd));
							}
							else if (this.NowBtn == this.BTN_Set_Send)
							{
								// NowSendCmd keeps only "SETSEND", while the payload is appended
								// to the text that is sent. This lets the reply match the exact
								// SETSEND comparison.
								string str = this.CreateCommand_SetData();
								this.NowSendCmd = "SETSEND";
								this.SendCommand(this.CreateCommand(this.NowSendCmd + str));
							}
							else if (this.NowBtn == this.BTN_Usr_Rcv)
							{
								this.NowSendCmd = "?\r";
								this.SendCommand(this.CreateCommand(this.NowSendCmd));
							}
							else if (this.NowBtn == this.BTN_Usr_Send)
							{
								// Both tool types send the same request.
								if (this.nToolType == 0)
								{
									this.NowSendCmd = "USRSET\r";
									this.SendCommand(this.CreateCommand(this.NowSendCmd));
								}
								else if (this.nToolType == 1)
								{
									this.NowSendCmd = "USRSET\r";
									this.SendCommand(this.CreateCommand(this.NowSendCmd));
								}
							}
							else if (this.NowBtn == this.BTN_EncDec_AllRcv)
							{
								this.NowSendCmd = "FPGAREQ\r";
								this.SendCommand(this.CreateCommand(this.NowSendCmd));
							}
							else if (this.NowBtn == this.BTN_EncDec_AllSend)
							{
								this.NowSendCmd = "FPGASET\r";
								this.SendCommand(this.CreateCommand(this.NowSendCmd));
							}
							else if (this.NowBtn == this.BTN_PJ_Rcv)
							{
								this.NowSendCmd = "?\r";
								this.SendCommand(this.CreateCommand(this.NowSendCmd));
							}
							else if (this.NowBtn == this.BTN_PJ_Send)
							{
								// PJNum 0 to 3 selects MKRST1 to MKRST4. Any other value leaves
								// NowSendCmd at NAME?\r, so the identity query is sent again.
								if (this.PJNum == 0)
								{
									this.NowSendCmd = "MKRST1\r";
								}
								else if (this.PJNum == 1)
								{
									this.NowSendCmd = "MKRST2\r";
								}
								else if (this.PJNum == 2)
								{
									this.NowSendCmd = "MKRST3\r";
								}
								else if (this.PJNum == 3)
								{
									this.NowSendCmd = "MKRST4\r";
								}
								this.SendCommand(this.CreateCommand(this.NowSendCmd));
							}
							else if (this.NowBtn == this.BTN_EDID_Rcv)
							{
								this.NowSendCmd = "EDIDREQ\r";
								this.SendCommand(this.CreateCommand(this.NowSendCmd));
							}
							else if (this.NowBtn == this.BTN_EDID_Send)
							{
								this.NowSendCmd = "EDIDSET\r";
								this.SendCommand(this.CreateCommand(this.NowSendCmd));
							}
						}
						else
						{
							endExchange = true;
							text = "ISW-8082-3を接続してください\n\r接続が正しい場合は本体のプログラムバージョンを確認してください";
							messageBoxIcon = MessageBoxIcon.Hand;
						}
					}
				}
				else if (this.NowSendCmd == "?\r")
				{
					// The whole reply, with no header check, is decoded as Shift-JIS into
					// sVersion. Only three buttons continue from here; for any other button the
					// exchange neither ends nor moves on.
					this.sVersion = Encoding.GetEncoding("shift_jis").GetString(btCmd, 0, btCmd.Length);
					if (this.NowBtn == this.BTN_Usr_Rcv)
					{
						this.NowSendCmd = "VER\r";
						this.SendCommand(this.CreateCommand(this.NowSendCmd));
					}
					else if (this.NowBtn == this.BTN_Set_Rcv)
					{
						this.NowSendCmd = "SETRECEIVE\r";
						this.SendCommand(this.CreateCommand(this.NowSendCmd));
					}
					else if (this.NowBtn == this.BTN_PJ_Rcv)
					{
						// Uses the same PJNum mapping as the send path. A value outside 0 to 3
						// leaves NowSendCmd at ?\r and resends it.
						if (this.PJNum == 0)
						{
							this.NowSendCmd = "MKRREQ1\r";
						}
						else if (this.PJNum == 1)
						{
							this.NowSendCmd = "MKRREQ2\r";
						}
						else if (this.PJNum == 2)
						{
							this.NowSendCmd = "MKRREQ3\r";
						}
						else if (this.PJNum == 3)
						{
							this.NowSendCmd = "MKRREQ4\r";
						}
						this.SendCommand(this.CreateCommand(this.NowSendCmd));
					}
				}
				else if (this.NowSendCmd == "VER\r")
				{
					// The reply must start with a four-byte header, and everything from index 5 to
					// the end is stored. The user receive continues to KEY?. Every other path,
					// including the FPGAREQ chain that follows SETENC, SETSCL and SETDEC, ends
					// here with the version message.
					if (btCmd[0] == 70 && btCmd[1] == 80 && btCmd[2] == 71 && btCmd[3] == 65)
					{
						this.sFPGAVer = Encoding.GetEncoding("shift_jis").GetString(btCmd, 5, btCmd.Length - 5);
						if (this.NowBtn == this.BTN_Usr_Rcv)
						{
							this.NowSendCmd = "KEY?\r";
							this.SendCommand(this.CreateCommand(this.NowSendCmd));
						}
						else
						{
							endExchange = true;
							if (messageBoxIcon != MessageBoxIcon.Hand)
							{
								text = "バージョン取得に成功しました";
								messageBoxIcon = MessageBoxIcon.Asterisk;
							}
							base.Invoke(this.DelSet);
						}
					}
					else
					{
						endExchange = true;
						text = "ISW-8082-3をオン状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "KEY?\r")
				{
					if (btCmd[0] == 75 && btCmd[1] == 69 && btCmd[2] == 89)
					{
						// Everything from index 4 to the end is stored as the KEY version. Only
						// the user receive continues to USRREQ; for any other button the exchange
						// stays open.
						this.sKEYVer = Encoding.GetEncoding("shift_jis").GetString(btCmd, 4, btCmd.Length - 4);
						if (this.NowBtn == this.BTN_Usr_Rcv)
						{
							this.NowSendCmd = "USRREQ\r";
							this.SendCommand(this.CreateCommand(this.NowSendCmd));
						}
					}
					else
					{
						endExchange = true;
						text = "KEYバージョン受信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "SETSEND")
				{
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						endExchange = true;
						text = "設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						endExchange = true;
						text = "ISW-8082-3を設定できる状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "TRASEND0\r" || this.NowSendCmd == "TRASEND1\r" || this.NowSendCmd == "TRASEND2\r")
				{
					// A reply starting with "TRA" is passed over; every other reply takes the
					// payload path.
					if (!(btCmd[0] == 84 && btCmd[1] == 82 && btCmd[2] == 65))
					{
						if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
						{
							endExchange = true;
							text = "ISW-8082-3を設定できる状態にしてください";
							messageBoxIcon = MessageBoxIcon.Hand;
						}
						else
						{
							// Parses the tracking value and copies bttracking into trckng_kobetsu
							// at index bttra_no. An index outside that array throws into the catch
							// block. The icon stays None, so success closes the link without a
							// dialog.
							this.SetRcvTra_Set(this.Change2_1byte(btCmd));
							endExchange = true;
							this.sTra = this.Set_Data.bttracking.ToString();
							this.Set_Data.trckng_kobetsu[this.Set_Data.bttra_no] = this.Set_Data.bttracking;
							base.Invoke(this.DelSet);
						}
					}
				}
				else if (this.NowSendCmd == "SCRSEND0\r" || this.NowSendCmd == "SCRSEND1\r" || this.NowSendCmd == "SCRSEND2\r")
				{
					if (btCmd[0] != 83 && btCmd[2] != 82)
					{
						if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
						{
							endExchange = true;
							text = "ISW-8082-3を設定できる状態にしてください";
							messageBoxIcon = MessageBoxIcon.Hand;
						}
						else
						{
							// Works like the tracking branch, for the screen position: the value
							// goes into scrn_pston_kobetsu at btscreen_no, and success ends
							// silently.
							this.SetRcvScr_Set(this.Change2_1byte(btCmd));
							endExchange = true;
							this.sScr = this.Set_Data.btscreen_position.ToString();
							this.Set_Data.scrn_pston_kobetsu[this.Set_Data.btscreen_no] = this.Set_Data.btscreen_position;
							base.Invoke(this.DelSet);
						}
					}
				}
				else if (this.NowSendCmd == "SETRECEIVE\r")
				{
					if (btCmd[0] != 83 && btCmd[1] != 69 && btCmd[2] != 84)
					{
						if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
						{
							endExchange = true;
							text = "ISW-8082-3を設定できる状態にしてください";
							messageBoxIcon = MessageBoxIcon.Hand;
						}
						else
						{
							this.SetRcvData_Set(this.Change2_1byte(btCmd));
							FRM_Main.CMB_Erace = 1;
							// Each of the four bytes is written as decimal text, highest-numbered
							// first. H4=1, H3=9, H2=2 and H1=0 give "1920". A byte above 9 adds
							// extra digits, so 10, 8, 0, 0 gives "10800".
							this.sSDI_H = string.Concat(
								Convert.ToString(this.Set_Data.btSDI_H4),
								Convert.ToString(this.Set_Data.btSDI_H3),
								Convert.ToString(this.Set_Data.btSDI_H2),
								Convert.ToString(this.Set_Data.btSDI_H1));
							this.sSDI_V = string.Concat(
								Convert.ToString(this.Set_Data.btSDI_V4),
								Convert.ToString(this.Set_Data.btSDI_V3),
								Convert.ToString(this.Set_Data.btSDI_V2),
								Convert.ToString(this.Set_Data.btSDI_V1));
							// Only the settings-receive button ends the exchange here. For any
							// other button the values are stored, but the link stays open.
							if (this.NowBtn == this.BTN_Set_Rcv)
							{
								endExchange = true;
								text = "設定受信に成功しました";
								messageBoxIcon = MessageBoxIcon.Asterisk;
								base.Invoke(this.DelSet);
							}
						}
					}
				}
				else if (this.NowSendCmd == "ALTRSFT")
				{
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						endExchange = true;
						text = "調整値全送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						endExchange = true;
						text = "ISW-8082-3を設定できる状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd == "STA?\r")
				{
					endExchange = true;
					if (btCmd[0] == 83 && btCmd[1] == 84 && btCmd[2] == 65 && btCmd[3] == 58)
					{
						// The text starts at index 14 and drops the last four bytes. Each hex pair
						// is divided by 4 using integer division, so "FF" gives 255/4 = 63 and
						// "80" gives 32. Five pairs fill btVol[0,0], [1,0], [2,0], [0,1] and
						// [1,1]. A non-hex pair throws FormatException into the catch block.
						string rcv_str = Encoding.ASCII.GetString(btCmd, 14, btCmd.Length - 4 - 14);
						this.EncDec_Data.btVol[0, 0] = (byte)(Convert.ToByte(rcv_str.Substring(0, 2), 16) / 4);
						this.EncDec_Data.btVol[1, 0] = (byte)(Convert.ToByte(rcv_str.Substring(2, 2), 16) / 4);
						this.EncDec_Data.btVol[2, 0] = (byte)(Convert.ToByte(rcv_str.Substring(4, 2), 16) / 4);
						this.EncDec_Data.btVol[0, 1] = (byte)(Convert.ToByte(rcv_str.Substring(6, 2), 16) / 4);
						this.EncDec_Data.btVol[1, 1] = (byte)(Convert.ToByte(rcv_str.Substring(8, 2), 16) / 4);
						text = "音量設定受信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
						base.Invoke(this.DelSet);
					}
					else
					{
						text = "ISW-8082-3をオン状態にしてください";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
				else if (this.NowSendCmd.IndexOf("VM1-") >= 0 || this.NowSendCmd.IndexOf("VM2-") >= 0 || this.NowSendCmd.IndexOf("VM3-") >= 0 || this.NowSendCmd.IndexOf("VL1-") >= 0 || this.NowSendCmd.IndexOf("VL2-") >= 0)
				{
					endExchange = true;
					if (btCmd[0] == 65 && btCmd[1] == 67 && btCmd[2] == 75)
					{
						text = "音量設定送信に成功しました";
						messageBoxIcon = MessageBoxIcon.Asterisk;
					}
					else if (btCmd[0] == 78 && btCmd[1] == 65 && btCmd[2] == 75)
					{
						text = "音量設定送信に失敗しました";
						messageBoxIcon = MessageBoxIcon.Hand;
					}
				}
			}
			catch
			{
				// Catches every exception from the branches, such as a short reply, a failed
				// parse, an index out of range, or a null NowSendCmd reaching IndexOf. The
				// exchange ends with a failure text chosen by NowBtn.
				endExchange = true;
				if (this.NowBtn == this.BTN_Usr_Send)
				{
					text = "ユーザー設定送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_Usr_Rcv)
				{
					text = "ユーザー設定受信に失敗しました\n\r本体のプログラムバージョンを確認してください";
				}
				else if (this.NowBtn == this.BTN_EncDec_AllSend)
				{
					text = "エンコーダー/デコーダー初期設定送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_AllRcv)
				{
					text = "エンコーダー/デコーダー初期設定受信に失敗しました\n\r本体のプログラムバージョンを確認してください";
				}
				else if (this.NowBtn == this.BTN_EDID_Send)
				{
					text = "EDID設定送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EDID_Rcv)
				{
					text = "EDID設定受信に失敗しました\n\r本体のプログラムバージョンを確認してください";
				}
				else if (this.NowBtn == this.BTN_PJ_Send)
				{
					text = "プロジェクタ設定送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_PJ_Rcv)
				{
					text = "プロジェクタ設定受信に失敗しました\n\r本体のプログラムバージョンを確認してください";
				}
				else if (this.NowBtn == this.BTN_GetResolution)
				{
					text = "解像度取得に失敗しました\n\r本体のプログラムバージョンを確認してください";
				}
				else if (this.NowBtn == this.BTN_EncDec_InputScanRcv)
				{
					text = "VGA1,2で解像度自動追従設定時の入力解像度受信に失敗しました\n\r本体のプログラムバージョンを確認してください";
				}
				else if (this.NowBtn == this.BTN_Ver_Rcv)
				{
					text = "バージョン取得に失敗しました\n\r本体のプログラムバージョンを確認してください";
				}
				else if (this.NowBtn == this.BTN_EncDec_GetStats)
				{
					text = "ISW-8082-3状態取得に失敗しました\n\r本体のプログラムバージョンを確認してください";
				}
				else if (this.NowBtn == this.BTN_EncDec_OutKindSend)
				{
					text = "出力フォーマット送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_OutResoSend)
				{
					text = "出力解像度送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_OverScanSend)
				{
					text = "オーバースキャン設定送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_SclAdjustSend)
				{
					text = "スケーラー機能送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_SclSizeSend)
				{
					text = "スケーラーサイズ送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_SclAspctSend)
				{
					text = "スケーラーのアスペクト維持送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_InputAutoSend)
				{
					text = "入力解像度自動追従送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_InputResoSend)
				{
					text = "入力解像度送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_OutKindRcv)
				{
					text = "出力フォーマット受信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_OutResoRcv)
				{
					text = "出力解像度受信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_OverScanRcv)
				{
					text = "オーバースキャン設定受信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_SclAdjustRcv)
				{
					text = "スケーラー機能受信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_SclSizeRcv)
				{
					text = "スケーラーサイズ受信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_SclAspctRcv)
				{
					text = "スケーラーのアスペクト維持受信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_InputAutoRcv)
				{
					text = "入力解像度自動追従受信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_InputResoRcv)
				{
					text = "入力解像度受信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_InputScanRcv)
				{
					text = "VGA1,2自動追従設定の入力解像度受信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_HShift_Left || this.NowBtn == this.BTN_HShift_Default || this.NowBtn == this.BTN_HShift_Right)
				{
					text = "VGA映像シフト設定送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_Phase_Minus || this.NowBtn == this.BTN_Phase_Default || this.NowBtn == this.BTN_Phase_Plus)
				{
					text = "VGA位相設定送信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_VolRcv)
				{
					text = "音量設定受信に失敗しました";
				}
				else if (this.NowBtn == this.BTN_EncDec_VolM1Send || this.NowBtn == this.BTN_EncDec_VolM2Send || this.NowBtn == this.BTN_EncDec_VolM3Send || this.NowBtn == this.BTN_EncDec_VolL1Send || this.NowBtn == this.BTN_EncDec_VolL2Send)
				{
					text = "音量設定送信に失敗しました";
				}
				// The icon is set to Hand whatever happened, so a dialog is shown even when no
				// case matched NowBtn, with the text left empty.
				messageBoxIcon = MessageBoxIcon.Hand;
				// Resets the counter so that a later EDID transfer starts from block 0.
				this.nEDIDSETcounter = 0;
			}
			finally
			{
				if (endExchange)
				{
					// Any exception during cleanup is swallowed. If DisposeConnection throws, the
					// timer stop, the message and the counter reset that follow are all skipped.
					try
					{
						// The connection is closed before the message is shown, so the dialog
						// appears after the link has been released.
						this.DisposeConnection();
						this.TMR_ConnectError.Enabled = false;
						if (messageBoxIcon != MessageBoxIcon.None)
						{
							// Smsg and Icon_kind are stored in fields just before DelSet2 is
							// invoked on the UI thread.
							this.Smsg = text;
							this.Icon_kind = messageBoxIcon;
							base.Invoke(this.DelSet2);
						}
						this.nEDIDSETcounter = 0;
					}
					catch
					{
					}
				}
			}
		}
	}
}
