// One short test for each of the module's jobs, driven through its own signals and the processor's lines.
using System.Text.RegularExpressions;
using Xunit;

namespace QuabeNor.Tests
{
    /// <summary>
    /// Each test builds its own Rig and connects. It then drives the module's input signals and
    /// checks the exact lines sent with Expect, in order. Finally it plays processor lines and
    /// waits for the outputs they should set.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// The Rig listens here on port 23 and also gives this address to the module as IPADRESS.
        /// RuleTests uses a different loopback address.
        /// </summary>
        const string Address = "127.0.0.2";

        [Fact]
        public void ConnectsOnEnableAndDisconnectsOnRelease()
        {
            // Leaving the using block disposes the Rig. That releases ENABLEMODULE, closes the
            // connection, stops the listener and restores the console writer the Rig took over for
            // its trace.
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                // Dropping ENABLEMODULE back to 0 is the only step here; the wait shows that the
                // release alone makes CONNECTED fall.
                rig.Release("ENABLEMODULE");
                Rig.Until(() => rig.Digital("CONNECTED") == 0);
            }
        }

        [Fact]
        public void FirstSyncFillsTheListsAndTheActivePreset()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                // The module reports busy as soon as it connects, before any list has come from
                // the processor.
                Assert.Equal(1, rig.Digital("MODULEBUSY"));
                rig.Sync();
                // The count is 3 because Sync plays three ssp.input.list lines; entry 3 is the
                // Turntable line.
                Assert.Equal(3, rig.Analog("INPUTCOUNT"));
                Assert.Equal("Turntable", rig.Serial("INPUTLISTNAME", 3));
                // List position 2 is the "TV" line, whose last two numbers (2 and 13) become these
                // video and audio input ids.
                Assert.Equal("HDMI2", rig.Serial("VIDEOINPUTIDLIST", 2));
                Assert.Equal("OPTICAL1", rig.Serial("AUDIOINPUTIDLIST", 2));
                // The two preset lines in Sync are Movie (id 7) and Party (id 9), so position 2 is
                // Party.
                Assert.Equal(2, rig.Analog("PRESETCOUNT"));
                Assert.Equal("Party", rig.Serial("PRESETNAMELIST", 2));
                // Five surround lines arrive in Sync; the fifth, with id 4, is Auro-3D.
                Assert.Equal(5, rig.Analog("SURROUNDMODECOUNT"));
                Assert.Equal("Auro-3D", rig.Serial("SURROUNDNAMELIST", 5));
                Assert.Equal(2, rig.Analog("AUROPRESETCOUNT"));
                Assert.Equal("Large Room", rig.Serial("AUROPRESETNAMES", 2));
                // Sync ends by answering the module's ssp.preset question with id 7, which is
                // Movie's id, so Movie is the active preset.
                Assert.Equal("Movie", rig.Serial("PRESETNAME"));
                // Movie lists zones "[1, 2]", so the active preset has two zones and position 2 is
                // zone 2, Kitchen.
                Assert.Equal(2, rig.Analog("PRESETZONECOUNT"));
                Assert.Equal("Kitchen", rig.Serial("ZONELISTNAME", 2));
                // Busy must still be set 1.5 seconds after the sync, and then clear within the
                // next 3 seconds.
                Assert.False(Rig.Within(() => rig.Digital("MODULEBUSY") == 0, 1500));
                Rig.Until(() => rig.Digital("MODULEBUSY") == 0, 3000);
            }
        }

        [Fact]
        public void Power()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                // Each press is a rising and a falling edge. The three commands must come out as
                // three lines in the order they were pressed.
                rig.Press("CMDPOWERON");
                rig.Press("CMDPOWEROFF");
                rig.Press("CMDPOWERTOGGLE");
                rig.Expect("ssp.power.on", "ssp.power.off", "ssp.power.toggle");
                // The processor's own power report, not the command, is what drives POWERISON.
                rig.Processor("ssp.power.on");
                Rig.Until(() => rig.Digital("POWERISON") == 1);
                rig.Processor("ssp.power.off");
                Rig.Until(() => rig.Digital("POWERISON") == 0);
            }
        }

        [Fact]
        public void Reset()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                // Rig.SendsNothing relies on this press always sending exactly ssp.reset.
                rig.Press("CMDRESET");
                rig.Expect("ssp.reset");
            }
        }

        [Fact]
        public void MasterVolume()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                // Set casts the int to ushort, so -35 travels as 65501. The module must read it
                // back as signed to send [-35].
                rig.Set("CMDVOLUME", -35);
                rig.Press("CMDVOLUMEUP");
                rig.Press("CMDVOLUMEDOWN");
                rig.Expect("ssp.vol.[-35]", "ssp.vol.up", "ssp.vol.down");
                // Analog casts the output to short, so the reported -36 reads back as -36 and not
                // 65500.
                rig.Processor("ssp.vol.[-36]");
                Rig.Until(() => rig.Analog("VOLUMEVALUE") == -36);
            }
        }

        // With no zone selected: the toggles are master commands, not zone commands.
        [Fact]
        public void MuteDimCinemaEqAndLoudness()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                // For MUTE, ON and OFF use CMDMUTE and CMDUNMUTE while TOGGLE uses CMDMUTETOGGLE.
                // Every other name is CMD plus name plus action, for example CMDDIMOFF. The
                // toggle, off, on order matches the expected lines.
                foreach (string name in new[] { "MUTE", "DIM", "CINEMAEQ", "LOUDNESS" })
                    foreach (string action in new[] { "TOGGLE", "OFF", "ON" })
                        rig.Press("CMD" + (name == "MUTE" && action != "TOGGLE" ? (action == "ON" ? "MUTE" : "UNMUTE") : name + action));
                rig.Expect("ssp.mute.toggle", "ssp.mute.off", "ssp.mute.on", "ssp.dim.toggle", "ssp.dim.off", "ssp.dim.on",
                    "ssp.cinemaeq.toggle", "ssp.cinemaeq.off", "ssp.cinemaeq.on", "ssp.loudness.toggle", "ssp.loudness.off", "ssp.loudness.on");
                // All four lines go out in one write, so the module has to split them on the
                // newline.
                rig.Processor("ssp.mute.on", "ssp.dim.on", "ssp.cinemaeq.on", "ssp.loudness.on");
                // After the on reports all four flags are set; the lone dim.off report must then
                // clear only DIMISON.
                Rig.Until(() => rig.Digital("MUTEISON") == 1 && rig.Digital("DIMISON") == 1 && rig.Digital("CINEMAEQISON") == 1 && rig.Digital("LOUDNESSISON") == 1);
                rig.Processor("ssp.dim.off");
                Rig.Until(() => rig.Digital("DIMISON") == 0);
                // The module's trace must not contain this message, which shows these presses did
                // not go through a zone.
                Assert.DoesNotContain("Preset Zone selected is 0", rig.Trace);
            }
        }

        [Fact]
        public void ToneAndEnhancement()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                // Each name is pressed up and then down. The expected lines show the wire names
                // are shorter, for example TREBLE becomes treb and CENTER becomes c_en.
                foreach (string name in new[] { "BASS", "TREBLE", "CENTER", "SURROUND", "SUB", "LIPSYNC" })
                {
                    rig.Press("CMD" + name + "UP");
                    rig.Press("CMD" + name + "DOWN");
                }
                rig.Expect("ssp.bass.up", "ssp.bass.down", "ssp.treb.up", "ssp.treb.down", "ssp.c_en.up", "ssp.c_en.down",
                    "ssp.s_en.up", "ssp.s_en.down", "ssp.sub_en.up", "ssp.sub_en.down", "ssp.lipsync.up", "ssp.lipsync.down");
                // The bracketed values are signed and go to six separate outputs.
                rig.Processor("ssp.bass.[-3]", "ssp.treb.[2]", "ssp.c_en.[1]", "ssp.s_en.[-1]", "ssp.sub_en.[4]", "ssp.lipsync.[20]");
                // Lipsync is the last line sent and the module handles lines one at a time, so
                // once it shows 20 the earlier values are in place.
                Rig.Until(() => rig.Analog("LIPSYNCVALUE") == 20);
                Assert.Equal(-3, rig.Analog("BASSVALUE"));
                Assert.Equal(2, rig.Analog("TREBLEVALUE"));
                Assert.Equal(1, rig.Analog("CENTERENHANCEVALUE"));
                Assert.Equal(-1, rig.Analog("SURROUNDENHANCEVALUE"));
                Assert.Equal(4, rig.Analog("SUBENHANCEVALUE"));
            }
        }

        [Fact]
        public void InputSelect()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                // Sync fills the input list that the selection below is mapped through.
                rig.Sync();
                // The analog value is a list position. Position 3 is Turntable, whose id is 5, so
                // the module sends [5].
                rig.Set("CMDINPUTSELECT", 3);
                rig.Expect("ssp.input.[5]");
                // The report carries input id 2, the TV entry at position 2. The current video and
                // audio ids are then copied from that entry.
                rig.Processor("ssp.input.[2]");
                Rig.Until(() => rig.Analog("ACTIVEINPUTINDEX") == 2);
                Assert.Equal("HDMI2", rig.Serial("CURRENTINPUTVIDEO"));
                Assert.Equal("OPTICAL1", rig.Serial("CURRENTINPUTAUDIO"));
                // Id 99 matches no list entry, so both current ids must keep their values. Handled
                // waits until the line has been processed.
                rig.Handled("ssp.input.[99]");
                Assert.Equal("HDMI2", rig.Serial("CURRENTINPUTVIDEO"));
                Assert.Equal("OPTICAL1", rig.Serial("CURRENTINPUTAUDIO"));
            }
        }

        [Fact]
        public void PresetSelect()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                rig.Sync();
                // The preset select waits until the module is no longer busy after the sync.
                Rig.Until(() => rig.Digital("MODULEBUSY") == 0, 3000);
                // Position 2 is Party, so the module sends Party's id, 9.
                rig.Set("CMDPRESETSELECT", 2);
                rig.Expect("ssp.preset.[9]");
                rig.Processor("ssp.preset.[9]");
                Rig.Until(() => rig.Analog("ACTIVEPRESET") == 2);
                // Party's zones "[2, 3, 4]" replace Movie's two zones. Position 3 is zone 4
                // (Headphones) and position 2 is zone 3 (Patio) at -30 from its zone line.
                Rig.Until(() => rig.Analog("PRESETZONECOUNT") == 3 && rig.Serial("PRESETASSOCIATEDZONENAME", 3) == "Headphones");
                Assert.Equal("Party", rig.Serial("PRESETNAME"));
                Assert.Equal("Kitchen", rig.Serial("ZONELISTNAME", 1));
                Assert.Equal(-30, rig.Analog("ZONELISTVOLUME", 2));
                Assert.Equal(1, rig.Digital("SPHEREAUDIOISAVAILABLE"));
            }
        }

        [Fact]
        public void SurroundMode()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                rig.Sync();
                // Position 4 is "DTS Neural:X", whose id is 3.
                rig.Set("CMDSURROUNDMODE", 4);
                rig.Expect("ssp.surroundmode.[3]");
                // After the mode report the module asks ssp.allowedmode, and SURROUNDMODE already
                // holds 4 at that point.
                rig.Processor("ssp.surroundmode.[3]");
                rig.Expect("ssp.allowedmode");
                Assert.Equal(4, rig.Analog("SURROUNDMODE"));
                // The allowed mode answer names the surround entry with id 3 and makes the module
                // ask ssp.dialogcontrol. The [1, 4] answer sets DIALOGCTRL to 4 and marks it
                // available.
                rig.Processor("ssp.allowedmode.[3]");
                rig.Expect("ssp.dialogcontrol");
                rig.Processor("ssp.dialogcontrol.[1, 4]");
                Rig.Until(() => rig.Analog("DIALOGCTRL") == 4);
                Assert.Equal("DTS Neural:X", rig.Serial("ALLOWEDSURRMODE"));
                Assert.Equal(1, rig.Digital("DIALOGCTRLISAVAILABLE"));
            }
        }

        [Fact]
        public void AuroStrengthAndPreset()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                rig.Sync();
                // Strength goes out unchanged. Auro preset position 2 is "Large Room", whose id 6
                // is sent, and id 6 reported back maps to position 2.
                rig.Set("CMDAUROSTRENGTH", 9);
                rig.Set("CMDAUROPRESET", 2);
                rig.Expect("ssp.aurostrength.[9]", "ssp.auropreset.[6]");
                rig.Processor("ssp.aurostrength.[9]", "ssp.auropreset.[6]");
                Rig.Until(() => rig.Analog("AUROPRESETVALUE") == 2);
                Assert.Equal(9, rig.Analog("AUROSTRENGTHVALUE"));
            }
        }

        [Fact]
        public void ProcessingOptions()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                // DRC values 1, 2 and 3 become on, off and auto, and the drc reports map back to
                // 1, 2 and 3. Dialog control goes out as the raw value 5.
                rig.Set("CMDDRC", 1);
                rig.Set("CMDDRC", 2);
                rig.Set("CMDDRC", 3);
                rig.Set("CMDDIALOGCTRL", 5);
                foreach (string name in new[] { "CSPREAD", "DIALOGNORM", "LFEDIM" })
                {
                    rig.Press("CMD" + name + "ON");
                    rig.Press("CMD" + name + "OFF");
                }
                // Spheraudio is sent one lower (3 becomes [2]) and the [2] report reads back as 3.
                rig.Set("CMDSPHERAUDIO", 3);
                rig.Expect("ssp.drc.on", "ssp.drc.off", "ssp.drc.auto", "ssp.dialogcontrol.[5]", "ssp.cspread.on", "ssp.cspread.off",
                    "ssp.dialognorm.on", "ssp.dialognorm.off", "ssp.lfedim.on", "ssp.lfedim.off", "ssp.spheraudioeffect.[2]");
                rig.Processor("ssp.cspread.on", "ssp.dialognorm.on", "ssp.lfedim.on", "ssp.spheraudioeffect.[2]");
                Rig.Until(() => rig.Analog("SPHERAUDIO") == 3);
                Assert.Equal(1, rig.Digital("CSPREADISON"));
                Assert.Equal(1, rig.Digital("DIALOGNORMISON"));
                Assert.Equal(1, rig.Digital("LFEDIMISON"));
                rig.Processor("ssp.drc.on");
                Rig.Until(() => rig.Analog("DRCSTATUS") == 1);
                rig.Processor("ssp.drc.off");
                Rig.Until(() => rig.Analog("DRCSTATUS") == 2);
                rig.Processor("ssp.drc.auto");
                Rig.Until(() => rig.Analog("DRCSTATUS") == 3);
            }
        }

        [Fact]
        public void FrontPanelBrightness()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                rig.Press("CMDBRIGHTNESSUP");
                rig.Press("CMDBRIGHTNESSDOWN");
                rig.Expect("ssp.brightness.up", "ssp.brightness.down");
                // Rig.Handled also uses brightness reports as its end marker, so this value must
                // reach BRIGHTNESS unchanged.
                rig.Processor("ssp.brightness.[2]");
                Rig.Until(() => rig.Analog("BRIGHTNESS") == 2);
            }
        }

        [Fact]
        public void Triggers()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                // The index picks the trigger, so index 3 sends trig3.
                rig.Press("CMDTOGGLETRIGGER", 3);
                rig.Expect("ssp.trig3.toggle");
                // State and manual mode are separate reports for the same trigger. Trigger 1 must
                // stay 0, so reports reach only their own index.
                rig.Processor("ssp.trig3.on", "ssp.trig3.manual.on");
                Rig.Until(() => rig.Digital("TRIGGERSTATE", 3) == 1 && rig.Digital("TRIGGERISMANUAL", 3) == 1);
                Assert.Equal(0, rig.Digital("TRIGGERSTATE", 1));
            }
        }

        [Fact]
        public void SelectedZoneOfTheActivePreset()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                rig.Sync();
                // A mode value of 0 for zone 2 sets SPHERAUDIOISON and a value of 1 clears it.
                rig.Handled("ssp.zones.mode.[2, 0]");
                Assert.Equal(1, rig.Digital("SPHERAUDIOISON"));
                rig.Handled("ssp.zones.mode.[1, 0]");
                Assert.Equal(0, rig.Digital("SPHERAUDIOISON"));
                // Position 2 of Movie's zones is Kitchen. Its zone line in Sync gives volume -35
                // and a mute field of 1.
                rig.Set("PRESETZONESELECT", 2);
                Assert.Equal(-35, rig.Analog("CURRENTZONEVOLUME"));
                Assert.Equal(1, rig.Digital("ZONEISMUTED"));
                // Each zone command carries the selected zone's id, 2, as its first bracket value.
                // The eight presses map in order onto the mute, eq and mode lines that follow.
                rig.Set("CMDZONEVOLUME", -30);
                rig.Set("CMDZONEBASS", -2);
                rig.Set("CMDZONETREBBLE", 4);
                rig.Set("CMDZONELIPSYNC", 10);
                foreach (string name in new[] { "CMDZONEMUTE", "CMDZONEUNMUTE", "CMDZONEMUTETOGGLE", "CMDZONEEQON", "CMDZONEEQOFF", "CMDZONEEQTOGGLE", "CMDSPHERAUDIOON", "CMDSPHERAUDIOOFF" })
                    rig.Press(name);
                rig.Expect("ssp.zones.volume.[2, -30]", "ssp.zones.bass.[2, -2]", "ssp.zones.treble.[2, 4]", "ssp.zones.lipsync.[2, 10]",
                    "ssp.zones.mute.[2, 1]", "ssp.zones.mute.[2, 0]", "ssp.zones.mute.toggle.[2]", "ssp.zones.eq.[2, 1]", "ssp.zones.eq.[2, 0]",
                    "ssp.zones.eq.toggle.[2]", "ssp.zones.mode.[2, 1]", "ssp.zones.mode.[2, 0]");
                // Mute [2, 0] is the last report, so waiting for ZONEISMUTED to clear covers the
                // four value reports before it.
                rig.Processor("ssp.zones.volume.[2, -30]", "ssp.zones.bass.[2, -2]", "ssp.zones.treble.[2, 4]", "ssp.zones.lipsync.[2, 10]", "ssp.zones.mute.[2, 0]");
                Rig.Until(() => rig.Digital("ZONEISMUTED") == 0);
                Assert.Equal(-30, rig.Analog("CURRENTZONEVOLUME"));
                Assert.Equal(-2, rig.Analog("CURRENTZONEBASS"));
                Assert.Equal(4, rig.Analog("CURRENTZONETREBLE"));
                Assert.Equal(10, rig.Analog("CURRENTZONELIPSYNC"));
            }
        }

        // In preset "Party" (zones 2, 3, 4) a list position is not the zone's id nor its place in the zone list.
        [Fact]
        public void ZonesListedByTheActivePreset()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                rig.Sync();
                // This line makes Party active, so list positions 1, 2 and 3 are zones 2, 3 and 4.
                // For example, index 2 sends zone 3 and index 1 sends zone 2.
                rig.Handled("ssp.preset.[9]");
                foreach (string name in new[] { "CMDZONELISTMUTE", "CMDZONELISTUNMUTE", "CMDZONELISTEQON", "CMDZONELISTEQOFF" })
                    rig.Press(name, 2);
                rig.Set("CMDZONELISTVOL", -25, 1);
                rig.Set("CMDZONELISTBASS", 1, 2);
                rig.Set("CMDZONELISTTREBLE", -1, 2);
                rig.Set("CMDZONELISTLIPSYNC", 8, 2);
                rig.Set("CMDZONEBINAURALMODE", 1, 3);
                rig.Expect("ssp.zones.mute.[3, 1]", "ssp.zones.mute.[3, 0]", "ssp.zones.eq.[3, 1]", "ssp.zones.eq.[3, 0]", "ssp.zones.volume.[2, -25]",
                    "ssp.zones.bass.[3, 1]", "ssp.zones.treble.[3, -1]", "ssp.zones.lipsync.[3, 8]", "ssp.zones.mode.[4, 1]");
                // Answers are matched by zone id. Zone 2 lands at position 1 and zone 3 at
                // position 2, which the asserts check.
                rig.Handled("ssp.zones.mute.[2, 0]", "ssp.zones.eq.[3, 1]", "ssp.zones.volume.[2, -25]", "ssp.zones.bass.[3, 1]",
                    "ssp.zones.treble.[3, -1]", "ssp.zones.lipsync.[3, 8]");
                Assert.Equal(0, rig.Digital("ZONELISTMUTEISON", 1));
                Assert.Equal(1, rig.Digital("ZONELISTEQISON", 2));
                Assert.Equal(-25, rig.Analog("ZONELISTVOLUME", 1));
                Assert.Equal(1, rig.Analog("ZONELISTBASS", 2));
                Assert.Equal(-1, rig.Analog("ZONELISTTREBLE", 2));
                Assert.Equal(8, rig.Analog("ZONELISTLIPSYNC", 2));
            }
        }

        [Fact]
        public void StatusFeedback()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                // The message status number 5 is turned into text by the module. Processor state 1
                // also sets PROCESSORBUSY.
                rig.Processor("ssp.version.[4.6.2]", "ssp.msgstatus.[5]", "ssp.procstate.[1]", "ssp.fs.[96 kHz]", "ssp.stream.[Dolby Atmos]",
                    "ssp.format.[7.1.4]", "ssp.preset.custom.on");
                // preset.custom.on is the last line, so once it is seen the earlier reports are in
                // place.
                Rig.Until(() => rig.Digital("PRESETISMODIFIED") == 1);
                Assert.Equal("4.6.2", rig.Serial("FIRMWAREVERSION"));
                Assert.Equal("Firmware upgrade in progress", rig.Serial("MESSAGESTATUS"));
                Assert.Equal(1, rig.Analog("PROCSTATE"));
                Assert.Equal(1, rig.Digital("PROCESSORBUSY"));
                Assert.Equal("96 kHz", rig.Serial("STREAMSAMPLERATE"));
                Assert.Equal("Dolby Atmos", rig.Serial("STREAMTYPE"));
                Assert.Equal("7.1.4", rig.Serial("INPUTCHANNELCONF"));
            }
        }

        [Fact]
        public void DebugInputIsHandledAsAProcessorLine()
        {
            using (Rig rig = new Rig(Address))
            {
                ((Crestron.Logos.SplusObjects.StringInput)rig.Signal("DEBUGINPUT")).UpdateValue("ssp.vol.[-12]");
                Assert.Equal(-12, rig.Analog("VOLUMEVALUE"));
            }
        }

        [Fact]
        public void AProcessorErrorLineIsTracedAndNotProcessed()
        {
            using (Rig rig = new Rig(Address))
            {
                rig.Connect();
                // The line with an error suffix is only written to the trace with its prefix; the
                // wait is for the plain -6 line after it.
                rig.Processor("ssp.vol.[-5] error: out of range", "ssp.vol.[-6]");
                Rig.Until(() => rig.Analog("VOLUMEVALUE") == -6);
                Assert.Contains("[QualeNix-Error]: Received Error: ssp.vol.[-5] error: out of range", rig.Trace);
                // More than the 9216 bytes the buffer holds, read at most 4096 at a time: the trace gives the size that overflowed.
                rig.Handled(new string('x', 9500));
                // The required length is read from the trace; the failure message shows the
                // matched text.
                Match required = Regex.Match(rig.Trace, "Required minimum length: ([0-9]+)");
                Assert.True(int.Parse(required.Groups[1].Value) > 9216, required.Value);
            }
        }
    }
}
