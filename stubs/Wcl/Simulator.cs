// Device simulator behind the wclBluetooth stand-in (the real WELRIZO devices are not here): the simulated devices
// are read from a JSON file (environment variable WELRIZO_SIMULATOR, default devices.json next to this assembly).
// Each device answers the plain text commands of src/Protocol/Command.cs from its own state (a SET stores, a GET
// returns what is stored) and, after "startbootloader()", takes XMODEM firmware packets with ACK/NAK.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace DeviceSimulator
{
    /// <summary>The simulated devices in range, loaded once from the JSON file.</summary>
    public static class Simulator
    {
        private static List<SimulatedDevice> devices;
        private static readonly object sync = new object();

        /// <summary>The JSON file: WELRIZO_SIMULATOR, else devices.json beside this assembly.</summary>
        public static string FilePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("WELRIZO_SIMULATOR");
                if (!String.IsNullOrEmpty(path))
                    return path;
                return Path.Combine(Path.GetDirectoryName(typeof(Simulator).Assembly.Location), "devices.json");
            }
        }

        /// <summary>Throws when the file is missing or not valid; the radio then reports no Bluetooth.</summary>
        public static IList<SimulatedDevice> Devices
        {
            get
            {
                lock (sync)
                {
                    if (devices == null)
                        devices = Load(File.ReadAllText(FilePath));
                    return devices;
                }
            }
        }

        /// <summary>Drops the loaded state, so the next use reads the file again.</summary>
        public static void Reload()
        {
            lock (sync)
                devices = null;
        }

        public static SimulatedDevice Find(long address)
        {
            return Devices.FirstOrDefault(d => d.Address == address);
        }

        /// <summary>
        /// { "devices": [ { "name": "...", "mac": "00A0501B2C01", "silent": false, "gates": [ { "SERIALNUMBER": "1001", ... }, ... ] } ] }
        /// Gate 0 is the device itself, further gates are the slaves behind a master. A gate's keys are the command
        /// names without their GET/SET/SHOW/SEND prefix; numbers are taken as their text.
        /// </summary>
        public static List<SimulatedDevice> Load(string json)
        {
            var list = new List<SimulatedDevice>();
            foreach (JObject d in JObject.Parse(json)["devices"])
            {
                var device = new SimulatedDevice();
                device.Name = (string)d["name"];
                device.Address = Convert.ToInt64(((string)d["mac"]).Replace(":", "").Replace("-", ""), 16);
                device.Silent = (bool?)d["silent"] ?? false;
                foreach (JObject g in d["gates"])
                {
                    var gate = new Dictionary<string, string>();
                    foreach (var p in g.Properties())
                        gate[p.Name] = p.Value.ToObject<string>();
                    device.Gates.Add(gate);
                }
                list.Add(device);
            }
            return list;
        }
    }

    /// <summary>One simulated device: its gates' values, its text line buffer and its bootloader.</summary>
    public class SimulatedDevice
    {
        /// <summary>Command names of src/Protocol/Command.cs and their numbers; a reply starts with the number.</summary>
        private static readonly Dictionary<string, int> Codes = ("RESET=1,STARTKALIBRATION=2,SHOWRESULTS=4,SHOWRESULTSFORDEBUG=5,FLASHTEST=6,SETVALUATION=7,GETVALUATION=8,SHOWRFIDLEDCOLOR=9,SHOWRFIDLEDCOLORFORDEBUG=10,SETCANOPTION=11,SETSERIALNUMBER=12,GETSERIALNUMBER=13,SAVESETTINGS=14,GETCANADRESS=15,SETCANGATEWAY=16,GETCANGATEWAY=17,GETCANMESSAGES=19,SPSOUTTESTS=20,GETSPSINPUT=21,GETGATESTATE=23,GETRUNNINGTIMES=24,GETCANERRORS=25,SETBLUETOOTH=26,SETSPS=28,SHOWDEVICELEDCOLOR=29,STARTMAGNET=30,STOPMAGNET=31,SETTYPE=32,GETTYPE=33,GETAMOUNTGATESWITCHES=34,SHOWTEMPERATURE=36,SHOWVOLTAGE=37,SETPWM=39,SHOWVERSION=40,CORRECTRFIDTAG=41,STATUS=42,RESETGATESWITCHES=43,SETSPSTIMES=44,SETCANBAUDRATE=45,GETCANBAUDRATE=46,SETPWMVALUE=47,SENDCURVE=48,SENDMEASUREDCURVE=49,SENDMAGNETICMEASURETIME=50,GETDEVICESTATE=51,SHOWDATEANDTIME=52,GETGATEMONITORING=53,GETPWMVALUE=54,GETDETECTEDDEVICES=55,SETINFOOUTVALUES=56,GETPWMSTATE=60,GETPW=61,SETPW=62,ISAPPLICATION=63,DELETEDEVICES=66,INCBADLEVEL=67,DECBADLEVEL=68,GETBADLEVEL=69,GETDEVICENAME=70,SETDEVICENAME=71,GETDEVICEDESCRIPTION=72,SETDEVICEDESCRIPTION=73,GETPROJECTNAME=74,SETPROJECTNAME=75,GETCONTACTPERSON=76,SETCONTACTPERSON=77,GETORGANISATION=78,SETORGANISATION=79,GETDESCRIPTION=80,SETDESCRIPTION=81,GETB10DWERT=82,SETB10DWERT=83,GETB10DPROZENT=84,SETB10DPROZENT=85,PING=86,GETPROJECTSERIALS=87,SETPROJECTSERIALS=88,GETDEVICERUNTIME=90,SETPWM30=91,SETPWM50=92,GETPWM30=93,GETPWM50=94,STANDALONE=95,DELETECURVE=96,SPSDATAOUT=97,SPSRISINGEDGE=98,GETB10D1DESCRIPTION=99,SETB10D1DESCRIPTION=100,GETB10D2DESCRIPTION=101,SETB10D2DESCRIPTION=102,GETB10D3DESCRIPTION=103,SETB10D3DESCRIPTION=104,GETB10D4DESCRIPTION=105,SETB10D4DESCRIPTION=106,GETB10D5DESCRIPTION=107,SETB10D5DESCRIPTION=108,GETUID=109,GETDEVICESETTINGS=110,GETMAGNETSTATE=111,GETSAFETYINSTATE=112,GETSAFETYOUTSTATE=113,GETERRORHISTORY=115,GETDIAGDATA=124")
            .Split(',').Select(p => p.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]));

        /// <summary>Notifications carry at most this many bytes; longer replies go out in several frames.</summary>
        public const int FrameSize = 20;

        private const byte SOH = 0x01, EOT = 0x04, ENQ = 0x05, ACK = 0x06, NAK = 0x15;

        public string Name;
        public long Address;
        /// <summary>"silent": true in the file: the device takes every write and answers nothing (a device out of order).</summary>
        public bool Silent;
        public List<Dictionary<string, string>> Gates = new List<Dictionary<string, string>>();

        /// <summary>True between "startbootloader()" and the end of the XMODEM transfer (or a disconnect).</summary>
        public bool InBootloader { get; private set; }
        /// <summary>The image of the last complete XMODEM transfer (padding included), null before one.</summary>
        public byte[] FirmwareImage { get; private set; }

        private readonly StringBuilder line = new StringBuilder();
        private MemoryStream image;
        private int packetNumber;

        /// <summary>Takes one written frame and returns the notification frames the device answers with.</summary>
        public List<byte[]> Receive(byte[] frame)
        {
            lock (this)
            {
                var replies = new List<byte[]>();
                if (Silent)
                    return replies;
                // New modules put a 0x01 byte in front of each write; it and other control bytes are no text.
                byte[] text = frame.Where(b => b >= 0x20 || b == '\r' || b == '\n').ToArray();
                if (InBootloader)
                {
                    // A new "startbootloader()" restarts a transfer that was left unfinished.
                    if (Encoding.ASCII.GetString(text).Trim().Equals("startbootloader()", StringComparison.OrdinalIgnoreCase))
                        InBootloader = false;
                    else
                    {
                        ReceiveXmodem(frame, replies);
                        return replies;
                    }
                }
                // A lone link key byte ('w'/'W') is meant for the bootloader and is dropped here.
                if (text.Length == 1 && (text[0] == 'w' || text[0] == 'W'))
                    return replies;
                foreach (byte b in text)
                {
                    if (b != '\r' && b != '\n')
                    {
                        line.Append((char)b);
                        continue;
                    }
                    string command = line.ToString().Trim();
                    line.Clear();
                    if (command.Length == 0)
                        continue;
                    if (command.Equals("startbootloader()", StringComparison.OrdinalIgnoreCase))
                    {
                        InBootloader = true;
                        image = new MemoryStream();
                        packetNumber = 1;
                        replies.Add(new[] { ENQ });
                        continue;
                    }
                    string reply = Answer(command);
                    if (reply == null)
                        continue;
                    byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r");
                    for (int i = 0; i < bytes.Length; i += FrameSize)
                        replies.Add(bytes.Skip(i).Take(FrameSize).ToArray());
                }
                return replies;
            }
        }

        /// <summary>The link is gone: a bootloader waiting for packets gives up and the application runs again.</summary>
        public void Disconnected()
        {
            lock (this)
            {
                InBootloader = false;
                line.Clear();
            }
        }

        /// <summary>
        /// Answers one command line "NAME(a,b,...)" with "number:a:data", or null for an unknown command. a is the
        /// first argument when it is a number, else the gate. The gate is a when a names one of the gates, else 0.
        /// </summary>
        public string Answer(string text)
        {
            int open = text.IndexOf('(');
            if (open <= 0)
                return null;
            string name = text.Substring(0, open).Trim().ToUpperInvariant();
            int code;
            if (!Codes.TryGetValue(name, out code))
                return null;
            int close = text.LastIndexOf(')');
            string args = close > open ? text.Substring(open + 1, close - open - 1) : text.Substring(open + 1);
            int comma = args.IndexOf(',');
            string first = comma >= 0 ? args.Substring(0, comma) : args;
            string rest = comma >= 0 ? args.Substring(comma + 1) : args;
            int number;
            bool numeric = Int32.TryParse(first, out number);
            int gate = numeric && number >= 0 && number < Gates.Count ? number : 0;
            string data;

            if (name.StartsWith("SET"))
            {
                string key = name.Substring(3);
                data = rest;
                // SETPW(new, current): the new password is taken when the current one is given.
                if (key == "PW" && comma >= 0 && rest == Value(0, "PW"))
                    data = first;
                else if (key == "PW")
                    // A wrong current password leaves the password as it is.
                    data = Value(0, "PW");
                if (key == "B10DWERT")
                {
                    // SETB10DWERT(relay, value): relay 1 to 5 within the five ':' separated values of the device.
                    List<string> values = Value(0, key).Split(':').ToList();
                    while (values.Count < 5)
                        values.Add("");
                    if (number >= 1 && number <= 5)
                        values[number - 1] = data;
                    Gates[0][key] = String.Join(":", values);
                }
                else
                {
                    Gates[gate][key] = data;
                }
            }
            else if (name == "INCBADLEVEL" || name == "DECBADLEVEL")
            {
                // One step moves the bad level by 10.
                int level;
                Int32.TryParse(Value(gate, "BADLEVEL"), out level);
                level += name == "INCBADLEVEL" ? 10 : -10;
                data = Gates[gate]["BADLEVEL"] = level.ToString();
            }
            else if (name == "DELETEDEVICES")
            {
                Gates.RemoveRange(1, Gates.Count - 1);
                data = "";
            }
            else
            {
                string key = name;
                foreach (string prefix in new[] { "GET", "SHOW", "SEND" })
                {
                    if (key.StartsWith(prefix))
                    {
                        key = key.Substring(prefix.Length);
                        break;
                    }
                }
                if (key == "CANGATEWAY" && !Gates[0].ContainsKey(key))
                    // (1,1) master with slaves, (0,0) standalone.
                    data = Gates.Count > 1 ? "1:1" : "0:0";
                else if (key == "DETECTEDDEVICES")
                    data = String.Join(":", Gates.Skip(1).Select(g => g.ContainsKey("SERIALNUMBER") ? g["SERIALNUMBER"] : ""));
                else if (key == "SERIALNUMBER" && !numeric)
                    data = String.Join(":", Gates.Select(g => g.ContainsKey("SERIALNUMBER") ? g["SERIALNUMBER"] : ""));
                else
                    // Values of the gate; commands that only act (RESET, SAVESETTINGS, ...) answer with no data.
                    data = Value(gate, key);
            }
            return code.ToString() + ":" + (numeric ? first : gate.ToString()) + ":" + data;
        }

        private string Value(int gate, string key)
        {
            string value;
            return Gates[gate].TryGetValue(key, out value) ? value : "";
        }

        /// <summary>
        /// Bootloader: the link key byte ('w' standalone, 'W' master) is answered with four NAKs (ready to receive);
        /// each 132-byte packet (SOH, number, its complement, 128 data bytes, sum of the data bytes) with ACK when it
        /// is the next or the repeated last one and intact, else NAK; EOT with ACK, which ends the transfer.
        /// </summary>
        private void ReceiveXmodem(byte[] frame, List<byte[]> replies)
        {
            // New modules put a 0x01 byte in front of each write.
            if (frame.Length == 133 || (frame.Length == 2 && frame[0] == SOH))
                frame = frame.Skip(1).ToArray();
            if (frame.Length == 1 && frame[0] == EOT)
            {
                FirmwareImage = image.ToArray();
                InBootloader = false;
                replies.Add(new[] { ACK });
            }
            else if (frame.Length == 1)
            {
                for (int i = 0; i < 4; i++)
                    replies.Add(new[] { NAK });
            }
            else if (frame.Length == 132 && frame[0] == SOH)
            {
                byte sum = 0;
                for (int i = 3; i < 131; i++)
                    sum += frame[i];
                bool intact = frame[2] == (byte)~frame[1] && frame[131] == sum;
                if (intact && frame[1] == (byte)packetNumber)
                {
                    image.Write(frame, 3, 128);
                    packetNumber++;
                    replies.Add(new[] { ACK });
                }
                else if (intact && frame[1] == (byte)(packetNumber - 1))
                {
                    replies.Add(new[] { ACK });
                }
                else
                {
                    replies.Add(new[] { NAK });
                }
            }
        }
    }
}
