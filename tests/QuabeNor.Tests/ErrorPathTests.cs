// The error paths the module checks.
using Xunit;

namespace QuabeNor.Tests
{
    public class ErrorPathTests
    {
        const string Address = "127.0.0.4";

        [Fact]
        public void ACommandWhileNotConnectedIsTracedAndNotSent()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Press("CMDPOWERON");
                // The trace names ssp.power.on, the command the press would have sent, so the test
                // also pins which processor command CMDPOWERON maps to.
                Assert.Contains("[QualeNix-Error]: Socket is not connected. Could not send ssp.power.on", rig.Trace);
                // Besides the trace, the press must not have started a connection: the module
                // traces the failure instead of connecting on demand.
                Assert.False(rig.Connecting(100));
            }
        }

        [Fact]
        public void AZoneCommandWithNoZoneSelectedIsTracedAndNotSent()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                // Both an analog zone command and a digital one are held back, and one trace line
                // covers them, so the module checks the selected zone before building any zone
                // command.
                rig.SendsNothing(() => rig.Set("CMDZONEVOLUME", -20));
                rig.SendsNothing(() => rig.Press("CMDZONEMUTETOGGLE"));
                Assert.Contains("[QualeNix-Error]: Preset Zone selected is 0", rig.Trace);
            }
        }

        [Fact]
        public void AuroPresetZeroSendsNothing()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                rig.Sync();
                rig.SendsNothing(() => rig.Set("CMDAUROPRESET", 0));
            }
        }

        [Fact]
        public void PresetSelectWhileTheModuleIsBusySendsNothing()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                rig.Sync();
                // This precondition makes sure it is the busy state, and not some other check,
                // that keeps the preset select off the wire.
                Assert.Equal(1, rig.Digital("MODULEBUSY"));
                rig.SendsNothing(() => rig.Set("CMDPRESETSELECT", 2));
            }
        }

        [Fact]
        public void AConnectWithAnEmptyAddressIsTraced()
        {
            // In the stub client an empty address fails IPAddress.TryParse and then the Length
            // check in SplusTcpClient.Connect, which returns -1 without starting the reading
            // thread; the module's trace carries that failure after "Connect Err:".
            using (Rig rig = new Rig(Address, ipAddress: ""))
            {
                rig.Push("ENABLEMODULE");
                Assert.Contains("[QualeNix-Error]: Could not connect to QualeNix machine. Connect Err:", rig.Trace);
            }
        }
    }
}
