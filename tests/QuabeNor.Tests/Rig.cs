// The control system and the processor for one test: creates the module and joins it as examples/Host does,
// and plays the processor with a listener on a loopback address, port 23, that records the lines it receives.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Crestron.Logos.SplusObjects;
using UserModule_QUABENOR;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuabeNor.Tests
{
    /// <summary>
    /// One rig per test. Console output and port 23 are shared by the whole process, so the
    /// assembly runs tests one at a time.
    /// </summary>
    sealed class Rig : IDisposable
    {
        /// <summary>
        /// The real console, put back in Dispose because Console.SetOut replaces the writer for the
        /// whole process.
        /// </summary>
        static readonly TextWriter console = Console.Out;
        readonly Dictionary<string, object> signals = new Dictionary<string, object>();
        readonly TcpListener listener;
        readonly List<string> sent = new List<string>();
        readonly StringWriter trace = new StringWriter();
        TcpClient connection;
        /// <summary>
        /// How many of the sent lines Expect has already matched.
        /// </summary>
        int checkedLines;
        /// <summary>
        /// Each Handled call uses a new brightness value, so a value left from an earlier call
        /// cannot end its wait.
        /// </summary>
        ushort marker;

        // The listener's address; the module's IPADRESS is the same unless another is given.
        public Rig(string address, ushort reconnect = 1, string ipAddress = null)
        {
            // Synchronized because the module and the reader thread may write from other threads.
            Console.SetOut(TextWriter.Synchronized(trace));
            listener = new TcpListener(IPAddress.Parse(address), 23);
            listener.Start();
            UserModuleClass_QUABENOR module = new UserModuleClass_QUABENOR("QUABENOR", "1", CrestronStringEncoding.eEncodingASCII);
            module.LogosSplusInitialize();
            // Every private signal field is kept under its own name, so tests reach signals by the
            // module's names.
            foreach (FieldInfo field in typeof(UserModuleClass_QUABENOR).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                signals[field.Name] = field.GetValue(module);
            ((StringParameter)signals["IPADRESS"]).UpdateValue(ipAddress ?? address);
            ((UShortParameter)signals["RECONNECT"]).Value = reconnect;
            // The parameters are given before this and before FunctionMain starts the module.
            module.LogosSimplSharpInitialize();
            module.FunctionMain(null);
        }

        public string Trace { get { return trace.ToString(); } }

        // Pushes ENABLEMODULE and takes the module's connection.
        public void Connect()
        {
            Push("ENABLEMODULE");
            Accept();
            // Accepting the socket is not enough; the module must also report the connection.
            Until(() => Digital("CONNECTED") == 1);
        }

        // Whether the module asks for a connection within the time.
        public bool Connecting(int milliseconds) { return listener.Server.Poll(milliseconds * 1000, SelectMode.SelectRead); }

        public void Drop() { connection.Dispose(); }

        /// <summary>
        /// Takes one connection and starts a background reader that records each line until the
        /// connection closes or Drop breaks it.
        /// </summary>
        public void Accept()
        {
            Assert.True(Connecting(5000), "the module did not connect");
            connection = listener.AcceptTcpClient();
            // Latin1 maps each byte to one char, the same as Processor writes.
            StreamReader reader = new StreamReader(connection.GetStream(), Encoding.Latin1);
            new Thread(() =>
            {
                // Locked because Expect reads the list from the test thread.
                try { string line; while ((line = reader.ReadLine()) != null) lock (sent) sent.Add(line); }
                catch (IOException) { }
            }) { IsBackground = true }.Start();
        }

        // The processor's part of the first sync: its lists, the module's follow-up questions and their answers.
        public void Sync(string powerLine = "ssp.power.on")
        {
            Processor(powerLine, "ssp.input.start",
                "ssp.input.list.[\"Blu-ray\", 1, 1, 1]", "ssp.input.list.[\"TV\", 2, 2, 13]", "ssp.input.list.[\"Turntable\", 5, 0, 18]",
                "ssp.input.end", "ssp.preset.start",
                "ssp.preset.list.[\"Movie\", 7, \"[1, 2]\", 0]", "ssp.preset.list.[\"Party\", 9, \"[2, 3, 4]\", 1]",
                "ssp.preset.end", "ssp.zones.start",
                "ssp.zones.list.[1, \"Cinema\", 2003, 1, 0, -20, 0, 1, 5, 1, 0, 0, 1, -2, 3]",
                "ssp.zones.list.[2, \"Kitchen\", 2000, 1, 0, -35, 0, 0, 0, 0, 1, 0, 1, 0, 0]",
                "ssp.zones.list.[3, \"Patio\", 2001, 1, 0, -30, 0, 1, 0, 0, 0, 0, 0, 0, 0]",
                "ssp.zones.list.[4, \"Headphones\", 2002, 1, 0, -25, 0, 0, 0, 0, 0, 0, 1, 0, 0]",
                "ssp.zones.end");
            // The module's follow-up questions, in this exact order.
            Expect("ssp.preset", "ssp.surroundmode.list", "ssp.input", "ssp.auropreset.list", "ssp.auropreset", "ssp.allowedmode", "ssp.preset");
            Processor("ssp.surroundmode.start", "ssp.surroundmode.list.[\"Direct\", 0]", "ssp.surroundmode.list.[\"Stereo\", 1]",
                "ssp.surroundmode.list.[\"Dolby Surround\", 2]", "ssp.surroundmode.list.[\"DTS Neural:X\", 3]",
                "ssp.surroundmode.list.[\"Auro-3D\", 4]", "ssp.surroundmode.end", "ssp.input.[1]",
                "ssp.auropreset.start", "ssp.auropreset.list.[\"Small Room\", 4]", "ssp.auropreset.list.[\"Large Room\", 6]",
                "ssp.auropreset.end", "ssp.auropreset.[4]", "ssp.allowedmode.[0]", "ssp.preset.[7]");
            Expect("ssp.dialogcontrol");
            // Waits until the module has handled the last answers.
            Until(() => Analog("ACTIVEPRESET") == 1 && Analog("FORCEZONEINDEX") == 1);
        }

        public object Signal(string name, uint index = 0)
        {
            object signal = signals[name];
            // Index 0 returns the signal itself. Other indexes go through its indexer by
            // reflection, since the signal types differ.
            return index == 0 ? signal : signal.GetType().GetProperty("Item").GetValue(signal, new object[] { index });
        }

        public void Push(string name, uint index = 0) { ((DigitalInput)Signal(name, index)).Value = 1; }
        public void Release(string name, uint index = 0) { ((DigitalInput)Signal(name, index)).Value = 0; }
        public void Press(string name, uint index = 0) { Push(name, index); Release(name, index); }
        /// <summary>
        /// Negative values wrap, e.g. -20 goes in as 65516.
        /// </summary>
        public void Set(string name, int value, uint index = 0) { ((AnalogInput)Signal(name, index)).UshortValue = (ushort)value; }
        public ushort Digital(string name, uint index = 0) { return ((DigitalOutput)Signal(name, index)).Value; }
        /// <summary>
        /// Read back as short, so 65516 comes out as -20.
        /// </summary>
        public short Analog(string name, uint index = 0) { return (short)((AnalogOutput)Signal(name, index)).Value; }
        public string Serial(string name, uint index = 0) { return Signal(name, index).ToString(); }

        // Lines from the processor to the module.
        public void Processor(params string[] lines)
        {
            byte[] bytes = Encoding.Latin1.GetBytes(string.Concat(lines.Select(line => line + "\n")));
            connection.GetStream().Write(bytes, 0, bytes.Length);
        }

        // Lines from the processor, and a wait until the module has handled them: a brightness line follows
        // them, and the module handles lines one at a time.
        public void Handled(params string[] lines)
        {
            ushort mark = ++marker;
            Processor(lines);
            Processor("ssp.brightness.[" + mark + "]");
            // Lines are handled in order, so once the mark shows, every earlier line has been
            // handled.
            Until(() => Analog("BRIGHTNESS") == mark);
        }

        // The next lines the module sends are exactly these.
        public void Expect(params string[] lines)
        {
            Until(() => { lock (sent) return sent.Count >= checkedLines + lines.Length; });
            // Any lines beyond these stay for the next Expect.
            lock (sent) Assert.Equal(lines, sent.Skip(checkedLines).Take(lines.Length));
            checkedLines += lines.Length;
        }

        // The action sends nothing: the next line the module sends is the one CMDRESET sends after it.
        public void SendsNothing(Action action)
        {
            // Anything the action sent would come before ssp.reset and fail the Expect.
            action();
            Press("CMDRESET");
            Expect("ssp.reset");
        }

        public static void Until(Func<bool> condition, int milliseconds = 5000) { Assert.True(Within(condition, milliseconds), "timed out waiting"); }

        // Whether the condition comes true within the time.
        public static bool Within(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.UtcNow < end) Thread.Sleep(10);
            // Checked again after the deadline, so a condition that came true at the last moment
            // still counts.
            return condition();
        }

        public void Dispose()
        {
            // ENABLEMODULE is released before the connection closes.
            Release("ENABLEMODULE");
            if (connection != null) connection.Dispose();
            // Frees port 23 on this address for the next rig.
            listener.Stop();
            Console.SetOut(console);
        }
    }
}
