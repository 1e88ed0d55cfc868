// Stand-in for the ISW-8082-3 unit (a device that is not rebuilt), for testing the setting tool.
// Usage: mono isw8082-3.exe <memory file> [standby|on]
// Reads CR-terminated requests on stdin, writes CR-terminated replies on stdout.
// Every reply is built from the memory file, which is written back after every change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Isw8082Stub
{
    internal static class Program
    {
        private static string memPath;
        private static bool powerOn;
        private static readonly List<string> header = new List<string>();
        private static readonly List<string> order = new List<string>();
        private static readonly Dictionary<string, string> mem = new Dictionary<string, string>();

        // key waiting for its data line after USRSET / FPGASET / MKRSTn / EDIDSET
        private static string pending;

        // commands refused in standby
        private static readonly string[] onlyOn =
        {
            "HDMI", "DVI", "SCLON", "SCLOFF", "ASPON", "ASPOFF", "SCANON", "SCANOFF",
            "FORMAT?", "DISP?", "SCL?", "SCLSIZE?", "ASP?", "OVER?", "SCAN?", "RESO?",
            "INSIZE?", "SCANSIZE?", "STA?", "VGAREQ"
        };
        private static readonly string[] onlyOnPrefix =
        {
            "DISP ", "OVER ", "SCLSIZE ", "RESO ", "HSHIFT ", "ISOU ",
            "VM1-", "VM2-", "VM3-", "VL1-", "VL2-"
        };

        private static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2 || (args.Length == 2 && args[1] != "standby" && args[1] != "on"))
            {
                Console.Error.WriteLine("usage: isw8082-3.exe <memory file> [standby|on]");
                return 2;
            }
            memPath = args[0];
            powerOn = args.Length == 2 && args[1] == "on";
            Load();

            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b == 0x0A)
                {
                    continue;
                }
                if (b != 0x0D)
                {
                    line.Append((char)b);
                    continue;
                }
                string reply = Handle(line.ToString());
                line.Length = 0;
                byte[] data = Encoding.ASCII.GetBytes(reply + "\r");
                output.Write(data, 0, data.Length);
                output.Flush();
            }
            return 0;
        }

        private static void Load()
        {
            bool inHeader = true;
            foreach (string raw in File.ReadAllLines(memPath))
            {
                string s = raw.TrimEnd('\r');
                if (s.StartsWith("#") || s.Trim().Length == 0)
                {
                    if (inHeader && s.StartsWith("#"))
                    {
                        header.Add(s);
                    }
                    continue;
                }
                inHeader = false;
                int eq = s.IndexOf('=');
                if (eq < 0)
                {
                    continue;
                }
                string k = s.Substring(0, eq).Trim();
                if (!mem.ContainsKey(k))
                {
                    order.Add(k);
                }
                mem[k] = s.Substring(eq + 1); // values kept as-is (inreso has a space)
            }
        }

        private static void Save()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string h in header)
            {
                sb.Append(h).Append('\n');
            }
            foreach (string k in order)
            {
                sb.Append(k).Append('=').Append(mem[k]).Append('\n');
            }
            File.WriteAllText(memPath, sb.ToString());
        }

        private static string Get(string k)
        {
            string v;
            return mem.TryGetValue(k, out v) ? v : "";
        }

        private static int GetInt(string k)
        {
            int v;
            return int.TryParse(Get(k).Trim(), out v) ? v : 0;
        }

        private static void Put(string k, string v)
        {
            if (!mem.ContainsKey(k))
            {
                order.Add(k);
            }
            mem[k] = v;
            Save();
        }

        private static bool IsHex(string s, int digits)
        {
            if (s.Length != digits)
            {
                return false;
            }
            foreach (char c in s)
            {
                if (!Uri.IsHexDigit(c))
                {
                    return false;
                }
            }
            return true;
        }

        // decimal argument after a prefix, e.g. "DISP 05" -> 5
        private static bool Arg(string req, string prefix, int max, out int v)
        {
            return int.TryParse(req.Substring(prefix.Length), out v) && v >= 0 && v <= max;
        }

        private static string Handle(string req)
        {
            // data line following USRSET / FPGASET / MKRSTn / EDIDSET
            if (pending != null)
            {
                string k = pending;
                pending = null;
                string hex = req.ToUpperInvariant();
                if (k == "edid")
                {
                    string cur = Get("edid");
                    if (!IsHex(hex, 4) || cur.Length != 12)
                    {
                        return "NAK";
                    }
                    int no = Convert.ToInt32(hex.Substring(0, 2), 16);
                    if (no > 5)
                    {
                        return "NAK";
                    }
                    Put("edid", cur.Substring(0, no * 2) + hex.Substring(2, 2) + cur.Substring(no * 2 + 2));
                    return "ACK";
                }
                if (!IsHex(hex, Get(k).Length))
                {
                    return "NAK";
                }
                Put(k, hex);
                return "ACK";
            }

            if (!powerOn && IsOnlyOn(req))
            {
                return "NAK";
            }

            switch (req)
            {
                case "NAME?": return Get("name");
                case "?": return Get("version");
                case "VER": return Get("fpga");
                case "KEY?": return Get("key");
                case "USRREQ": return Get("usr");
                case "FPGAREQ": return Get("fpgablk");
                case "EDIDREQ": return Get("edid");
                case "SETRECEIVE": return Get("set") + Get("tra") + Get("scr");
                case "USRSET": return BlockSet("usr");
                case "FPGASET": return BlockSet("fpgablk");
                case "EDIDSET": return BlockSet("edid");
                case "TRASEND0": return Step("tra", "trano", "tradef", 0);
                case "TRASEND1": return Step("tra", "trano", "tradef", 1);
                case "TRASEND2": return Step("tra", "trano", "tradef", 2);
                case "SCRSEND0": return Step("scr", "scrno", "scrdef", 0);
                case "SCRSEND1": return Step("scr", "scrno", "scrdef", 1);
                case "SCRSEND2": return Step("scr", "scrno", "scrdef", 2);
                case "HDMI": Put("format", "0"); return "ACK";
                case "DVI": Put("format", "1"); return "ACK";
                case "SCLON": Put("scl", "1"); return "ACK";
                case "SCLOFF": Put("scl", "0"); return "ACK";
                case "ASPON": Put("asp", "1"); return "ACK";
                case "ASPOFF": Put("asp", "0"); return "ACK";
                case "SCANON": Put("scan", "1"); return "ACK";
                case "SCANOFF": Put("scan", "0"); return "ACK";
                case "FORMAT?": return "FORMAT " + GetInt("format").ToString("0");
                case "DISP?": return "DISP " + GetInt("disp").ToString("00");
                case "SCL?": return "SCL " + GetInt("scl").ToString("0");
                case "SCLSIZE?": return "SCLSIZE " + GetInt("sclsize").ToString("00");
                case "ASP?": return "ASP " + GetInt("asp").ToString("0");
                case "OVER?": return "OVER " + GetInt("over").ToString("0");
                case "SCAN?": return "SCAN " + GetInt("scan").ToString("0");
                case "RESO?": return "RESO " + GetInt("reso").ToString("00");
                case "INSIZE?":
                    return "INSIZE" + Get("inform") + "," + Get("inreso") + "," + Get("in1") + "," + Get("in2") + "," + Get("in3");
                case "SCANSIZE?": return "SCANSIZE " + Get("scansize");
                case "VGAREQ": return "VGA" + Get("vgasel") + GetInt("scan").ToString("0") + GetInt("reso").ToString("00");
                case "STA?":
                    return "STA:" + Get("stahead") + Get("vm1") + Get("vm2") + Get("vm3") + Get("vl1") + Get("vl2") + Get("statail");
            }

            if (req.Length == 6 && req.StartsWith("MKRST") && req[5] >= '1' && req[5] <= '4')
            {
                return BlockSet("pj" + req[5]);
            }
            if (req.Length == 7 && req.StartsWith("MKRREQ") && req[6] >= '1' && req[6] <= '4')
            {
                return Get("pj" + req[6]);
            }
            if (req.StartsWith("SETSEND") && IsHex(req.Substring(7), 46))
            {
                Put("set", req.Substring(7).ToUpperInvariant());
                return "ACK";
            }
            if (req.StartsWith("ALTRSFT") && IsHex(req.Substring(7), 128))
            {
                string hex = req.Substring(7).ToUpperInvariant();
                mem["tra"] = hex.Substring(0, 64);
                Put("scr", hex.Substring(64));
                return "ACK";
            }

            int v;
            if (req.StartsWith("DISP ") && Arg(req, "DISP ", 31, out v)) { Put("disp", v.ToString()); return "ACK"; }
            if (req.StartsWith("OVER ") && Arg(req, "OVER ", 2, out v)) { Put("over", v.ToString()); return "ACK"; }
            if (req.StartsWith("SCLSIZE ") && Arg(req, "SCLSIZE ", 15, out v)) { Put("sclsize", v.ToString()); return "ACK"; }
            if (req.StartsWith("RESO ") && Arg(req, "RESO ", 31, out v)) { Put("reso", v.ToString()); return "ACK"; }
            if (req.StartsWith("HSHIFT ")) { return Shift("hshift", req.Substring(7)); }
            if (req.StartsWith("ISOU ")) { return Shift("phase", req.Substring(5)); }
            if (req.Length == 6 && (req.StartsWith("VM") || req.StartsWith("VL")) && req[3] == '-' && IsHex(req.Substring(4), 2))
            {
                string k = req.Substring(0, 3).ToLowerInvariant();
                if (k == "vm1" || k == "vm2" || k == "vm3" || k == "vl1" || k == "vl2")
                {
                    Put(k, req.Substring(4).ToUpperInvariant());
                    return "ACK";
                }
            }
            return "NAK";
        }

        private static bool IsOnlyOn(string req)
        {
            if (Array.IndexOf(onlyOn, req) >= 0)
            {
                return true;
            }
            foreach (string p in onlyOnPrefix)
            {
                if (req.StartsWith(p))
                {
                    return true;
                }
            }
            return false;
        }

        // USRSET / FPGASET / EDIDSET / MKRSTn: refused when on, else wait for the data line
        private static string BlockSet(string key)
        {
            if (powerOn)
            {
                return "NAK";
            }
            pending = key;
            return "ACK";
        }

        // TRASENDn / SCRSENDn: 0 = -1, 1 = default, 2 = +1 on the current slot
        private static string Step(string table, string noKey, string defKey, int mode)
        {
            string hex = Get(table);
            int no = GetInt(noKey);
            if (hex.Length != 64 || no < 0 || no > 31)
            {
                return "NAK";
            }
            int val = Convert.ToInt32(hex.Substring(no * 2, 2), 16);
            if (mode == 0)
            {
                val = Math.Max(0, val - 1);
            }
            else if (mode == 1)
            {
                val = Math.Min(255, Math.Max(0, GetInt(defKey)));
            }
            else
            {
                val = Math.Min(255, val + 1);
            }
            Put(table, hex.Substring(0, no * 2) + val.ToString("X2") + hex.Substring(no * 2 + 2));
            return no.ToString("X2") + val.ToString("X2");
        }

        // HSHIFT / ISOU: -1, 0 (reset), +1
        private static string Shift(string key, string arg)
        {
            int val = GetInt(key);
            if (arg == "-1")
            {
                val--;
            }
            else if (arg == "0")
            {
                val = 0;
            }
            else if (arg == "+1")
            {
                val++;
            }
            else
            {
                return "NAK";
            }
            Put(key, val.ToString());
            return "ACK";
        }
    }
}
