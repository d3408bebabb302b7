// Stand-in for the Crestron SIMPL+ runtime of a control system: the Crestron.SimplSharp locks and events
// that src/ calls, and the namespaces that src/ names in a using and calls nothing from.
using System.Threading;

namespace Crestron.SimplSharp
{
    public class CMutex
    {
        readonly object gate = new object();
        public bool WaitForMutex() { Monitor.Enter(gate); return true; }
        public void ReleaseMutex() { Monitor.Exit(gate); }
        public void Close() { }
    }

    public class CEvent
    {
        readonly AutoResetEvent signal = new AutoResetEvent(false);
        public bool Set() { return signal.Set(); }
        public bool Reset() { return signal.Reset(); }
        public bool Wait(int timeOutInMs) { return signal.WaitOne(timeOutInMs); }
        public void Close() { signal.Close(); }
    }

    public class CCriticalSection { }
}

namespace Amib.Threading { class Named { } }
namespace SSMono.ComponentModel { class Named { } }
namespace UnderDev.Utils.AsyncCompatibility { class Named { } }
namespace Crestron.SimplSharp.CrestronIO { class Named { } }
namespace Crestron.SimplSharp.Reflection { class Named { } }
namespace Crestron.SimplSharp.CrestronSockets { class Named { } }
