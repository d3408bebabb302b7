// Does a Crestron control system's part for UserModuleClass_QUABENOR: creates and initialises it, sets its
// parameters, runs FunctionMain, drives its input signals from standard input and prints every output change.
// Arguments: IPADRESS [RECONNECT, default 1]. Input lines, with signal names as the module declares them:
//   push NAME [i] | release NAME [i] | set NAME [i] VALUE | send NAME TEXT
using System;
using System.Collections.Generic;
using System.Reflection;
using Crestron.Logos.SplusObjects;
using UserModule_QUABENOR;

namespace Host
{
    /// <summary>
    /// Runs one module instance as a console program: its signals are found by reflection over the
    /// module's private fields, and stdin lines are turned into input changes.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            UserModuleClass_QUABENOR module = new UserModuleClass_QUABENOR("QUABENOR", "1", CrestronStringEncoding.eEncodingASCII);
            module.LogosSplusInitialize();
            Dictionary<string, object> signals = new Dictionary<string, object>();
            Dictionary<object, string> outputNames = new Dictionary<object, string>();
            // Every private instance field goes into signals under its own name, whatever its
            // type, so Drive checks a signal's type before using it.
            foreach (FieldInfo field in typeof(UserModuleClass_QUABENOR).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                object signal = field.GetValue(module);
                signals[field.Name] = signal;
                // A plain output object is its own key. Each element of an InOutArray gets a name
                // such as NAME[2] for index 2. Count and Item use reflection because the element
                // type is not known here.
                if (signal is DigitalOutput || signal is AnalogOutput || signal is StringOutput) outputNames[signal] = field.Name;
                else if (field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(InOutArray<>))
                    for (uint i = 1; i <= Count(signal); i++) outputNames[Item(signal, i)] = field.Name + "[" + i + "]";
            }
            // Lookup is by object identity, since the signal classes do not override Equals. A
            // change on an object that has no name is ignored.
            module.OutputChanged += output => { string name; if (outputNames.TryGetValue(output, out name)) Console.WriteLine(name + " = " + Show(output)); };
            ((StringParameter)signals["IPADRESS"]).UpdateValue(args.Length > 0 ? args[0] : "");
            ((UShortParameter)signals["RECONNECT"]).Value = (ushort)(args.Length > 1 ? ushort.Parse(args[1]) : 1);
            // The parameters are set before this call and FunctionMain, so both run with the
            // command-line address and reconnect value.
            module.LogosSimplSharpInitialize();
            module.FunctionMain(null);

            string line;
            // The loop ends at end of input, when ReadLine returns null.
            while ((line = Console.ReadLine()) != null)
            {
                string problem = Drive(signals, line.Trim());
                if (problem != null) Console.WriteLine(problem);
            }
        }

        static int Count(object array) { return (int)array.GetType().GetProperty("Count").GetValue(array); }
        /// <summary>
        /// Goes through the indexer, whose property is named Item. The index is boxed as a uint to
        /// match this[uint].
        /// </summary>
        static object Item(object array, uint index) { return array.GetType().GetProperty("Item").GetValue(array, new object[] { index }); }

        static string Show(object output)
        {
            if (output is DigitalOutput) return ((DigitalOutput)output).Value.ToString();
            // Analog values print as signed, so 65535 shows as -1.
            if (output is AnalogOutput) return ((short)((AnalogOutput)output).Value).ToString();
            return output.ToString();
        }

        // Carries out one input line; returns what was wrong with it, or null.
        static string Drive(Dictionary<string, object> signals, string line)
        {
            // Splitting into at most three parts keeps the spaces inside TEXT, so "send CMD a b"
            // gives send, CMD and "a b".
            string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            // A blank line does nothing and reports nothing.
            if (words.Length < 2) return line.Length == 0 ? null : "expected: push|release NAME [i], set NAME [i] VALUE, send NAME TEXT";
            object signal;
            // A field that holds null counts as no signal.
            if (!signals.TryGetValue(words[1], out signal) || signal == null) return "the module has no signal " + words[1];
            string rest = words.Length > 2 ? words[2] : "";
            if (words[0] == "send")
            {
                if (!(signal is StringInput)) return words[1] + " is not a serial input";
                ((StringInput)signal).UpdateValue(rest);
                return null;
            }
            string[] values = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            uint index;
            // A generic signal is taken to be an InOutArray. Its index is the first value, so
            // "push BTN 2" works on element 2 and leaves no values. Send is handled before this
            // step, so an array gets "is not a serial input".
            if (signal.GetType().IsGenericType)
            {
                if (values.Length == 0 || !uint.TryParse(values[0], out index) || index < 1 || index > Count(signal)) return words[1] + " needs an index from 1 to " + Count(signal);
                signal = Item(signal, index);
                values = values[1..];
            }
            if (words[0] == "push" || words[0] == "release")
            {
                if (!(signal is DigitalInput)) return words[1] + " is not a digital input";
                ((DigitalInput)signal).Value = (ushort)(words[0] == "push" ? 1 : 0);
                return null;
            }
            int value;
            if (words[0] != "set") return "unknown verb " + words[0];
            if (!(signal is AnalogInput)) return words[1] + " is not an analog input";
            if (values.Length != 1 || !int.TryParse(values[0], out value)) return "set " + words[1] + " needs a value";
            ((AnalogInput)signal).UshortValue = (ushort)value;
            return null;
        }
    }
}
