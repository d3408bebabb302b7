// Stand-in for the Crestron SIMPL+ runtime of a control system: the module base class, its strings and
// signals, written from how src/ calls them. The control system's side (examples/Host, the tests) sets the
// inputs and parameters and sees every output change through SplusObject.OutputChanged.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class CrestronString
    {
        string text = "";
        readonly int maxLength;

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner) { this.maxLength = maxLength; }
        CrestronString(string value) { text = value; }

        // The text as SIMPL+ keeps it: cut to the declared length, without telling anybody.
        internal string Text
        {
            get { return text; }
            set { text = maxLength > 0 && value.Length > maxLength ? value.Substring(0, maxLength) : value; }
        }

        public virtual void UpdateValue(CrestronString value) { Text = value.Text; }

        public static implicit operator CrestronString(string value) { return new CrestronString(value); }
        public static CrestronString operator +(CrestronString a, CrestronString b) { return new CrestronString(a.Text + b.Text); }
        public override string ToString() { return text; }
    }

    public class StringInput : CrestronString
    {
        public List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();
        public StringInput(uint number, int maxLength, SplusObject owner) : base(CrestronStringEncoding.eEncodingASCII, maxLength, owner) { }

        // Called by the control system: the new text, then the input's handlers.
        public override void UpdateValue(CrestronString value)
        {
            base.UpdateValue(value);
            InputChangeHandlerWrapper.Fire(OnSerialChange, this);
        }
    }

    public class StringOutput : CrestronString
    {
        readonly SplusObject owner;
        public StringOutput(uint number, SplusObject owner) : base(CrestronStringEncoding.eEncodingASCII, 0, owner) { this.owner = owner; }

        public override void UpdateValue(CrestronString value)
        {
            string before = Text;
            base.UpdateValue(value);
            if (Text != before) owner.RaiseOutputChanged(this);
        }
    }

    public class StringParameter : CrestronString
    {
        public StringParameter(uint number, SplusObject owner) : base(CrestronStringEncoding.eEncodingASCII, 255, owner) { }
    }

    public class UShortParameter
    {
        public ushort Value { get; set; }
        public UShortParameter(uint number, SplusObject owner) { }
    }

    // An input that may stand in an InOutArray: its array index is its number less the array's first number, plus 1.
    public abstract class InputSignal
    {
        internal readonly uint Number, ArrayBase;
        protected InputSignal(uint number, uint arrayBase) { Number = number; ArrayBase = arrayBase; }
    }

    public class DigitalInput : InputSignal
    {
        ushort value;
        public List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        public List<InputChangeHandlerWrapper> OnDigitalRelease = new List<InputChangeHandlerWrapper>();
        public DigitalInput(uint number, SplusObject owner) : base(number, number) { }
        public DigitalInput(uint number, uint arrayBase, SplusObject owner) : base(number, arrayBase) { }

        // Set by the control system: 1 fires OnDigitalPush, 0 fires OnDigitalRelease.
        public ushort Value
        {
            get { return value; }
            // Every set runs handlers, even one that leaves the value as it was, so setting 1
            // twice runs OnDigitalPush twice; SIMPL+ runs PUSH only when the input rises from 0 to
            // 1 and RELEASE only when it falls from 1 to 0.
            set
            {
                this.value = (ushort)(value != 0 ? 1 : 0);
                InputChangeHandlerWrapper.Fire(value != 0 ? OnDigitalPush : OnDigitalRelease, this);
            }
        }
    }

    public class AnalogInput : InputSignal
    {
        ushort value;
        public List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();
        public AnalogInput(uint number, SplusObject owner) : base(number, number) { }
        public AnalogInput(uint number, uint arrayBase, SplusObject owner) : base(number, arrayBase) { }

        // Set by the control system, which fires OnAnalogChange.
        public ushort UshortValue
        {
            get { return value; }
            set { this.value = value; InputChangeHandlerWrapper.Fire(OnAnalogChange, this); }
        }
    }

    public class DigitalOutput
    {
        readonly SplusObject owner;
        ushort value;
        public DigitalOutput(uint number, SplusObject owner) { this.owner = owner; }

        public ushort Value
        {
            get { return value; }
            set
            {
                ushort bit = (ushort)(value != 0 ? 1 : 0);
                if (bit == this.value) return;
                this.value = bit;
                owner.RaiseOutputChanged(this);
            }
        }
    }

    public class AnalogOutput
    {
        readonly SplusObject owner;
        ushort value;
        public AnalogOutput(uint number, SplusObject owner) { this.owner = owner; }

        public ushort Value
        {
            get { return value; }
            set
            {
                if (value == this.value) return;
                this.value = value;
                owner.RaiseOutputChanged(this);
            }
        }
    }

    // A 1-based array of signals.
    public class InOutArray<T>
    {
        readonly T[] items;
        public InOutArray(int count, SplusObject owner) { items = new T[count + 1]; }
        public int Count { get { return items.Length - 1; } }
        public T this[uint index] { get { return items[index]; } set { items[index] = value; } }
    }

    public class SignalEventArgs : EventArgs
    {
        internal readonly object Signal;
        internal SignalEventArgs(object signal) { Signal = signal; }
    }

    public class SocketEventInfo : EventArgs
    {
        internal SocketEventInfo() { }
    }

    public class InputChangeHandlerWrapper
    {
        readonly Func<object, object> handler;
        public InputChangeHandlerWrapper(Func<object, object> handler, bool isAsync) { this.handler = handler; }

        internal static void Fire(List<InputChangeHandlerWrapper> handlers, object signal)
        {
            foreach (InputChangeHandlerWrapper wrapper in handlers) wrapper.handler(new SignalEventArgs(signal));
        }
    }

    public class SocketHandlerWrapper
    {
        readonly Func<object, object> handler;
        public SocketHandlerWrapper(Func<object, object> handler, bool isAsync) { this.handler = handler; }

        internal static void Fire(List<SocketHandlerWrapper> handlers)
        {
            foreach (SocketHandlerWrapper wrapper in handlers) wrapper.handler(new SocketEventInfo());
        }
    }

    public class SocketInfo
    {
        // Whether SocketConnectClient may look an address up as a host name.
        public bool ResolveHostName = true;
        public SocketInfo(int clientCount, SplusObject owner) { }
    }

    public static class InitialParametersClass
    {
        public static bool ResolveHostName;
    }

    public class Wait
    {
        internal Wait() { }
        public void RemoveFromList() { }
    }

    public class SplusStructureBase
    {
        protected SplusObject Owner { get; private set; }
        public SplusStructureBase(SplusObject caller) { Owner = caller; }
        public SplusStructureBase(SplusObject caller, bool isStructureVolatile) { Owner = caller; }
        public void PopulateCustomAttributeList(bool isNvram) { }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int position, bool isStructure, bool isVolatile) { }
    }

    public abstract class SplusObject
    {
        public delegate void WaitFunction(object stateInfo);

        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, object> m_ParameterList = new Dictionary<uint, object>();
        protected SplusStructureBase NVRAM;

        // Seen by the control system: the output signal that has just changed.
        public event Action<object> OutputChanged;
        internal void RaiseOutputChanged(object output) { Action<object> changed = OutputChanged; if (changed != null) changed(output); }

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding) { }

        public virtual void LogosSplusInitialize() { }
        public virtual void LogosSimplSharpInitialize() { }
        public virtual object FunctionMain(object obj) { return obj; }

        protected SplusExecutionContext SplusThreadStartCode(object eventInfo) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }
        protected void WaitForInitializationComplete() { }
        protected void ObjectCatchHandler(Exception e) { Trace("{0}\r\n", e); }
        protected void ObjectFinallyHandler(object eventInfo = null) { }

        protected void CreateWait(string name, int hundredths, WaitFunction callback)
        {
            // The name is ignored, nothing is kept for it, and the callback always runs once on a
            // pool thread after hundredths × 10 milliseconds; in SIMPL+ a named wait can still be
            // cancelled, paused or retimed by that name before it runs.
            Task.Delay(hundredths * 10).ContinueWith(t => callback(new Wait()));
        }

        protected void MakeString(CrestronString target, string format, params object[] args) { target.UpdateValue(string.Format(format, args)); }
        protected void Trace(string format, params object[] args) { Console.Write(format, args); }
        protected int Byte(CrestronString source, int position) { return source.Text[position - 1]; }
    }
}
