/*
 * Turns panel signal changes into text commands for a device and parses what comes back over a TCP
 * client socket. Each push or change handler builds a command from a fixed "ssp." prefix and, for
 * most handlers, a value read from the signal or from a list entry. It then hands that command to
 * SENDCMD, SENDCMDWITHPARAM or SENDZONELISTCMD. The socket handlers keep the CONNECTED, MODULEBUSY
 * and MODULESYNC flags and collect incoming bytes in INPUTBUFFER. The receive handler splits that
 * buffer into line-feed-terminated lines and sends each line to ERROR or PROCESSDATA, with the
 * BUSY flag ensuring only one invocation parses at a time. FunctionMain waits for initialization,
 * then fills the 23-entry AVIDLIST table.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_QUABENOR
{
    public partial class UserModuleClass_QUABENOR : SplusObject
    {
        /// <summary>
        /// Fires when any element of the CMDTOGGLETRIGGER array is pushed, so one handler serves
        /// every trigger. The element's index is formatted into the command, so pushing element 3
        /// sends "ssp.trig3.toggle".
        /// </summary>
        object CMDTOGGLETRIGGER_OnPush_49 ( Object __EventInfo__ ) 
            { 
            // Every handler in this class receives its event data as a plain object and casts it
            // to the signal or socket argument type before use.
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(args);
                ushort I = 0;
                CrestronString SENDSTR;
                // A 40-character ASCII buffer for the toggle command; it is built fresh on each
                // push, so nothing carries over between presses.
                SENDSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 40, this );
                
                
                __context__.SourceCodeLine = 1412;
                // GetLastModifiedArrayIndex reports which element of the input array fired, so the
                // same index can be reused to address the matching zone or trigger.
                I = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
                __context__.SourceCodeLine = 1413;
                // The index is cast to short for the {0:d} format, so index 12 produces
                // "ssp.trig12.toggle".
                MakeString ( SENDSTR , "ssp.trig{0:d}.toggle", (short)( I )) ; 
                __context__.SourceCodeLine = 1414;
                SENDCMD (  __context__ , SENDSTR) ; 
                
            }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        
    /// <summary>
    /// Zone mute and unmute share the "ssp.zones.mute." prefix and differ only in the final
    /// argument: 1 here and 0 in the unmute handler. SENDZONELISTCMD combines the prefix, the zone
    /// index and that value.
    /// </summary>
    object CMDZONELISTMUTE_OnPush_50 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs args = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 1421;
            I = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 1422;
            SENDZONELISTCMD (  __context__ , "ssp.zones.mute.", (ushort)( I ), (ushort)( 1 )) ; 
            
        }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( args ); }
        return this;
        
    }
    
/// <summary>
/// Counterpart of the mute handler, passing 0 as the value for the same zone index.
/// </summary>
object CMDZONELISTUNMUTE_OnPush_51 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 1427;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
        __context__.SourceCodeLine = 1428;
        SENDZONELISTCMD (  __context__ , "ssp.zones.mute.", (ushort)( I ), (ushort)( 0 )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

/// <summary>
/// EQ on and EQ off follow the same pattern as mute and unmute, with the value 1 here and 0 in the
/// handler below.
/// </summary>
object CMDZONELISTEQON_OnPush_52 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 1433;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
        __context__.SourceCodeLine = 1434;
        SENDZONELISTCMD (  __context__ , "ssp.zones.eq.", (ushort)( I ), (ushort)( 1 )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

/// <summary>
/// Sends the EQ-off value 0 for the zone whose push fired the event.
/// </summary>
object CMDZONELISTEQOFF_OnPush_53 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 1439;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
        __context__.SourceCodeLine = 1440;
        SENDZONELISTCMD (  __context__ , "ssp.zones.eq.", (ushort)( I ), (ushort)( 0 )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

/// <summary>
/// Analog handler for per-zone volume. The value sent is read from the same array element that
/// changed, so the zone index and its level always come from one element.
/// </summary>
object CMDZONELISTVOL_OnChange_54 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 1445;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
        __context__.SourceCodeLine = 1446;
        // Example: if CMDZONELISTVOL[4] changes to 30, SENDZONELISTCMD gets "ssp.zones.volume.", 4
        // and 30. The level is passed on as it stands, with no scaling or range check.
        SENDZONELISTCMD (  __context__ , "ssp.zones.volume.", (ushort)( I ), (ushort)( CMDZONELISTVOL[ I ] .UshortValue )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

/// <summary>
/// Per-zone bass level, sent with the same index-and-value pattern as volume.
/// </summary>
object CMDZONELISTBASS_OnChange_55 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 1451;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
        __context__.SourceCodeLine = 1452;
        SENDZONELISTCMD (  __context__ , "ssp.zones.bass.", (ushort)( I ), (ushort)( CMDZONELISTBASS[ I ] .UshortValue )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

/// <summary>
/// Per-zone treble level, sent with the same index-and-value pattern as volume.
/// </summary>
object CMDZONELISTTREBLE_OnChange_56 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 1457;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
        __context__.SourceCodeLine = 1458;
        SENDZONELISTCMD (  __context__ , "ssp.zones.treble.", (ushort)( I ), (ushort)( CMDZONELISTTREBLE[ I ] .UshortValue )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

/// <summary>
/// Per-zone lip-sync value, passed through without change like the other zone analogs.
/// </summary>
object CMDZONELISTLIPSYNC_OnChange_57 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 1463;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
        __context__.SourceCodeLine = 1464;
        SENDZONELISTCMD (  __context__ , "ssp.zones.lipsync.", (ushort)( I ), (ushort)( CMDZONELISTLIPSYNC[ I ] .UshortValue )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

/// <summary>
/// Per-zone mode value, sent under the "ssp.zones.mode." prefix with the changed element's raw
/// value.
/// </summary>
object CMDZONEBINAURALMODE_OnChange_58 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 1469;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
        __context__.SourceCodeLine = 1470;
        SENDZONELISTCMD (  __context__ , "ssp.zones.mode.", (ushort)( I ), (ushort)( CMDZONEBINAURALMODE[ I ] .UshortValue )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

/// <summary>
/// Master volume is a single analog, not an array, so no index lookup is needed and the raw value
/// goes out with the "ssp.vol." prefix.
/// </summary>
object CMDVOLUME_OnChange_59 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        
        __context__.SourceCodeLine = 1474;
        SENDCMDWITHPARAM (  __context__ , "ssp.vol.", (ushort)( CMDVOLUME .UshortValue )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object CMDSURROUNDMODE_OnChange_60 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        
        __context__.SourceCodeLine = 1475;
        // The input is shifted down by one before sending, so a panel value of 1 sends 0 and 3
        // sends 2. An input of 0 gives -1, which the ushort cast turns into 65535.
        SENDCMDWITHPARAM (  __context__ , "ssp.surroundmode.", (ushort)( (CMDSURROUNDMODE .UshortValue - 1) )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object CMDINPUTSELECT_OnChange_61 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        
        __context__.SourceCodeLine = 1476;
        // The analog value is a position in INPUTLIST, and what is sent is that entry's SID, not
        // the position itself. Example: value 2 sends INPUTLIST[2].SID.
        SENDCMDWITHPARAM (  __context__ , "ssp.input.", (ushort)( INPUTLIST[ CMDINPUTSELECT .UshortValue ].SID )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object CMDAUROSTRENGTH_OnChange_62 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        
        __context__.SourceCodeLine = 1477;
        SENDCMDWITHPARAM (  __context__ , "ssp.aurostrength.", (ushort)( CMDAUROSTRENGTH .UshortValue )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object CMDPRESETSELECT_OnChange_63 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        
        __context__.SourceCodeLine = 1480;
        // While MODULEBUSY is high, which the connect handler sets, preset changes are dropped,
        // not queued; a value chosen during that time is never sent.
        if ( Functions.TestForTrue  ( ( Functions.Not( MODULEBUSY  .Value ))  ) ) 
            { 
            __context__.SourceCodeLine = 1481;
            // Like input select, the analog picks an entry in PRESETLIST and the entry's SID is
            // what reaches the device.
            SENDCMDWITHPARAM (  __context__ , "ssp.preset.", (ushort)( PRESETLIST[ CMDPRESETSELECT .UshortValue ].SID )) ; 
            }
        
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object CMDAUROPRESET_OnChange_64 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        
        __context__.SourceCodeLine = 1486;
        // A value of 0 sends nothing, so AUROPRESETLIST[0] is never used as a command target;
        // values 1 and up send the SID of that entry.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CMDAUROPRESET .UshortValue > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1487;
            SENDCMDWITHPARAM (  __context__ , "ssp.auropreset.", (ushort)( AUROPRESETLIST[ CMDAUROPRESET .UshortValue ].SID )) ; 
            }
        
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object PRESETZONESELECT_OnChange_65 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        ushort ZONEID = 0;
        
        
        __context__.SourceCodeLine = 1494;
        // The selection is stored in the shared PRESETZONESEL field before the lookup, because the
        // next step indexes SZONES with that field, not with the local signal.
        PRESETZONESEL = (ushort) ( PRESETZONESELECT  .UshortValue ) ; 
        __context__.SourceCodeLine = 1495;
        // Takes the zone ID from the active preset's SZONES at the selected slot. The ID is then
        // turned into a zone index by GETZONEINDEXFROMZONEID, and UPDATEZONEDATA refreshes that
        // zone.
        ZONEID = (ushort) ( PRESETLIST[ ACTIVEPRESET .Value ].SZONES[ PRESETZONESEL ] ) ; 
        __context__.SourceCodeLine = 1496;
        UPDATEZONEDATA (  __context__ , (ushort)( GETZONEINDEXFROMZONEID( __context__ , (ushort)( ZONEID ) ) )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object CMDCSPREADON_OnPush_66 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        
        __context__.SourceCodeLine = 1500;
        // Fixed commands with no parameter: each of these push handlers sends one constant string.
        SENDCMD (  __context__ , "ssp.cspread.on") ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object CMDCSPREADOFF_OnPush_67 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        
        __context__.SourceCodeLine = 1501;
        // Sends the constant "ssp.cspread.off" on every push, with no parameter.
        SENDCMD (  __context__ , "ssp.cspread.off") ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object CMDBRIGHTNESSUP_OnPush_68 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        
        __context__.SourceCodeLine = 1502;
        // Brightness up and down send constant step commands, so each push moves the level by
        // whatever step the device applies.
        SENDCMD (  __context__ , "ssp.brightness.up") ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object CMDBRIGHTNESSDOWN_OnPush_69 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        
        __context__.SourceCodeLine = 1503;
        // Sends the constant "ssp.brightness.down" on every push, with no parameter.
        SENDCMD (  __context__ , "ssp.brightness.down") ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object CMDDRC_OnChange_70 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        ushort X = 0;
        
        
        __context__.SourceCodeLine = 1506;
        // Maps the analog to a DRC mode: 1 sends on, 2 sends off, 3 sends auto. Any other value, 0
        // included, sends nothing.
        X = (ushort) ( CMDDRC  .UshortValue ) ; 
        __context__.SourceCodeLine = 1508;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( X == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1508;
            SENDCMD (  __context__ , "ssp.drc.on") ; 
            }
            
        else 
            { 
            __context__.SourceCodeLine = 1509;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( X == 2 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1509;
                SENDCMD (  __context__ , "ssp.drc.off") ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1510;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( X == 3 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1510;
                    SENDCMD (  __context__ , "ssp.drc.auto") ; 
                    }
                
                }
            
            }
        
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object CMDDIALOGCTRL_OnChange_71 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        
        __context__.SourceCodeLine = 1513;
        // Dialog control level, sent unchanged after the "ssp.dialogcontrol." prefix.
        SENDCMDWITHPARAM (  __context__ , "ssp.dialogcontrol.", (ushort)( CMDDIALOGCTRL .UshortValue )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object CMDSPHERAUDIO_OnChange_72 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        
        __context__.SourceCodeLine = 1514;
        // Like surround mode, the value is shifted down by one, so 1 sends 0; 0 becomes 65535
        // after the ushort cast.
        SENDCMDWITHPARAM (  __context__ , "ssp.spheraudioeffect.", (ushort)( (CMDSPHERAUDIO .UshortValue - 1) )) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( args ); }
    return this;
    
}

object CLIENT_OnSocketConnect_73 ( Object __Info__ ) 
    { 
    SocketEventInfo __info__ = (SocketEventInfo)__Info__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__info__);
        
        
        __context__.SourceCodeLine = 1518;
        // On connect, CONNECTED and MODULEBUSY go high and MODULESYNC is set. While MODULEBUSY
        // stays high, CMDPRESETSELECT changes are ignored.
        CONNECTED  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 1518;
        MODULEBUSY  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 1518;
        MODULESYNC = (ushort) ( 1 ) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __info__ ); }
    return this;
    
}

object CLIENT_OnSocketDisconnect_74 ( Object __Info__ ) 
    { 
    SocketEventInfo __info__ = (SocketEventInfo)__Info__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__info__);
        
        
        __context__.SourceCodeLine = 1519;
        // Disconnect clears only CONNECTED. MODULEBUSY and MODULESYNC keep whatever values they
        // had.
        CONNECTED  .Value = (ushort) ( 0 ) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __info__ ); }
    return this;
    
}

object CLIENT_OnSocketReceive_75 ( Object __Info__ ) 
    { 
    SocketEventInfo __info__ = (SocketEventInfo)__Info__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__info__);
        CrestronString SLINE;
        // Holds one line pulled from INPUTBUFFER, at most 256 characters, before it is checked for
        // an error and routed.
        SLINE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 1524;
        // Caps the buffered text at 9216 characters. Example: 9000 buffered plus 300 arriving is
        // 9300, so the old 9000 are logged as dropped and only the new 300 are kept.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( INPUTBUFFER ) + Functions.Length( CLIENT .SocketRxBuf ) > 9216 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1526;
            ERROR (  __context__ , "Clearing buffer to avoid overflow. Required minimum length:", Functions.ItoA( (int)( Functions.Length( INPUTBUFFER ) + Functions.Length( CLIENT .SocketRxBuf ) ) )) ; 
            __context__.SourceCodeLine = 1527;
            Functions.ClearBuffer ( INPUTBUFFER ) ; 
            __context__.SourceCodeLine = 1528;
            // After an overflow, any partial line from before is lost, so the first line parsed
            // from the new chunk may be a fragment.
            INPUTBUFFER  .UpdateValue ( CLIENT  .SocketRxBuf  ) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 1531;
            // In the normal case new bytes are appended, so a line split across two receive events
            // is joined before it is parsed.
            INPUTBUFFER  .UpdateValue ( INPUTBUFFER + CLIENT .SocketRxBuf  ) ; 
            }
        
        __context__.SourceCodeLine = 1533;
        // The socket buffer is cleared after copying, so the same bytes are not appended again on
        // the next receive event.
        Functions.ClearBuffer ( CLIENT .SocketRxBuf ) ; 
        __context__.SourceCodeLine = 1534;
        // If another invocation is already in the loop below, this one only appends its data and
        // returns. The running loop checks INPUTBUFFER again on each pass, so it also parses the
        // new lines. The return is inside the try, so the finally handler still runs.
        if ( Functions.TestForTrue  ( ( BUSY)  ) ) 
            {
            __context__.SourceCodeLine = 1536;
            return this;
            }
        
        __context__.SourceCodeLine = 1539;
        BUSY = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 1540;
        // Runs while a line feed remains in the buffer. Text after the last line feed stays in
        // INPUTBUFFER until more data completes it.
        while ( Functions.TestForTrue  ( ( Functions.Find( "\x0A", INPUTBUFFER ))  ) ) 
            { 
            __context__.SourceCodeLine = 1542;
            Functions.ClearBuffer ( SLINE ) ; 
            __context__.SourceCodeLine = 1543;
            // Remove takes everything up to and including the first line feed out of INPUTBUFFER.
            // Example: "a\nb\nc" yields "a\n" and then "b\n", leaving "c".
            SLINE  .UpdateValue ( Functions.Remove ( "\x0A" , INPUTBUFFER )  ) ; 
            __context__.SourceCodeLine = 1544;
            // Any line that contains "error", in any letter case, goes to ERROR and is not passed
            // to PROCESSDATA, even if it also carries status data.
            if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "error" , SLINE ))  ) ) 
                { 
                __context__.SourceCodeLine = 1545;
                ERROR (  __context__ , "Received Error:", SLINE) ; 
                }
                
            else 
                { 
                __context__.SourceCodeLine = 1547;
                PROCESSDATA (  __context__ , SLINE) ; 
                }
            
            __context__.SourceCodeLine = 1540;
            } 
        
        __context__.SourceCodeLine = 1549;
        // Clears the parse guard once no complete line is left, so the next receive event can
        // parse again.
        BUSY = (ushort) ( 0 ) ; 
        
    }
        
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __info__ ); }
    return this;
    
}

/// <summary>
/// Startup entry point. It must not touch the structure arrays until WaitForInitializationComplete
/// returns, so the table fill comes after that call.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 1558;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 1560;
        // Fills AVIDLIST so each entry's ID equals its array index, from 0 with "NONE" through 22.
        // A name can be found directly by ID, for example AVIDLIST[9].IDNAME is "COAX1".
        AVIDLIST [ 0] . ID = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 1560;
        AVIDLIST [ 0] . IDNAME  .UpdateValue ( "NONE"  ) ; 
        __context__.SourceCodeLine = 1561;
        AVIDLIST [ 1] . ID = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 1561;
        AVIDLIST [ 1] . IDNAME  .UpdateValue ( "HDMI1"  ) ; 
        __context__.SourceCodeLine = 1562;
        AVIDLIST [ 2] . ID = (ushort) ( 2 ) ; 
        __context__.SourceCodeLine = 1562;
        AVIDLIST [ 2] . IDNAME  .UpdateValue ( "HDMI2"  ) ; 
        __context__.SourceCodeLine = 1563;
        AVIDLIST [ 3] . ID = (ushort) ( 3 ) ; 
        __context__.SourceCodeLine = 1563;
        AVIDLIST [ 3] . IDNAME  .UpdateValue ( "HDMI3"  ) ; 
        __context__.SourceCodeLine = 1564;
        AVIDLIST [ 4] . ID = (ushort) ( 4 ) ; 
        __context__.SourceCodeLine = 1564;
        AVIDLIST [ 4] . IDNAME  .UpdateValue ( "HDMI4"  ) ; 
        __context__.SourceCodeLine = 1565;
        AVIDLIST [ 5] . ID = (ushort) ( 5 ) ; 
        __context__.SourceCodeLine = 1565;
        AVIDLIST [ 5] . IDNAME  .UpdateValue ( "HDMI5"  ) ; 
        __context__.SourceCodeLine = 1566;
        AVIDLIST [ 6] . ID = (ushort) ( 6 ) ; 
        __context__.SourceCodeLine = 1566;
        AVIDLIST [ 6] . IDNAME  .UpdateValue ( "HDMI6"  ) ; 
        __context__.SourceCodeLine = 1567;
        AVIDLIST [ 7] . ID = (ushort) ( 7 ) ; 
        __context__.SourceCodeLine = 1567;
        AVIDLIST [ 7] . IDNAME  .UpdateValue ( "HDMI7"  ) ; 
        __context__.SourceCodeLine = 1568;
        AVIDLIST [ 8] . ID = (ushort) ( 8 ) ; 
        __context__.SourceCodeLine = 1568;
        AVIDLIST [ 8] . IDNAME  .UpdateValue ( "HDMI8"  ) ; 
        __context__.SourceCodeLine = 1569;
        AVIDLIST [ 9] . ID = (ushort) ( 9 ) ; 
        __context__.SourceCodeLine = 1569;
        AVIDLIST [ 9] . IDNAME  .UpdateValue ( "COAX1"  ) ; 
        __context__.SourceCodeLine = 1570;
        AVIDLIST [ 10] . ID = (ushort) ( 10 ) ; 
        __context__.SourceCodeLine = 1570;
        AVIDLIST [ 10] . IDNAME  .UpdateValue ( "COAX2"  ) ; 
        __context__.SourceCodeLine = 1571;
        AVIDLIST [ 11] . ID = (ushort) ( 11 ) ; 
        __context__.SourceCodeLine = 1571;
        AVIDLIST [ 11] . IDNAME  .UpdateValue ( "COAX3"  ) ; 
        __context__.SourceCodeLine = 1572;
        AVIDLIST [ 12] . ID = (ushort) ( 12 ) ; 
        __context__.SourceCodeLine = 1572;
        AVIDLIST [ 12] . IDNAME  .UpdateValue ( "COAX_INT"  ) ; 
        __context__.SourceCodeLine = 1573;
        AVIDLIST [ 13] . ID = (ushort) ( 13 ) ; 
        __context__.SourceCodeLine = 1573;
        AVIDLIST [ 13] . IDNAME  .UpdateValue ( "OPTICAL1"  ) ; 
        __context__.SourceCodeLine = 1574;
        AVIDLIST [ 14] . ID = (ushort) ( 14 ) ; 
        __context__.SourceCodeLine = 1574;
        AVIDLIST [ 14] . IDNAME  .UpdateValue ( "OPTICAL2"  ) ; 
        __context__.SourceCodeLine = 1575;
        AVIDLIST [ 15] . ID = (ushort) ( 15 ) ; 
        __context__.SourceCodeLine = 1575;
        AVIDLIST [ 15] . IDNAME  .UpdateValue ( "OPTICAL3"  ) ; 
        __context__.SourceCodeLine = 1576;
        AVIDLIST [ 16] . ID = (ushort) ( 16 ) ; 
        __context__.SourceCodeLine = 1576;
        AVIDLIST [ 16] . IDNAME  .UpdateValue ( "16CH_AES"  ) ; 
        __context__.SourceCodeLine = 1577;
        AVIDLIST [ 17] . ID = (ushort) ( 17 ) ; 
        __context__.SourceCodeLine = 1577;
        AVIDLIST [ 17] . IDNAME  .UpdateValue ( "SPDIF_INT"  ) ; 
        __context__.SourceCodeLine = 1578;
        AVIDLIST [ 18] . ID = (ushort) ( 18 ) ; 
        __context__.SourceCodeLine = 1578;
        AVIDLIST [ 18] . IDNAME  .UpdateValue ( "STEREO1_RCA"  ) ; 
        __context__.SourceCodeLine = 1579;
        AVIDLIST [ 19] . ID = (ushort) ( 19 ) ; 
        __context__.SourceCodeLine = 1579;
        AVIDLIST [ 19] . IDNAME  .UpdateValue ( "STEREO2_RCA"  ) ; 
        __context__.SourceCodeLine = 1580;
        AVIDLIST [ 20] . ID = (ushort) ( 20 ) ; 
        __context__.SourceCodeLine = 1580;
        AVIDLIST [ 20] . IDNAME  .UpdateValue ( "STEREO3_RCA"  ) ; 
        __context__.SourceCodeLine = 1581;
        AVIDLIST [ 21] . ID = (ushort) ( 21 ) ; 
        __context__.SourceCodeLine = 1581;
        AVIDLIST [ 21] . IDNAME  .UpdateValue ( "STEREO4_RCA"  ) ; 
        __context__.SourceCodeLine = 1582;
        AVIDLIST [ 22] . ID = (ushort) ( 22 ) ; 
        __context__.SourceCodeLine = 1582;
        AVIDLIST [ 22] . IDNAME  .UpdateValue ( "STEREO_7PLUS1_RCA"  ) ; 
        
    }
        
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    // Returns the object passed in, as the FunctionMain override requires.
    return __obj__;
    }
    
}

}
