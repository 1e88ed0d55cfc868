/*
 * Checks the rules behind the button jobs rather than whole jobs: the checks that refuse a send or
 * save, what declining the defaults prompts leaves, a build-then-parse round trip of the user,
 * encoder/decoder and parameter data between two windows, how settings files with unset tables or
 * too few lines load, and how reply chains end on a wrong model name, the wrong power state or a
 * short block. Refusal tests assert Idle, an unchanged unit value and FileDialogs 0, so a refusal
 * must come before anything is sent or any dialog opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ISW_8082_3Tool.Tests
{
    /// <summary>The rules the jobs rest on: send and save checks, data layouts, reply chains.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Each row makes two list choices after the parameter defaults and expects one message
        /// from the button; a row naming the same list and index twice makes a single choice.
        /// </summary>
        [Theory]
        [InlineData("BTN_Usr_Send", "CMB_Out1", 2, "CMB_Out1", 2, "LANを制御する設定になっていません。\n送信するには02.LANを制御するOUTの指定で外部機器-1をOUT1に指定してください。")]
        [InlineData("BTN_Usr_Send", "CMB_Vol_Sel_1", 2, "CMB_Vol_Sel_2", 2, "ｱﾅﾛｸﾞ音声入力CH指定で同じCHが選ばれています。\n送信するにはそれぞれ異なるCHを設定してください。")]
        [InlineData("BTN_Usr_Send", "CMB_Out1", 1, "CMB_Out2", 5, "外部接続機器制御で同じCHが選ばれています。\n送信するにはそれぞれ異なるCHを設定してください。")]
        [InlineData("BTN_Usr_Send", "CMB_Out3", 5, "CMB_Out3", 5, "未設定の項目があります。\n送信するには全項目を設定してください。")]
        [InlineData("BTN_File_Save", "CMB_Out2", 2, "CMB_ContLAN2", 1, "LANを制御する設定になっていません。\n保存するには01.外部接続機器制御でLANを選択してください。")]
        [InlineData("BTN_EncDec_File_Save", "CMB_Vol_Sel_2", 3, "CMB_Vol_Sel_3", 3, "ｱﾅﾛｸﾞ音声入力CH指定で同じCHが選ばれています。\n保存するにはそれぞれ異なるCHを設定してください。")]
        [InlineData("BTN_EDID_File_Save", "CMB_Out1", 7, "CMB_Out3", 1, "外部接続機器制御で同じCHが選ばれています。\n送信するにはそれぞれ異なるCHを設定してください。")]
        public void UserChecks_RefuseTheSendOrSaveAndNothingGoesOut(string button, string list1, int i1, string list2, int i2, string message)
        {
            using (Unit u = new Unit("standby"))
            using (Tool t = new Tool(u))
            {
                string before = u["usr"];
                // Defaults come first, so the rest of the data is set and the row's own choices
                // decide the message.
                t.ClickForMessage("BTN_Set_Default");
                t.Choose(list1, i1);
                t.Choose(list2, i2);
                // GetTempFileName creates a real file, which is deleted at the end of the test.
                t.FileName = Path.GetTempFileName();
                Assert.Equal(message, t.ClickForMessage(button));
                Assert.True(t.Idle);
                // No dialog opened and the unit's block is unchanged, so the refusal came before
                // any save or send.
                Assert.Equal(0, t.FileDialogs);
                Assert.Equal(before, u["usr"]);
                File.Delete(t.FileName);
            }
        }

        [Fact]
        public void EncDecChecks_OutputSizeGapsAndUnsetItemsStopTheSend()
        {
            using (Unit u = new Unit("on"))
            using (Tool t = new Tool(u))
            {
                // Fresh encoder/decoder data still has unset items, so the full send is refused.
                Assert.Equal("未設定の項目があります。\n送信するには全項目を設定してください。", t.ClickForMessage("BTN_EncDec_AllSend"));
                // Index 26 is refused with the send-item message and the unit keeps "12"; index 25
                // is accepted and stored as "25".
                t.Choose("CMB_Out_size_adjust", 26);
                Assert.Equal("送信項目が未設定です。\n送信するには項目を設定してください。", t.ClickForMessage("BTN_EncDec_OutResoSend"));
                Assert.True(t.Idle);
                Assert.Equal("12", u["disp"]);
                t.Choose("CMB_Out_size_adjust", 25);
                Assert.Equal("出力解像度の設定送信に成功しました", t.ClickForMessage("BTN_EncDec_OutResoSend"));
                Assert.Equal("25", u["disp"]);
            }
        }

        [Fact]
        public void ParameterAndEdidChecks_UnsetValuesAndTablesStopTheSendAndSave()
        {
            using (Unit u = new Unit("standby"))
            using (Tool t = new Tool(u))
            {
                Assert.Equal("未設定の項目があります。\n送信するには全項目を設定してください。", t.ClickForMessage("BTN_Set_Send"));
                Assert.Equal("未設定の項目があります。\n送信するには全項目を設定してください。", t.ClickForMessage("BTN_EDID_Send"));
                // After the parameter defaults, All Send is refused because the per-resolution
                // tracking and screen tables are still unset, and the settings file save is still
                // refused.
                t.ClickForMessage("BTN_Set_Default");
                Assert.Equal("トラッキングと画面位置シフトの解像度別調整値が未設定です。\n設定を受信するか設定ファイルを選択後、送信を行ってください。",
                    t.ClickForMessage("BTN_All_Send"));
                Assert.Equal("未設定の項目があります。\n保存するには全項目を設定してください。", t.ClickForMessage("BTN_Set_File_Save"));
                Assert.True(t.Idle);
                Assert.Equal(0, t.FileDialogs);
            }
        }

        [Fact]
        public void Defaults_CancelLeavesEveryGroupUnset()
        {
            using (Tool t = new Tool())
            {
                // Cancel declines every defaults prompt, so each group keeps its unset value: 7,
                // 2, 32, 17 and 2, and CMB_Out1 still offers "No Data".
                t.Answer = DialogResult.Cancel;
                foreach (string b in new[] { "BTN_Default", "BTN_Mente_Default", "BTN_EncDec_Default", "BTN_EDID_Default", "BTN_Set_Default" })
                {
                    t.ClickForMessage(b);
                }
                Assert.Equal(7, t.Usr.btPj_cmd[0, 0]);
                Assert.Equal(2, t.Usr.btPj_use);
                Assert.Equal(32, t.Enc.btOut_size);
                Assert.Equal(17, t.Edid.btEDID_sel[0]);
                Assert.Equal(2, t.Prm.btvideo_select);
                Assert.Contains("No Data", t.Get<ComboBox>("CMB_Out1").Items.Cast<string>());
            }
        }

        [Fact]
        public void DataBlocks_EveryFieldGoesOutAndComesBackInItsOwnPlace()
        {
            using (Tool a = new Tool())
            using (Tool b = new Tool())
            {
                // n keeps counting across all three objects, so neighbouring fields get different
                // values and a field read from the wrong place fails the compare; the byte cast
                // wraps values past 255.
                int n = 1;
                foreach (object data in new object[] { a.Usr, a.Enc, a.Prm })
                {
                    // Fields whose names start with "Last" are left out of both the fill and the
                    // compare.
                    foreach (FieldInfo f in data.GetType().GetFields().Where(f => !f.Name.StartsWith("Last")))
                    {
                        if (f.FieldType == typeof(byte))
                        {
                            f.SetValue(data, (byte)n++);
                        }
                        else if (f.FieldType.IsArray && f.FieldType != typeof(string[]))
                        {
                            Array arr = (Array)f.GetValue(data);
                            // Arrays are filled in row-major order with cols as the length of the
                            // last dimension: with 4 columns, i = 6 goes to [1,2].
                            int cols = arr.GetLength(arr.Rank - 1);
                            for (int i = 0; i < arr.Length; i++)
                            {
                                // n % 256 keeps each value within byte range before it is
                                // converted to the array's element type.
                                object v = Convert.ChangeType(n++ % 256, arr.GetType().GetElementType());
                                if (arr.Rank == 1)
                                {
                                    arr.SetValue(v, i);
                                }
                                else
                                {
                                    arr.SetValue(v, i / cols, i % cols);
                                }
                            }
                        }
                    }
                }
                // back strips any trailing carriage returns and adds exactly one, then passes the
                // bytes through Change2_1byte before each SetRcvData call.
                Func<string, string> back = s => (string)b.Call("Change2_1byte", Encoding.ASCII.GetBytes(s.TrimEnd('\r') + "\r"));
                b.Call("SetRcvData_USR", back((string)a.Call("CreateCommand_USData")));
                b.Call("SetRcvData_EncDec", back((string)a.Call("CreateCommand_EncDecTData")));
                // The Set block loses its carriage return and the Kobetsu block is appended, so
                // SetRcvData_Set parses both from one string.
                b.Call("SetRcvData_Set", back(((string)a.Call("CreateCommand_SetData")).TrimEnd('\r') + a.Call("CreateCommand_Kobetsu")));
                // Arrays are compared element by element and other fields with Equals; the failure
                // text names the block and the field.
                foreach (string[] pair in new[] { new[] { "US_Data" }, new[] { "EncDec_Data" }, new[] { "Set_Data" } })
                {
                    object x = a.Get<object>(pair[0]), y = b.Get<object>(pair[0]);
                    foreach (FieldInfo f in x.GetType().GetFields().Where(f => !f.Name.StartsWith("Last") && f.FieldType != typeof(string)))
                    {
                        Assert.True(f.FieldType.IsArray ? ((Array)f.GetValue(x)).Cast<object>().SequenceEqual(((Array)f.GetValue(y)).Cast<object>())
                            : f.GetValue(x).Equals(f.GetValue(y)), pair[0] + "." + f.Name);
                    }
                }
            }
        }

        [Fact]
        public void SettingsFile_UnsetTablesStayUnsetAndABrokenFileIsReported()
        {
            string file = Path.GetTempFileName();
            File.Delete(file);
            try
            {
                using (Tool t = new Tool())
                {
                    // The file is written from parameter defaults, so its per-resolution tables
                    // are unset.
                    t.ClickForMessage("BTN_Set_Default");
                    t.FileName = file;
                    t.Click("BTN_File_Save");
                }
                using (Tool t = new Tool())
                {
                    // Entry 0 is set to 9 before opening. Afterwards btvideo_select comes from the
                    // file as 0, while the tracking entry keeps 9 and the screen entry keeps 256,
                    // so unset tables in a file leave the window's values alone.
                    t.Prm.trckng_kobetsu[0] = 9;
                    t.FileName = file;
                    t.Click("BTN_File_Slt");
                    Assert.Equal(0, t.Prm.btvideo_select);
                    Assert.Equal(9, t.Prm.trckng_kobetsu[0]);
                    Assert.Equal(256, t.Prm.scrn_pston_kobetsu[0]);
                    // A file holding one short line makes the maintenance select report a load
                    // failure.
                    File.WriteAllLines(file, new[] { "0102" });
                    Assert.Equal("設定ファイルの読み込みに失敗しました", t.ClickForMessage("BTN_Mente_File_Slt"));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ReplyChains_WrongModelRefusedEdidBlockAndShortBlock()
        {
            // The name=ISW-8080 override makes the EDID receive stop with the
            // connect-the-right-model message.
            using (Unit u = new Unit("standby", new[] { "name=ISW-8080" }))
            using (Tool t = new Tool(u))
            {
                Assert.Equal("ISW-8082-3を接続してください\n\r接続が正しい場合は本体のプログラムバージョンを確認してください", t.ClickForMessage("BTN_EDID_Rcv"));
            }
            using (Unit u = new Unit("on"))
            using (Tool t = new Tool(u))
            {
                t.ClickForMessage("BTN_EDID_Default");
                // An EDID send to a unit that is on is refused; both send counters return to 0,
                // and the unit keeps its own selections, 01 02 05 0A 10 03, rather than the
                // defaults.
                Assert.Equal("ISW-8082-3をスタンバイ状態にしてください", t.ClickForMessage("BTN_EDID_Send"));
                Assert.Equal(0, t.Get<int>("nEDIDSETcounter"));
                Assert.Equal(0, t.Get<int>("EDID_Sending"));
                Assert.Equal("0102050A1003", u["edid"]);
            }
            // usr=0102 is far shorter than the user block, so the receive fails, and Idle is
            // awaited afterwards.
            using (Unit u = new Unit("on", new[] { "usr=0102" }))
            using (Tool t = new Tool(u))
            {
                Assert.Equal("ユーザー設定受信に失敗しました\n\r本体のプログラムバージョンを確認してください", t.ClickForMessage("BTN_Usr_Rcv"));
                Assert.True(t.Until(() => t.Idle));
            }
        }
    }
}
