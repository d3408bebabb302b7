// Stand-in for the Crestron SIMPL+ runtime of a control system: the SIMPL+ library functions that src/ calls,
// with SIMPL+ string rules (positions are 1-based, 0 means not found), and a TCP client on real sockets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusObjects
{
    public class SplusTcpClient
    {
        const int RetryMilliseconds = 3000;
        public CrestronString SocketRxBuf;
        public List<SocketHandlerWrapper> OnSocketConnect = new List<SocketHandlerWrapper>();
        public List<SocketHandlerWrapper> OnSocketDisconnect = new List<SocketHandlerWrapper>();
        public List<SocketHandlerWrapper> OnSocketReceive = new List<SocketHandlerWrapper>();
        readonly object gate = new object();
        CancellationTokenSource run;
        TcpClient connection;

        public SplusTcpClient(int bufferSize, SplusObject owner) { SocketRxBuf = new CrestronString(CrestronStringEncoding.eEncodingASCII, bufferSize, owner); }

        internal int Connect(string address, int port, bool reconnect)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(address, out ip))
            {
                if (address.Length == 0 || !InitialParametersClass.ResolveHostName) return -1;
                try { ip = Dns.GetHostAddresses(address)[0]; }
                catch (SocketException) { return -1; }
            }
            CancellationTokenSource mine = new CancellationTokenSource();
            lock (gate)
            {
                if (run != null) return -2;
                run = mine;
            }
            new Thread(() => Run(ip, port, reconnect, mine)) { IsBackground = true }.Start();
            return 0;
        }

        // The reading thread: connects, hands on what it reads one event at a time, and with reconnect set
        // tries again after a refused or dropped connection until Disconnect.
        void Run(IPAddress ip, int port, bool reconnect, CancellationTokenSource mine)
        {
            do
            {
                TcpClient client = new TcpClient();
                bool wasConnected = false;
                try
                {
                    client.Connect(ip, port);
                    lock (gate) { if (mine.IsCancellationRequested) break; connection = client; }
                    SocketHandlerWrapper.Fire(OnSocketConnect);
                    NetworkStream stream = client.GetStream();
                    byte[] buffer = new byte[4096];
                    int count;
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        SocketRxBuf.Text += Encoding.Latin1.GetString(buffer, 0, count);
                        SocketHandlerWrapper.Fire(OnSocketReceive);
                    }
                }
                catch (SocketException) { }
                catch (IOException) { }
                finally
                {
                    lock (gate) { wasConnected = connection == client; if (wasConnected) connection = null; }
                    client.Dispose();
                }
                if (wasConnected) SocketHandlerWrapper.Fire(OnSocketDisconnect);
            } while (reconnect && !mine.Token.WaitHandle.WaitOne(RetryMilliseconds));
            lock (gate) { if (run == mine) run = null; }
        }

        internal int Send(string data)
        {
            TcpClient client;
            lock (gate) client = connection;
            if (client == null) return -1;
            try
            {
                byte[] bytes = Encoding.Latin1.GetBytes(data);
                client.GetStream().Write(bytes, 0, bytes.Length);
                return 0;
            }
            catch (IOException) { return -1; }
            catch (ObjectDisposedException) { return -1; }
        }

        internal int Disconnect()
        {
            lock (gate)
            {
                if (run != null) { run.Cancel(); run = null; }
                if (connection != null) connection.Client.Shutdown(SocketShutdown.Both);
            }
            return 0;
        }
    }
}

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static int Find(CrestronString what, CrestronString source, int start = 1) { return Position(what, source, start, StringComparison.Ordinal); }
        public static int FindNoCase(CrestronString what, CrestronString source, int start = 1) { return Position(what, source, start, StringComparison.OrdinalIgnoreCase); }
        public static int ReverseFind(CrestronString what, CrestronString source) { return source.Text.LastIndexOf(what.Text, StringComparison.Ordinal) + 1; }

        static int Position(CrestronString what, CrestronString source, int start, StringComparison comparison)
        {
            if (start < 1 || start - 1 > source.Text.Length) return 0;
            return source.Text.IndexOf(what.Text, start - 1, comparison) + 1;
        }

        // The text up to and including the delimiter, cut off the source; "" when the delimiter is absent.
        public static CrestronString Remove(CrestronString delimiter, CrestronString source)
        {
            int at = Find(delimiter, source);
            return at == 0 ? "" : Remove(at - 1 + delimiter.Text.Length, source);
        }

        public static CrestronString Remove(int count, CrestronString source)
        {
            count = Math.Clamp(count, 0, source.Text.Length);
            string head = source.Text.Substring(0, count);
            source.Text = source.Text.Substring(count);
            return head;
        }

        public static CrestronString Mid(CrestronString source, int start, int length)
        {
            string text = source.Text;
            if (start < 1 || start > text.Length || length <= 0) return "";
            return text.Substring(start - 1, Math.Min(length, text.Length - start + 1));
        }

        public static int Length(CrestronString source) { return source.Text.Length; }

        // The first run of digits, after any other characters; 0 when there is none.
        public static int Atoi(CrestronString source)
        {
            int value = 0, i = 0;
            string text = source.Text;
            while (i < text.Length && !char.IsAsciiDigit(text[i])) i++;
            for (; i < text.Length && char.IsAsciiDigit(text[i]); i++) value = value * 10 + (text[i] - '0');
            return value;
        }

        public static string ItoA(int value) { return value.ToString(); }
        public static int Min(int a, int b) { return Math.Min(a, b); }

        public static int GetC(CrestronString source)
        {
            if (source.Text.Length == 0) return 0;
            return Remove(1, source).Text[0];
        }

        public static void ClearBuffer(CrestronString source) { source.Text = ""; }
        public static short ToSignedInteger(int value) { return (short)value; }
        public static bool TestForTrue(int value) { return value != 0; }
        public static int BoolToInt(bool value) { return value ? 1 : 0; }
        public static int Not(int value) { return value == 0 ? 1 : 0; }
        public static void Delay(int hundredths) { Thread.Sleep(hundredths * 10); }

        public static int GetLastModifiedArrayIndex(SignalEventArgs args)
        {
            InputSignal signal = (InputSignal)args.Signal;
            return (int)(signal.Number - signal.ArrayBase + 1);
        }

        public static int SocketConnectClient(SplusTcpClient client, CrestronString address, ushort port, ushort reconnect) { return client.Connect(address.Text, port, reconnect != 0); }
        public static int SocketDisconnectClient(SplusTcpClient client) { return client.Disconnect(); }
        public static int SocketSend(SplusTcpClient client, CrestronString data) { return client.Send(data.Text); }
    }
}
