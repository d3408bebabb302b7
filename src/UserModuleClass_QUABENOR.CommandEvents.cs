/*
 * Turns control-program signal events into command calls. Each push handler sends one fixed
 * command string through SENDCMD, or a zone prefix with a literal 0 or 1 through
 * SENDZONECMDWITHPARAM, or a zone prefix alone through SENDZONECMD. Each analog change handler
 * passes its signal's current ushort value with a zone prefix, and the DEBUGINPUT handler hands
 * its input to PROCESSDATA. Every handler runs the same steps in order: cast the event info, start
 * a thread context, store a source marker on it, make one call, pass any exception to
 * ObjectCatchHandler, call ObjectFinallyHandler, and return the module. The handlers keep no state
 * of their own; they read only their input signals.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;


namespace UserModule_QUABENOR
{
    public partial class UserModuleClass_QUABENOR : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Runs when the CMDZONEVOLUME analog input changes and forwards its new level under the
        /// "ssp.zones.volume." prefix. Its shape is shared by every handler below, so a change to
        /// the pattern, such as a new finally step, has to be made in each of them to keep them
        /// consistent.
        /// </summary>
        object CMDZONEVOLUME_OnChange_40(object __EventInfo__)
        {
            // The cast sits outside the try block. If the event info is not a SignalEventArgs,
            // InvalidCastException goes straight to the caller, ObjectCatchHandler never sees it,
            // and the finally block does not run because the try was never entered.
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                // The context object comes from the event arguments and is needed by every later
                // step. Nothing may use tempctx before this call, and the source marker set next
                // is written onto the object returned here.
                var tempctx = SplusThreadStartCode(args);
                // The marker is written onto the context before the command call, so the context
                // carries this value for the whole call; each handler uses its own distinct value.
                tempctx.SourceCodeLine = 1396;
                // UshortValue is read when the handler runs, so it is the level at that moment,
                // anywhere from 0 to 65535; a level of 30 is passed as 30. The prefix ends with a
                // dot, like every zone prefix in this file, and SENDZONECMDWITHPARAM combines
                // prefix and value.
                SENDZONECMDWITHPARAM(tempctx, "ssp.zones.volume.", CMDZONEVOLUME.UshortValue);
            }
            catch (Exception e)
            {
                // An exception from the context start or the command call is handed to
                // ObjectCatchHandler and is not rethrown here, so the method still goes on to the
                // finally block and returns the module.
                ObjectCatchHandler(e);
            }
            finally
            {
                // Runs after both success and a caught exception, with the same args object that
                // started the context.
                ObjectFinallyHandler(args);
            }

            // The return value is the module instance on every path that gets past the cast.
            return this;
        }

        /// <summary>
        /// Runs when DEBUGINPUT changes. Unlike the other handlers it builds no command string and
        /// goes to PROCESSDATA.
        /// </summary>
        object DEBUGINPUT_OnChange_2(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1352;
                // The input signal object itself is passed, not a value read from it, so whatever
                // PROCESSDATA reads is taken from the signal during that call.
                PROCESSDATA(tempctx, DEBUGINPUT);
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// A toggle is one fixed string; this handler reads no current power state, so the result
        /// of each push is decided outside this code.
        /// </summary>
        object CMDPOWERTOGGLE_OnPush_3(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1355;
                SENDCMD(tempctx, "ssp.power.toggle");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Power on and power off are separate fixed strings. A push sends its string without
        /// checking the current state, so pressing on twice sends the on string twice.
        /// </summary>
        object CMDPOWERON_OnPush_4(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1356;
                SENDCMD(tempctx, "ssp.power.on");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Pairs with the power-on handler; both run the same steps and differ only in the string
        /// and the source marker.
        /// </summary>
        object CMDPOWEROFF_OnPush_5(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1357;
                SENDCMD(tempctx, "ssp.power.off");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Sends a single parameterless reset string; nothing in the handler confirms or waits for
        /// a result before returning.
        /// </summary>
        object CMDRESET_OnPush_6(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1358;
                SENDCMD(tempctx, "ssp.reset");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Mute has three handlers: this one for on, one for off, and CMDMUTETOGGLE for toggle. All
        /// three send fixed strings and keep no mute state here.
        /// </summary>
        object CMDMUTE_OnPush_7(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1359;
                SENDCMD(tempctx, "ssp.mute.on");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The off string of the mute pair; no feedback is read back in this handler.
        /// </summary>
        object CMDUNMUTE_OnPush_8(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1360;
                SENDCMD(tempctx, "ssp.mute.off");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The dim feature follows the same on, off and toggle pattern as mute, with the toggle
        /// handler near the end of the file.
        /// </summary>
        object CMDDIMON_OnPush_9(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1361;
                SENDCMD(tempctx, "ssp.dim.on");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Sends the dim off string; pushing it when dim is already off still sends it, because the
        /// handler does not check state.
        /// </summary>
        object CMDDIMOFF_OnPush_10(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1362;
                SENDCMD(tempctx, "ssp.dim.off");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Cinema EQ also has on, off and toggle handlers, each sending one fixed string.
        /// </summary>
        object CMDCINEMAEQON_OnPush_11(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1363;
                SENDCMD(tempctx, "ssp.cinemaeq.on");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The off string of the cinema EQ pair; it differs from the on handler only in its final
        /// segment.
        /// </summary>
        object CMDCINEMAEQOFF_OnPush_12(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1364;
                SENDCMD(tempctx, "ssp.cinemaeq.off");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Loudness follows the same three-handler pattern, with its toggle handler near the end of
        /// the file.
        /// </summary>
        object CMDLOUDNESSON_OnPush_13(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1365;
                SENDCMD(tempctx, "ssp.loudness.on");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The off string of the loudness pair.
        /// </summary>
        object CMDLOUDNESSOFF_OnPush_14(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1366;
                SENDCMD(tempctx, "ssp.loudness.off");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Each push sends exactly one up string; the handler does not repeat while the input stays
        /// high, so each push is one step.
        /// </summary>
        object CMDBASSUP_OnPush_15(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1367;
                SENDCMD(tempctx, "ssp.bass.up");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The down half of the bass pair, built the same way as the up half.
        /// </summary>
        object CMDBASSDOWN_OnPush_16(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1368;
                SENDCMD(tempctx, "ssp.bass.down");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The treble strings use the "ssp.treb." prefix, which differs from the
        /// "ssp.zones.treble." prefix used by the zone treble handler, so the two cannot share one
        /// prefix constant.
        /// </summary>
        object CMDTREBLEUP_OnPush_17(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1369;
                SENDCMD(tempctx, "ssp.treb.up");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The down half of the treble pair.
        /// </summary>
        object CMDTREBLEDOWN_OnPush_18(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1370;
                SENDCMD(tempctx, "ssp.treb.down");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends the "ssp.c_en.up" string; the center pair differs only in its final segment.
        /// </summary>
        object CMDCENTERUP_OnPush_19(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1371;
                SENDCMD(tempctx, "ssp.c_en.up");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The down half of the center pair.
        /// </summary>
        object CMDCENTERDOWN_OnPush_20(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1372;
                SENDCMD(tempctx, "ssp.c_en.down");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends the "ssp.s_en.up" string; the surround pair works like the center pair.
        /// </summary>
        object CMDSURROUNDUP_OnPush_21(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1373;
                SENDCMD(tempctx, "ssp.s_en.up");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// The down half of the surround pair.
        /// </summary>
        object CMDSURROUNDDOWN_OnPush_22(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1374;
                SENDCMD(tempctx, "ssp.s_en.down");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends the "ssp.sub_en.up" string, one step for each push.
        /// </summary>
        object CMDSUBUP_OnPush_23(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1375;
                SENDCMD(tempctx, "ssp.sub_en.up");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// The down half of the sub pair.
        /// </summary>
        object CMDSUBDOWN_OnPush_24(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1376;
                SENDCMD(tempctx, "ssp.sub_en.down");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Global lip sync moves one step for each push, while the zone lip sync handler sends an
        /// absolute analog value; the two paths are independent here.
        /// </summary>
        object CMDLIPSYNCUP_OnPush_25(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1377;
                SENDCMD(tempctx, "ssp.lipsync.up");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The down half of the global lip sync pair.
        /// </summary>
        object CMDLIPSYNCDOWN_OnPush_26(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1378;
                SENDCMD(tempctx, "ssp.lipsync.down");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Global volume moves in single steps, while zone volume sends an absolute level through
        /// the analog handler at the top of the file.
        /// </summary>
        object CMDVOLUMEUP_OnPush_27(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1379;
                SENDCMD(tempctx, "ssp.vol.up");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// The down half of the global volume pair.
        /// </summary>
        object CMDVOLUMEDOWN_OnPush_28(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1380;
                SENDCMD(tempctx, "ssp.vol.down");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Dialog normalization has on and off handlers only; no toggle handler sends it from this
        /// file.
        /// </summary>
        object CMDDIALOGNORMON_OnPush_29(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1382;
                SENDCMD(tempctx, "ssp.dialognorm.on");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The off string of the dialog normalization pair.
        /// </summary>
        object CMDDIALOGNORMOFF_OnPush_30(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1383;
                SENDCMD(tempctx, "ssp.dialognorm.off");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The LFE dim feature has on and off handlers and no toggle.
        /// </summary>
        object CMDLFEDIMON_OnPush_31(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1384;
                SENDCMD(tempctx, "ssp.lfedim.on");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The off string of the LFE dim pair.
        /// </summary>
        object CMDLFEDIMOFF_OnPush_32(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1385;
                SENDCMD(tempctx, "ssp.lfedim.off");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Zone mute on passes the literal 1 as its parameter, while unmute below passes 0 with the
        /// same prefix, so the prefix string must stay identical in both handlers.
        /// </summary>
        object CMDZONEMUTE_OnPush_33(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1387;
                SENDZONECMDWITHPARAM(tempctx, "ssp.zones.mute.", 1);
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Passes 0 with the same "ssp.zones.mute." prefix as the mute handler above.
        /// </summary>
        object CMDZONEUNMUTE_OnPush_34(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1388;
                SENDZONECMDWITHPARAM(tempctx, "ssp.zones.mute.", 0);
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Zone EQ uses the same 1/0 convention as zone mute: 1 for on here and 0 for off in the
        /// next handler.
        /// </summary>
        object CMDZONEEQON_OnPush_35(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1389;
                SENDZONECMDWITHPARAM(tempctx, "ssp.zones.eq.", 1);
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Passes 0 with the "ssp.zones.eq." prefix to turn zone EQ off.
        /// </summary>
        object CMDZONEEQOFF_OnPush_36(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1390;
                SENDZONECMDWITHPARAM(tempctx, "ssp.zones.eq.", 0);
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The toggle goes through SENDZONECMD with no parameter, and its prefix carries its own
        /// "toggle." segment instead of reusing "ssp.zones.eq." with a value.
        /// </summary>
        object CMDZONEEQTOGGLE_OnPush_37(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1391;
                SENDZONECMD(tempctx, "ssp.zones.eq.toggle.");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The input name and the command prefix differ: this handler sends 1 under
        /// "ssp.zones.mode.", and the next handler sends 0 under the same prefix.
        /// </summary>
        object CMDSPHERAUDIOON_OnPush_38(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1393;
                SENDZONECMDWITHPARAM(tempctx, "ssp.zones.mode.", 1);
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Passes 0 under "ssp.zones.mode.", the counterpart of the handler above.
        /// </summary>
        object CMDSPHERAUDIOOFF_OnPush_39(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1394;
                SENDZONECMDWITHPARAM(tempctx, "ssp.zones.mode.", 0);
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Passes the analog value unchanged; for example, a CMDZONEBASS level of 12 goes to
        /// SENDZONECMDWITHPARAM as 12, with no scaling or range check in this handler.
        /// </summary>
        object CMDZONEBASS_OnChange_41(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1397;
                SENDZONECMDWITHPARAM(tempctx, "ssp.zones.bass.", CMDZONEBASS.UshortValue);
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The input keeps its double-b spelling, but the prefix it sends is "ssp.zones.treble.";
        /// renaming the input would not change the command string.
        /// </summary>
        object CMDZONETREBBLE_OnChange_42(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1398;
                SENDZONECMDWITHPARAM(tempctx, "ssp.zones.treble.", CMDZONETREBBLE.UshortValue);
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The zone lip sync value is forwarded as read, from 0 to 65535, and any limit on that
        /// range is applied outside this handler.
        /// </summary>
        object CMDZONELIPSYNC_OnChange_43(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1399;
                SENDZONECMDWITHPARAM(tempctx, "ssp.zones.lipsync.", CMDZONELIPSYNC.UshortValue);
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The zone mute toggle uses its own "toggle." prefix through SENDZONECMD, separate from
        /// the 1/0 on and off handlers above.
        /// </summary>
        object CMDZONEMUTETOGGLE_OnPush_44(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1400;
                SENDZONECMD(tempctx, "ssp.zones.mute.toggle.");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// The third mute handler; with on and off above, it makes one fixed-string push for each
        /// mute action.
        /// </summary>
        object CMDMUTETOGGLE_OnPush_45(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1403;
                SENDCMD(tempctx, "ssp.mute.toggle");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Completes the dim on, off and toggle set with a fixed string and no state read.
        /// </summary>
        object CMDDIMTOGGLE_OnPush_46(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1404;
                SENDCMD(tempctx, "ssp.dim.toggle");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Completes the loudness set in the same way as the dim and mute toggles.
        /// </summary>
        object CMDLOUDNESSTOGGLE_OnPush_47(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1405;
                SENDCMD(tempctx, "ssp.loudness.toggle");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

        /// <summary>
        /// Completes the cinema EQ set; like every handler here, it returns the module after the
        /// finally block whether or not the command call threw.
        /// </summary>
        object CMDCINEMAEQTOGGLE_OnPush_48(object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                var tempctx = SplusThreadStartCode(args);
                tempctx.SourceCodeLine = 1406;
                SENDCMD(tempctx, "ssp.cinemaeq.toggle");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }

            return this;
        }

    }
}
