// The rules that the jobs rest on: list parsing, zone availability, allowed modes, zone answers, reconnection.
using Xunit;

namespace QuabeNor.Tests
{
    /// <summary>
    /// Each test checks one rule by playing processor lines after Sync and reading the module's
    /// outputs.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// A different address from JobTests, so each class has its own listener.
        /// </summary>
        const string Address = "127.0.0.3";

        [Fact]
        public void FirstSyncParsesZoneFieldsAndSignedValuesAndAListStartClearsTheOldList()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                rig.Sync();
                // Zone 1 is Cinema. Its zone line gives volume -20, lipsync 5, bass -2 and treble
                // 3, and its mute field is 0 while Kitchen's is 1. The current-zone outputs follow
                // zone 1 because Sync waits for FORCEZONEINDEX to be 1.
                Assert.Equal(-20, rig.Analog("ZONELISTVOLUME", 1));
                Assert.Equal(1, rig.Digital("ZONELISTEQISON", 1));
                Assert.Equal(5, rig.Analog("ZONELISTLIPSYNC", 1));
                Assert.Equal(-2, rig.Analog("ZONELISTBASS", 1));
                Assert.Equal(3, rig.Analog("ZONELISTTREBLE", 1));
                Assert.Equal(0, rig.Digital("ZONELISTMUTEISON", 1));
                Assert.Equal(1, rig.Digital("ZONELISTMUTEISON", 2));
                Assert.Equal(-20, rig.Analog("CURRENTZONEVOLUME"));
                Assert.Equal(5, rig.Analog("CURRENTZONELIPSYNC"));
                Assert.Equal(1, rig.Digital("ZONECINEMAEQISON"));
                Assert.Equal(1, rig.Digital("SPHERAUDIOISON"));
                // Turntable's last two fields are 0 and 18.
                Assert.Equal("NONE", rig.Serial("VIDEOINPUTIDLIST", 3));
                Assert.Equal("STEREO1_RCA", rig.Serial("AUDIOINPUTIDLIST", 3));
                // The [4] answer in Sync is "Small Room", the first Auro entry.
                Assert.Equal(1, rig.Analog("AUROPRESETVALUE"));

                // A new input.start clears the old list, so the count is 1 and not 4. Position 1
                // then sends the new entry's id, 12.
                rig.Handled("ssp.input.start", "ssp.input.list.[\"Streamer\", 12, 3, 22]", "ssp.input.end");
                Assert.Equal(1, rig.Analog("INPUTCOUNT"));
                Assert.Equal("Streamer", rig.Serial("INPUTLISTNAME", 1));
                Assert.Equal("STEREO_7PLUS1_RCA", rig.Serial("AUDIOINPUTIDLIST", 1));
                rig.Set("CMDINPUTSELECT", 1);
                rig.Expect("ssp.input.[12]");
            }
        }

        [Fact]
        public void ZoneAvailabilityFollowsTheLayoutAndPower()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                rig.Sync();
                // Returns five digits: the selected zone's EQ, lipsync and audio mode flags, then
                // the list EQ and lipsync flags at that position. With Movie, zone 1 gives "11111"
                // and zone 2 gives "01001".
                string Flags(int zone)
                {
                    rig.Set("PRESETZONESELECT", zone);
                    return "" + rig.Digital("ZONEEQAVAILABLE") + rig.Digital("ZONELIPSYNCAVAILABLE") + rig.Digital("ZONEAUDIOMODEAVAILABLE")
                        + rig.Digital("ZONELISTEQAVAILABLE", (uint)zone) + rig.Digital("ZONELISTLIPSYNCAVAILABLE", (uint)zone);
                }
                Assert.Equal("11111", Flags(1));
                Assert.Equal("01001", Flags(2));
                // With Party active, positions 2 and 3 are zones 3 and 4, so the flags follow
                // those zones. After power off everything reads 0, even after a preset change.
                rig.Handled("ssp.preset.[9]");
                Assert.Equal("10010", Flags(2));
                Assert.Equal("11011", Flags(3));
                rig.Handled("ssp.power.off");
                Assert.Equal("00000", Flags(1));
                Assert.Equal("00000", Flags(3));
                rig.Handled("ssp.preset.[7]");
                Assert.Equal("00000", Flags(1));
            }
        }

        [Fact]
        public void AllowedModesTwoThreeAndFourMakeTheirSettingsAvailable()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                rig.Sync();
                // Sends the mode, expects the module's dialogcontrol question, answers it, and
                // returns five digits: center spread, dialog norm, Auro settings, DRC and dialog
                // control.
                string Available(int mode)
                {
                    rig.Processor("ssp.allowedmode.[" + mode + "]");
                    rig.Expect("ssp.dialogcontrol");
                    rig.Handled("ssp.dialogcontrol.[1, 2]");
                    return "" + rig.Digital("CSPREADISAVAILABLE") + rig.Digital("DIALOGCTRLNORMISAVAILABLE") + rig.Digital("AUROSETTINGSAVAILABLE")
                        + rig.Digital("DRCISAVAILABLE") + rig.Digital("DIALOGCTRLISAVAILABLE");
                }
                // Mode 2 enables center spread and DRC, mode 3 enables dialog norm, DRC and dialog
                // control, and mode 4 enables only the Auro settings. The name comes from the
                // surround entry with that id.
                Assert.Equal("10010", Available(2));
                Assert.Equal("Dolby Surround", rig.Serial("ALLOWEDSURRMODE"));
                Assert.Equal("01011", Available(3));
                Assert.Equal(2, rig.Analog("DIALOGCTRL"));
                Assert.Equal("00100", Available(4));
                Assert.Equal("Auro-3D", rig.Serial("ALLOWEDSURRMODE"));
            }
        }

        [Fact]
        public void AZoneAnswerReachesTheListOnlyForAZoneOfTheActivePreset()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                rig.Sync();
                // Movie is active with zones 1 and 2. Zone 2's answer reaches position 2, while
                // zone 1 stays at -20 and position 3 stays 0. Zone 9 is in no zone line.
                rig.Handled("ssp.zones.volume.[4, -10]", "ssp.zones.volume.[2, -11]", "ssp.zones.volume.[9, -12]");
                Assert.Equal(-20, rig.Analog("ZONELISTVOLUME", 1));
                Assert.Equal(-11, rig.Analog("ZONELISTVOLUME", 2));
                Assert.Equal(0, rig.Analog("ZONELISTVOLUME", 3));
                Assert.Equal(-20, rig.Analog("CURRENTZONEVOLUME"));
                // After Party becomes active, zone 4 is at position 3 and shows -10, so the zone 4
                // answer was kept.
                rig.Handled("ssp.preset.[9]");
                Assert.Equal(-10, rig.Analog("ZONELISTVOLUME", 3));
            }
        }

        [Fact]
        public void ADroppedConnectionIsMadeAgainOnlyWithReconnect()
        {
            // With reconnect set, the module connects again after the drop; Accept allows 5
            // seconds for this.
            using (Rig rig = new Rig(Address, reconnect: 1))
            {
                rig.Connect();
                rig.Drop();
                Rig.Until(() => rig.Digital("CONNECTED") == 0);
                rig.Accept();
                Rig.Until(() => rig.Digital("CONNECTED") == 1);
            }
            using (Rig rig = new Rig(Address, reconnect: 0))
            {
                rig.Connect();
                rig.Drop();
                Rig.Until(() => rig.Digital("CONNECTED") == 0);
                // With reconnect at 0, no new connection may arrive within 4 seconds.
                Assert.False(rig.Connecting(4000));
            }
        }
    }
}
