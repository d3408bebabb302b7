// A plain stand-in for the QualeNix audio/video processor: it keeps a small processor's state, carries out the
// `ssp.` commands it receives on TCP port 23 and answers in the line forms that the module's parser reads.
// Arguments: [address, default 127.0.0.1] [port, default 23]. It serves one connection at a time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace QualeNixProcessor
{
    class Input { public string Name; public int Id, Video, Audio; }
    class Preset { public string Name; public int Id, Sphere; public int[] Zones; }
    class Zone { public int Id, Layout, SpeakerType, Delay, AvType; public string Name; public Dictionary<string, int> Values; }

    class Processor
    {
        readonly Dictionary<string, bool> flags = new Dictionary<string, bool>
        {
            ["power"] = true, ["mute"] = false, ["dim"] = false, ["cinemaeq"] = false, ["loudness"] = false,
            ["cspread"] = false, ["dialognorm"] = false, ["lfedim"] = false,
        };
        readonly Dictionary<string, int> levels = new Dictionary<string, int>
        {
            ["vol"] = -40, ["bass"] = 0, ["treb"] = 0, ["c_en"] = 0, ["s_en"] = 0, ["sub_en"] = 0, ["lipsync"] = 0,
            ["aurostrength"] = 7, ["brightness"] = 0, ["spheraudioeffect"] = 0,
            ["surroundmode"] = 0, ["input"] = 1, ["preset"] = 1, ["auropreset"] = 1,
        };
        string drc = "off";
        int dialogLevel = 0;
        readonly bool[] triggers = new bool[4];
        readonly string[] surroundModes = { "Direct", "Stereo", "Dolby Surround", "DTS Neural:X", "Auro-3D" };
        readonly string[] auroPresets = { "Small Room", "Medium Room", "Large Room" };
        readonly Input[] inputs =
        {
            new Input { Name = "Blu-ray", Id = 1, Video = 1, Audio = 1 },
            new Input { Name = "TV", Id = 2, Video = 2, Audio = 13 },
            new Input { Name = "Turntable", Id = 5, Video = 0, Audio = 18 },
        };
        readonly Preset[] presets =
        {
            new Preset { Name = "Movie", Id = 1, Zones = new[] { 1, 2 }, Sphere = 0 },
            new Preset { Name = "Party", Id = 2, Zones = new[] { 2, 3, 4 }, Sphere = 1 },
        };
        readonly Zone[] zones =
        {
            NewZone(1, "Cinema", 2003, -20, 1), NewZone(2, "Kitchen", 2000, -35, 1),
            NewZone(3, "Patio", 2001, -30, 0), NewZone(4, "Headphones", 2002, -25, 1),
        };

        static Zone NewZone(int id, string name, int layout, int volume, int avType)
        {
            return new Zone
            {
                Id = id, Name = name, Layout = layout, SpeakerType = 1, Delay = 0, AvType = avType,
                Values = new Dictionary<string, int> { ["volume"] = volume, ["eq"] = 0, ["lipsync"] = 0, ["mode"] = 0, ["mute"] = 0, ["bass"] = 0, ["treble"] = 0 },
            };
        }

        string Flag(string name) { return "ssp." + name + (flags[name] ? ".on" : ".off"); }
        string Level(string name) { return "ssp." + name + ".[" + levels[name] + "]"; }
        string DialogControl() { return "ssp.dialogcontrol.[" + (levels["surroundmode"] == 3 ? 1 : 0) + ", " + dialogLevel + "]"; }
        string ZoneValue(Zone zone, string name) { return "ssp.zones." + name + ".[" + zone.Id + ", " + zone.Values[name] + "]"; }

        // Its status, in the order the module expects it on connect; the zone list comes last.
        public IEnumerable<string> Status()
        {
            yield return "ssp.version.[4.6.2]";
            yield return Flag("power");
            yield return "ssp.procstate.[2]";
            yield return "ssp.msgstatus.[0]";
            yield return Level("vol");
            foreach (string name in new[] { "mute", "dim", "cinemaeq", "loudness" }) yield return Flag(name);
            foreach (string name in new[] { "bass", "treb", "c_en", "s_en", "sub_en", "lipsync", "aurostrength", "brightness" }) yield return Level(name);
            foreach (string name in new[] { "cspread", "dialognorm", "lfedim" }) yield return Flag(name);
            yield return "ssp.drc." + drc;
            yield return Level("spheraudioeffect");
            yield return "ssp.fs.[48 kHz]";
            yield return "ssp.stream.[PCM]";
            yield return "ssp.format.[5.1]";
            yield return Level("surroundmode");
            for (int i = 1; i <= triggers.Length; i++)
            {
                yield return "ssp.trig" + i + (triggers[i - 1] ? ".on" : ".off");
                yield return "ssp.trig" + i + ".manual.off";
            }
            yield return "ssp.input.start";
            foreach (Input input in inputs) yield return $"ssp.input.list.[\"{input.Name}\", {input.Id}, {input.Video}, {input.Audio}]";
            yield return "ssp.input.end";
            yield return Level("input");
            yield return "ssp.preset.start";
            foreach (Preset preset in presets) yield return $"ssp.preset.list.[\"{preset.Name}\", {preset.Id}, \"[{string.Join(", ", preset.Zones)}]\", {preset.Sphere}]";
            yield return "ssp.preset.end";
            yield return "ssp.preset.custom.off";
            yield return "ssp.zones.start";
            foreach (Zone z in zones)
            {
                Dictionary<string, int> v = z.Values;
                yield return $"ssp.zones.list.[{z.Id}, \"{z.Name}\", {z.Layout}, {z.SpeakerType}, 0, {v["volume"]}, {z.Delay}, {v["eq"]}, {v["lipsync"]}, {v["mode"]}, {v["mute"]}, 0, {z.AvType}, {v["bass"]}, {v["treble"]}]";
            }
            yield return "ssp.zones.end";
        }

        static IEnumerable<string> List(string name, string[] names, int firstId)
        {
            yield return "ssp." + name + ".start";
            for (int i = 0; i < names.Length; i++) yield return $"ssp.{name}.list.[\"{names[i]}\", {i + firstId}]";
            yield return "ssp." + name + ".end";
        }

        bool IsId(string name, int id)
        {
            switch (name)
            {
                case "surroundmode": return id >= 0 && id < surroundModes.Length;
                case "auropreset": return id >= 1 && id <= auroPresets.Length;
                case "input": return inputs.Any(input => input.Id == id);
                case "preset": return presets.Any(preset => preset.Id == id);
                default: return true;
            }
        }

        // The lines it answers a command with; a command it does not know, or an id it does not have, gets an error line.
        public IEnumerable<string> Handle(string command)
        {
            Match m;
            if (command == "ssp.reset") return new string[0];
            if (command == "ssp.surroundmode.list") return List("surroundmode", surroundModes, 0);
            if (command == "ssp.auropreset.list") return List("auropreset", auroPresets, 1);
            if (command == "ssp.allowedmode") return new[] { "ssp.allowedmode.[" + levels["surroundmode"] + "]" };
            if (command == "ssp.dialogcontrol") return new[] { DialogControl() };
            if ((m = Regex.Match(command, @"^ssp\.(\w+)$")).Success && levels.ContainsKey(m.Groups[1].Value))
                return new[] { Level(m.Groups[1].Value) };
            if ((m = Regex.Match(command, @"^ssp\.(\w+)\.(on|off|toggle)$")).Success && flags.ContainsKey(m.Groups[1].Value))
            {
                string name = m.Groups[1].Value;
                flags[name] = m.Groups[2].Value == "toggle" ? !flags[name] : m.Groups[2].Value == "on";
                return new[] { Flag(name) };
            }
            if ((m = Regex.Match(command, @"^ssp\.drc\.(on|off|auto)$")).Success)
            {
                drc = m.Groups[1].Value;
                return new[] { "ssp.drc." + drc };
            }
            if ((m = Regex.Match(command, @"^ssp\.(\w+)\.(up|down)$")).Success && levels.ContainsKey(m.Groups[1].Value))
            {
                levels[m.Groups[1].Value] += m.Groups[2].Value == "up" ? 1 : -1;
                return new[] { Level(m.Groups[1].Value) };
            }
            if ((m = Regex.Match(command, @"^ssp\.dialogcontrol\.\[(-?\d+)\]$")).Success)
            {
                dialogLevel = int.Parse(m.Groups[1].Value);
                return new[] { DialogControl() };
            }
            if ((m = Regex.Match(command, @"^ssp\.(\w+)\.\[(-?\d+)\]$")).Success && levels.ContainsKey(m.Groups[1].Value) && IsId(m.Groups[1].Value, int.Parse(m.Groups[2].Value)))
            {
                levels[m.Groups[1].Value] = int.Parse(m.Groups[2].Value);
                return new[] { Level(m.Groups[1].Value) };
            }
            if ((m = Regex.Match(command, @"^ssp\.trig([1-4])\.toggle$")).Success)
            {
                int i = int.Parse(m.Groups[1].Value) - 1;
                triggers[i] = !triggers[i];
                return new[] { "ssp.trig" + (i + 1) + (triggers[i] ? ".on" : ".off") };
            }
            Zone zone;
            if ((m = Regex.Match(command, @"^ssp\.zones\.(\w+)\.\[(\d+), ?(-?\d+)\]$")).Success && (zone = FindZone(m.Groups[2].Value)) != null && zone.Values.ContainsKey(m.Groups[1].Value))
            {
                zone.Values[m.Groups[1].Value] = int.Parse(m.Groups[3].Value);
                return new[] { ZoneValue(zone, m.Groups[1].Value) };
            }
            if ((m = Regex.Match(command, @"^ssp\.zones\.(mute|eq)\.toggle\.\[(\d+)\]$")).Success && (zone = FindZone(m.Groups[2].Value)) != null)
            {
                zone.Values[m.Groups[1].Value] = zone.Values[m.Groups[1].Value] == 0 ? 1 : 0;
                return new[] { ZoneValue(zone, m.Groups[1].Value) };
            }
            return new[] { "ssp.error.[" + command + "]" };
        }

        Zone FindZone(string id) { return zones.FirstOrDefault(zone => zone.Id == int.Parse(id)); }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            IPAddress address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            int port = args.Length > 1 ? int.Parse(args[1]) : 23;
            TcpListener listener = new TcpListener(address, port);
            listener.Start();
            Console.WriteLine($"QualeNix processor stand-in listening on {address}:{port}");
            Processor processor = new Processor();
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Console.WriteLine("connected: " + client.Client.RemoteEndPoint);
                    Serve(processor, client.GetStream());
                    Console.WriteLine("disconnected");
                }
            }
        }

        static void Serve(Processor processor, Stream stream)
        {
            StreamReader reader = new StreamReader(stream, Encoding.Latin1);
            StreamWriter writer = new StreamWriter(stream, Encoding.Latin1) { NewLine = "\n", AutoFlush = true };
            try
            {
                foreach (string line in processor.Status()) writer.WriteLine(line);
                string command;
                while ((command = reader.ReadLine()) != null)
                {
                    Console.WriteLine(command);
                    foreach (string answer in processor.Handle(command)) writer.WriteLine(answer);
                }
            }
            catch (IOException) { }
        }
    }
}
