/*
 * Parses one reply line from a networked surround sound device and turns it into module outputs,
 * and opens or closes the client socket that carries those replies. PROCESSDATA extracts the value
 * part once with GETVALUE, then walks one if/else chain of case-sensitive substring tests on the
 * whole line, so only the first key found is acted on. Because of that, a key must be tested
 * before any shorter key it contains. List replies come as start, list and end keys: start clears
 * a list, each list line goes to a parsing helper, and end either asks the device for a follow-up
 * value or schedules a deferred step. Two timed waits do work later on their own contexts: one
 * drops MODULEBUSY, the other starts a further initialisation stage. Pushing the enable input
 * connects the client on TCP port 23, releasing it disconnects, and a nonzero socket status is
 * reported through ERROR.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_QUABENOR
{
    public partial class UserModuleClass_QUABENOR : SplusObject
    {
        /// <summary>
        /// Dispatches one complete reply held in TOPROCESS. Functions.Find returns the 1-based
        /// position of a substring, or 0 when it is absent, and TestForTrue treats any nonzero
        /// value as true, so a key matches anywhere in the line, not only at its start. The order
        /// of the tests is therefore the dispatch priority. A line that matches no key leaves every
        /// output unchanged. Most branches read the value from DATAVALUE. The list branches, the
        /// trigger branches and the dialog control branch read TOPROCESS itself, because they need
        /// the key or more than one number from it.
        /// </summary>
        private void PROCESSDATA (  SplusExecutionContext __context__, CrestronString TOPROCESS ) 
            { 
            // Scratch number reused by several branches with a different meaning in each: message
            // status code, position in the input list, trigger array index, or the first number of
            // a dialog control reply. It starts at 0 on every call, so nothing carries over from
            // an earlier reply.
            ushort DATANUMBER = 0;
            
            // Holds the value part of the current reply. The dialog control branch later reuses it
            // to receive the text cut from TOPROCESS.
            CrestronString DATAVALUE;
            // A new 100-character ASCII string is created on every call, so the value of one reply
            // can never leak into the next.
            DATAVALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
            
            __context__.SourceCodeLine = 1068;
            // The value is extracted once, before any key is tested, because most branches below
            // read DATAVALUE rather than parsing TOPROCESS again.
            DATAVALUE .UpdateValue ( GETVALUE (  __context__ , TOPROCESS)  ) ; 
            __context__.SourceCodeLine = 1070;
            // Power state reply. It is tested first, so a line containing "ssp.power" is never
            // examined for any other key.
            if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.power" , TOPROCESS ))  ) ) 
                {
                __context__.SourceCodeLine = 1072;
                // FindNoCase returns the position of "on" in the value, ignoring case, and the
                // output takes that number. For example, a value of "On" gives position 1 and
                // drives the output high, while "off" gives 0 because it does not contain "on".
                // The same on/off rule is used by every other flag branch below.
                POWERISON  .Value = (ushort) ( Functions.FindNoCase( "on" , DATAVALUE ) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1074;
                // Firmware version reply. The value text is copied as it stands, with no parsing.
                if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.version" , TOPROCESS ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1076;
                    FIRMWAREVERSION  .UpdateValue ( DATAVALUE  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1078;
                    // Message status reply. The value is read as a number and mapped to a fixed
                    // description.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.msgstatus" , TOPROCESS ))  ) ) 
                        {
                        __context__.SourceCodeLine = 1080;
                        // DATANUMBER holds the status code for the switch. A negative result is
                        // wrapped by the ushort cast, so it lands in the default case.
                        DATANUMBER = (ushort) ( GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) ; 
                        __context__.SourceCodeLine = 1081;
                        // Codes 1 to 5 each select one description. For example, 5 gives "Firmware
                        // upgrade in progress".
                        switch ( DATANUMBER )
                            { 
                            case ( 1 ) : 
                                {
                                __context__.SourceCodeLine = 1083;
                                MESSAGESTATUS  .UpdateValue ( "Backup parameters in progress"  ) ; 
                                
                                }
                            
                            break; 
                            case ( 2 ) : 
                                {
                                __context__.SourceCodeLine = 1084;
                                MESSAGESTATUS  .UpdateValue ( "Restore parameters in progress"  ) ; 
                                
                                }
                            
                            break; 
                            case ( 3 ) : 
                                {
                                __context__.SourceCodeLine = 1085;
                                MESSAGESTATUS  .UpdateValue ( "Selective parameters in progress"  ) ; 
                                
                                }
                            
                            break; 
                            case ( 4 ) : 
                                {
                                __context__.SourceCodeLine = 1086;
                                MESSAGESTATUS  .UpdateValue ( "Reset parameters in progress"  ) ; 
                                
                                }
                            
                            break; 
                            case ( 5 ) : 
                                {
                                __context__.SourceCodeLine = 1087;
                                MESSAGESTATUS  .UpdateValue ( "Firmware upgrade in progress"  ) ; 
                                
                                }
                            
                            break; 
                            // Any other code, including 0, empties MESSAGESTATUS, so the text does
                            // not stay on after the device stops reporting an operation.
                            default : 
                                {
                                __context__.SourceCodeLine = 1088;
                                MESSAGESTATUS  .UpdateValue ( ""  ) ; 
                                
                                }
                            
                            break; 
                            
                            }
                        
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1091;
                        // Processor state reply. The number is kept as it stands, and a separate
                        // busy flag is derived from it.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.procstate" , TOPROCESS ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1093;
                            // Raw state number, passed through so other logic can see every state,
                            // not just the busy one.
                            PROCSTATE  .Value = (ushort) ( GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) ; 
                            __context__.SourceCodeLine = 1094;
                            // PROCESSORBUSY is high only when the state is exactly 1. For example,
                            // 1 gives 1, while 0 or 2 give 0.
                            PROCESSORBUSY  .Value = (ushort) ( Functions.BoolToInt ( PROCSTATE.Value == 1 ) ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1096;
                            // Active input reply, recognised by the literal text "ssp.input.[".
                            // The "ssp.input.start" and "ssp.input.list" keys tested later do not
                            // contain the bracket, so they never reach this branch.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.input.[" , TOPROCESS ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1098;
                                // The reported number is an input ID, not a position.
                                // GETINPUTINDEXFROMINPUTID turns it into the position of the
                                // matching entry in INPUTLIST, and DATANUMBER holds that position.
                                DATANUMBER = (ushort) ( GETINPUTINDEXFROMINPUTID( __context__ , (ushort)( GETSIGNEDINTEGER( __context__ , DATAVALUE ) )) ) ; 
                                __context__.SourceCodeLine = 1099;
                                // A zero result is treated as "not found". In that case
                                // ACTIVEINPUTINDEX and both input names keep their previous
                                // values, and INPUTLIST is never read at element 0.
                                if ( Functions.TestForTrue  ( ( DATANUMBER)  ) ) 
                                    {
                                    __context__.SourceCodeLine = 1101;
                                    // The same position drives the index output and selects the
                                    // INPUTLIST entry used for the two names below.
                                    ACTIVEINPUTINDEX  .Value = (ushort) ( DATANUMBER ) ; 
                                    __context__.SourceCodeLine = 1102;
                                    // The entry's VIDEOID is turned into a display name by
                                    // GETAVTYPENAME, and the audio name on the next line is
                                    // derived the same way from AUDIOID.
                                    CURRENTINPUTVIDEO  .UpdateValue ( GETAVTYPENAME (  __context__ , (ushort)( INPUTLIST[ DATANUMBER ].VIDEOID ) )  ) ; 
                                    __context__.SourceCodeLine = 1103;
                                    CURRENTINPUTAUDIO  .UpdateValue ( GETAVTYPENAME (  __context__ , (ushort)( INPUTLIST[ DATANUMBER ].AUDIOID ) )  ) ; 
                                    }
                                
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1105;
                                // Volume reply. This is a plain numeric value with no on/off
                                // parsing.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.vol" , TOPROCESS ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 1107;
                                    // If GETSIGNEDINTEGER returns a negative number, the ushort
                                    // cast keeps its 16-bit two's-complement form. For example,
                                    // -20 becomes 65516, so anything reading this output must
                                    // treat it as signed. The same holds for every signed value
                                    // stored below.
                                    VOLUMEVALUE  .Value = (ushort) ( GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 1109;
                                    // Mute reply. It uses the same case-insensitive "on" search as
                                    // the power flag.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.mute" , TOPROCESS ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 1111;
                                        MUTEISON  .Value = (ushort) ( Functions.FindNoCase( "on" , DATAVALUE ) ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 1113;
                                        // Dim reply. It uses the same on/off rule.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.dim" , TOPROCESS ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 1115;
                                            DIMISON  .Value = (ushort) ( Functions.FindNoCase( "on" , DATAVALUE ) ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 1117;
                                            // Cinema EQ reply. It uses the same on/off rule.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.cinemaeq" , TOPROCESS ))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 1119;
                                                CINEMAEQISON  .Value = (ushort) ( Functions.FindNoCase( "on" , DATAVALUE ) ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 1121;
                                                // Loudness reply. It uses the same on/off rule.
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.loudness" , TOPROCESS ))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 1123;
                                                    LOUDNESSISON  .Value = (ushort) ( Functions.FindNoCase( "on" , DATAVALUE ) ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 1125;
                                                    // Bass reply. The signed level is stored as 16 bits,
                                                    // so a cut such as -3 appears as 65533.
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.bass" , TOPROCESS ))  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 1127;
                                                        BASSVALUE  .Value = (ushort) ( GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 1129;
                                                        // Treble reply. It is stored the same way as bass.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.treb" , TOPROCESS ))  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 1131;
                                                            TREBLEVALUE  .Value = (ushort) ( GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 1133;
                                                            // Centre enhance reply. The signed value is stored
                                                            // as 16 bits.
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.c_en" , TOPROCESS ))  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 1135;
                                                                CENTERENHANCEVALUE  .Value = (ushort) ( GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) ; 
                                                                }
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 1137;
                                                                // The key "ssp.s_en" is not contained in
                                                                // "ssp.sub_en", so the two enhance replies cannot be
                                                                // confused even though this one is tested first.
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.s_en" , TOPROCESS ))  ) ) 
                                                                    {
                                                                    __context__.SourceCodeLine = 1139;
                                                                    SURROUNDENHANCEVALUE  .Value = (ushort) ( GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) ; 
                                                                    }
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 1141;
                                                                    // Sub enhance reply. The signed value is stored as
                                                                    // 16 bits.
                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.sub_en" , TOPROCESS ))  ) ) 
                                                                        {
                                                                        __context__.SourceCodeLine = 1143;
                                                                        SUBENHANCEVALUE  .Value = (ushort) ( GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) ; 
                                                                        }
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 1145;
                                                                        // Lip sync reply. The signed value is stored as 16
                                                                        // bits.
                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.lipsync" , TOPROCESS ))  ) ) 
                                                                            {
                                                                            __context__.SourceCodeLine = 1147;
                                                                            LIPSYNCVALUE  .Value = (ushort) ( GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) ; 
                                                                            }
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 1149;
                                                                            // Auro strength reply. The signed value is stored as
                                                                            // 16 bits.
                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.aurostrength" , TOPROCESS ))  ) ) 
                                                                                {
                                                                                __context__.SourceCodeLine = 1151;
                                                                                AUROSTRENGTHVALUE  .Value = (ushort) ( GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) ; 
                                                                                }
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 1153;
                                                                                // Start of an input list transfer. The list is
                                                                                // emptied here, so the list lines that follow
                                                                                // rebuild it from nothing rather than being added to
                                                                                // old entries.
                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.input.start" , TOPROCESS ))  ) ) 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 1155;
                                                                                    CLEARINPUTLIST (  __context__  ) ; 
                                                                                    }
                                                                                
                                                                                else 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 1157;
                                                                                    // One input list line. The whole reply is passed on,
                                                                                    // not DATAVALUE, because PROCESSINPUTLISTDATA reads
                                                                                    // the line itself.
                                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.input.list" , TOPROCESS ))  ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 1159;
                                                                                        PROCESSINPUTLISTDATA (  __context__ , TOPROCESS) ; 
                                                                                        }
                                                                                    
                                                                                    else 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 1162;
                                                                                        // Start of a preset list transfer. The preset list
                                                                                        // is emptied before its lines arrive.
                                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.preset.start" , TOPROCESS ))  ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 1164;
                                                                                            CLEARPRESETLIST (  __context__  ) ; 
                                                                                            }
                                                                                        
                                                                                        else 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 1166;
                                                                                            // One preset list line. The whole reply is handed to
                                                                                            // PROCESSPRESETLISTDATA.
                                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.preset.list" , TOPROCESS ))  ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 1168;
                                                                                                PROCESSPRESETLISTDATA (  __context__ , TOPROCESS) ; 
                                                                                                }
                                                                                            
                                                                                            else 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 1170;
                                                                                                // Preset modified reply. It uses the same on/off
                                                                                                // rule as the other flags. This key is tested before
                                                                                                // "ssp.preset.[", and it does not contain the
                                                                                                // bracket.
                                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.preset.custom" , TOPROCESS ))  ) ) 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 1172;
                                                                                                    PRESETISMODIFIED  .Value = (ushort) ( Functions.FindNoCase( "on" , DATAVALUE ) ) ; 
                                                                                                    }
                                                                                                
                                                                                                else 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 1174;
                                                                                                    // End of the preset list. Only after the whole list
                                                                                                    // has been received is the device asked for its
                                                                                                    // current preset with "ssp.preset", so the ID lookup
                                                                                                    // in the branch below sees a complete list.
                                                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.preset.end" , TOPROCESS ))  ) ) 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 1177;
                                                                                                        SENDCMD (  __context__ , "ssp.preset") ; 
                                                                                                        }
                                                                                                    
                                                                                                    else 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 1179;
                                                                                                        // Current preset reply, recognised by the literal
                                                                                                        // text "ssp.preset.[". It updates the preset state
                                                                                                        // unless MODULESYNC is nonzero, and it may also
                                                                                                        // schedule the release of MODULEBUSY.
                                                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.preset.[" , TOPROCESS ))  ) ) 
                                                                                                            {
                                                                                                            __context__.SourceCodeLine = 1182;
                                                                                                            // MODULESYNC is a field, not a signal. While it is
                                                                                                            // nonzero, the reply does not change ACTIVEPRESET
                                                                                                            // and does not call ONNEWPRESET, but the busy
                                                                                                            // handling below still runs.
                                                                                                            if ( Functions.TestForTrue  ( Functions.Not( MODULESYNC ))  ) 
                                                                                                                {
                                                                                                                __context__.SourceCodeLine = 1184;
                                                                                                                // The reported number is a preset ID.
                                                                                                                // GETPRESETINDEXFROMID turns it into a list
                                                                                                                // position, and that position becomes ACTIVEPRESET.
                                                                                                                ACTIVEPRESET  .Value = (ushort) ( GETPRESETINDEXFROMID( __context__ , (ushort)( GETSIGNEDINTEGER( __context__ , DATAVALUE ) )) ) ; 
                                                                                                                __context__.SourceCodeLine = 1185;
                                                                                                                // ONNEWPRESET is called with the value just written,
                                                                                                                // so it always sees the same preset as the output.
                                                                                                                ONNEWPRESET (  __context__ , (ushort)( ACTIVEPRESET.Value )) ; 
                                                                                                                }
                                                                                                            
                                                                                                            __context__.SourceCodeLine = 1187;
                                                                                                            // MODULEBUSY is not cleared at once. When it is
                                                                                                            // high, a timed wait clears it later.
                                                                                                            if ( Functions.TestForTrue  ( MODULEBUSY.Value)  ) 
                                                                                                                {
                                                                                                                __context__.SourceCodeLine = 1189;
                                                                                                                // Wait times are in hundredths of a second, so 200
                                                                                                                // holds MODULEBUSY high for about two more seconds
                                                                                                                // after the preset reply. WAITLABEL_0's callback
                                                                                                                // then sets it to 0.
                                                                                                                CreateWait ( "__SPLS_TMPVAR__WAITLABEL_0__" , 200 , __SPLS_TMPVAR__WAITLABEL_0___Callback ) ;
                                                                                                                }
                                                                                                            
                                                                                                            }
                                                                                                        
                                                                                                        else 
                                                                                                            {
                                                                                                            __context__.SourceCodeLine = 1193;
                                                                                                            // Sample rate reply. The value text is copied as it
                                                                                                            // stands.
                                                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.fs" , TOPROCESS ))  ) ) 
                                                                                                                {
                                                                                                                __context__.SourceCodeLine = 1195;
                                                                                                                STREAMSAMPLERATE  .UpdateValue ( DATAVALUE  ) ; 
                                                                                                                }
                                                                                                            
                                                                                                            else 
                                                                                                                {
                                                                                                                __context__.SourceCodeLine = 1197;
                                                                                                                // Stream type reply. The value text is copied as it
                                                                                                                // stands.
                                                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.stream" , TOPROCESS ))  ) ) 
                                                                                                                    {
                                                                                                                    __context__.SourceCodeLine = 1199;
                                                                                                                    STREAMTYPE  .UpdateValue ( DATAVALUE  ) ; 
                                                                                                                    }
                                                                                                                
                                                                                                                else 
                                                                                                                    {
                                                                                                                    __context__.SourceCodeLine = 1201;
                                                                                                                    // Input channel format reply. The value text is
                                                                                                                    // copied as it stands.
                                                                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.format" , TOPROCESS ))  ) ) 
                                                                                                                        {
                                                                                                                        __context__.SourceCodeLine = 1203;
                                                                                                                        INPUTCHANNELCONF  .UpdateValue ( DATAVALUE  ) ; 
                                                                                                                        }
                                                                                                                    
                                                                                                                    else 
                                                                                                                        {
                                                                                                                        __context__.SourceCodeLine = 1206;
                                                                                                                        // End of the zone list. It is tested before the
                                                                                                                        // generic "ssp.zones" check below, which would
                                                                                                                        // otherwise take it.
                                                                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.zones.end" , TOPROCESS ))  ) ) 
                                                                                                                            {
                                                                                                                            __context__.SourceCodeLine = 1209;
                                                                                                                            // A one-hundredth-second wait runs
                                                                                                                            // LAUNCHCOMPLEMENTARYINIT from the WAITLABEL_1
                                                                                                                            // callback rather than inline. That work therefore
                                                                                                                            // starts on its own context, after this reply has
                                                                                                                            // been handled.
                                                                                                                            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__" , 1 , __SPLS_TMPVAR__WAITLABEL_1___Callback ) ;
                                                                                                                            }
                                                                                                                        
                                                                                                                        else 
                                                                                                                            {
                                                                                                                            __context__.SourceCodeLine = 1211;
                                                                                                                            // Start of a zone list transfer. The zone list is
                                                                                                                            // emptied before its lines arrive.
                                                                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.zones.start" , TOPROCESS ))  ) ) 
                                                                                                                                {
                                                                                                                                __context__.SourceCodeLine = 1213;
                                                                                                                                CLEARZONELIST (  __context__  ) ; 
                                                                                                                                }
                                                                                                                            
                                                                                                                            else 
                                                                                                                                {
                                                                                                                                __context__.SourceCodeLine = 1215;
                                                                                                                                // One zone list line. The whole reply is handed to
                                                                                                                                // PROCESSZONELIST.
                                                                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.zones.list" , TOPROCESS ))  ) ) 
                                                                                                                                    {
                                                                                                                                    __context__.SourceCodeLine = 1217;
                                                                                                                                    PROCESSZONELIST (  __context__ , TOPROCESS) ; 
                                                                                                                                    }
                                                                                                                                
                                                                                                                                else 
                                                                                                                                    {
                                                                                                                                    __context__.SourceCodeLine = 1219;
                                                                                                                                    // Every other line containing "ssp.zones", other
                                                                                                                                    // than a zone list line, is treated as zone data. By
                                                                                                                                    // this point the start, end and list keys have
                                                                                                                                    // already been taken by the tests above, so only the
                                                                                                                                    // remaining zone replies reach PROCESSZONEDATA.
                                                                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue( Functions.Find( "ssp.zones" , TOPROCESS )) && Functions.TestForTrue( Functions.Not( Functions.Find( "ssp.zones.list" , TOPROCESS ) ) )) ))  ) ) 
                                                                                                                                        {
                                                                                                                                        __context__.SourceCodeLine = 1221;
                                                                                                                                        PROCESSZONEDATA (  __context__ , TOPROCESS) ; 
                                                                                                                                        }
                                                                                                                                    
                                                                                                                                    else 
                                                                                                                                        {
                                                                                                                                        __context__.SourceCodeLine = 1224;
                                                                                                                                        // Start of a surround mode list transfer. The list
                                                                                                                                        // is emptied before its lines arrive.
                                                                                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.surroundmode.start" , TOPROCESS ))  ) ) 
                                                                                                                                            {
                                                                                                                                            __context__.SourceCodeLine = 1226;
                                                                                                                                            CLEARSURROUNDMODELIST (  __context__  ) ; 
                                                                                                                                            }
                                                                                                                                        
                                                                                                                                        else 
                                                                                                                                            {
                                                                                                                                            __context__.SourceCodeLine = 1228;
                                                                                                                                            // One surround mode list line. The whole reply is
                                                                                                                                            // handed to PROCESSSURROUNDMODELIST.
                                                                                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.surroundmode.list" , TOPROCESS ))  ) ) 
                                                                                                                                                {
                                                                                                                                                __context__.SourceCodeLine = 1230;
                                                                                                                                                PROCESSSURROUNDMODELIST (  __context__ , TOPROCESS) ; 
                                                                                                                                                }
                                                                                                                                            
                                                                                                                                            else 
                                                                                                                                                {
                                                                                                                                                __context__.SourceCodeLine = 1232;
                                                                                                                                                // Current surround mode reply. A line containing
                                                                                                                                                // "ssp.surroundmode.end" is kept out of this branch,
                                                                                                                                                // and it matches none of the keys tested after this
                                                                                                                                                // one, so the end key changes nothing.
                                                                                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue( Functions.Find( "ssp.surroundmode" , TOPROCESS )) && Functions.TestForTrue( Functions.Not( Functions.Find( "ssp.surroundmode.end" , TOPROCESS ) ) )) ))  ) ) 
                                                                                                                                                    {
                                                                                                                                                    __context__.SourceCodeLine = 1234;
                                                                                                                                                    DATANUMBER = (ushort) ( GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) ; 
                                                                                                                                                    __context__.SourceCodeLine = 1235;
                                                                                                                                                    // The device number is shifted up by one. For
                                                                                                                                                    // example, a reported 0 becomes SURROUNDMODE 1.
                                                                                                                                                    SURROUNDMODE  .Value = (ushort) ( ((GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) + 1) ) ; 
                                                                                                                                                    __context__.SourceCodeLine = 1236;
                                                                                                                                                    // Asking for "ssp.allowedmode" after every mode
                                                                                                                                                    // change starts a chain. The allowedmode reply sets
                                                                                                                                                    // CURRENTALLOWEDMODE and then asks for
                                                                                                                                                    // "ssp.dialogcontrol", whose reply depends on that
                                                                                                                                                    // mode.
                                                                                                                                                    SENDCMD (  __context__ , "ssp.allowedmode") ; 
                                                                                                                                                    }
                                                                                                                                                
                                                                                                                                                else 
                                                                                                                                                    {
                                                                                                                                                    __context__.SourceCodeLine = 1238;
                                                                                                                                                    // Allowed mode reply. The mode number sets which
                                                                                                                                                    // feature groups are available, and the module then
                                                                                                                                                    // asks for the dialog control state.
                                                                                                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.allowedmode" , TOPROCESS ))  ) ) 
                                                                                                                                                        {
                                                                                                                                                        __context__.SourceCodeLine = 1240;
                                                                                                                                                        // CURRENTALLOWEDMODE is a field, so it is still
                                                                                                                                                        // available when the dialog control reply arrives
                                                                                                                                                        // later and is tested against mode 3.
                                                                                                                                                        CURRENTALLOWEDMODE = (ushort) ( GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) ; 
                                                                                                                                                        __context__.SourceCodeLine = 1241;
                                                                                                                                                        // The mode number is turned into a display name by
                                                                                                                                                        // GETSURROUNDNAMEFROMID.
                                                                                                                                                        ALLOWEDSURRMODE  .UpdateValue ( GETSURROUNDNAMEFROMID (  __context__ , (ushort)( CURRENTALLOWEDMODE ) )  ) ; 
                                                                                                                                                        __context__.SourceCodeLine = 1243;
                                                                                                                                                        // Each availability flag is an exact comparison with
                                                                                                                                                        // the mode number. Mode 4 enables the Auro settings
                                                                                                                                                        // and, on a later line, disables DRC.
                                                                                                                                                        AUROSETTINGSAVAILABLE  .Value = (ushort) ( Functions.BoolToInt ( CURRENTALLOWEDMODE == 4 ) ) ; 
                                                                                                                                                        __context__.SourceCodeLine = 1245;
                                                                                                                                                        // Dialog normalisation controls are available only
                                                                                                                                                        // in mode 3.
                                                                                                                                                        DIALOGCTRLNORMISAVAILABLE  .Value = (ushort) ( Functions.BoolToInt ( CURRENTALLOWEDMODE == 3 ) ) ; 
                                                                                                                                                        __context__.SourceCodeLine = 1246;
                                                                                                                                                        // Centre spread is available only in mode 2.
                                                                                                                                                        CSPREADISAVAILABLE  .Value = (ushort) ( Functions.BoolToInt ( CURRENTALLOWEDMODE == 2 ) ) ; 
                                                                                                                                                        __context__.SourceCodeLine = 1247;
                                                                                                                                                        // DRC is available in every mode except 4. For
                                                                                                                                                        // example, mode 3 gives 1 and mode 4 gives 0.
                                                                                                                                                        DRCISAVAILABLE  .Value = (ushort) ( Functions.BoolToInt ( !(CURRENTALLOWEDMODE == 4) ) ) ; 
                                                                                                                                                        __context__.SourceCodeLine = 1248;
                                                                                                                                                        // The dialog control request is sent only after
                                                                                                                                                        // CURRENTALLOWEDMODE has been set, so the reply is
                                                                                                                                                        // judged against the current mode.
                                                                                                                                                        SENDCMD (  __context__ , "ssp.dialogcontrol") ; 
                                                                                                                                                        }
                                                                                                                                                    
                                                                                                                                                    else 
                                                                                                                                                        {
                                                                                                                                                        __context__.SourceCodeLine = 1250;
                                                                                                                                                        // Trigger manual reply. The line must contain both
                                                                                                                                                        // "ssp.trig" and ".manual". This test comes before
                                                                                                                                                        // the "ssp.trigger" and "ssp.trig" tests below,
                                                                                                                                                        // which would also match this line.
                                                                                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue( Functions.Find( "ssp.trig" , TOPROCESS )) && Functions.TestForTrue( Functions.Find( ".manual" , TOPROCESS ) )) ))  ) ) 
                                                                                                                                                            {
                                                                                                                                                            __context__.SourceCodeLine = 1252;
                                                                                                                                                            // Atoi reads the first run of digits in the whole
                                                                                                                                                            // line, so the trigger number has to be the first
                                                                                                                                                            // number the line contains. That number is then used
                                                                                                                                                            // directly as the array index.
                                                                                                                                                            DATANUMBER = (ushort) ( Functions.Atoi( TOPROCESS ) ) ; 
                                                                                                                                                            __context__.SourceCodeLine = 1253;
                                                                                                                                                            // The search for "on" here is case-sensitive and
                                                                                                                                                            // runs over the whole line, not over DATAVALUE.
                                                                                                                                                            TRIGGERISMANUAL [ DATANUMBER]  .Value = (ushort) ( Functions.Find( "on" , TOPROCESS ) ) ; 
                                                                                                                                                            }
                                                                                                                                                        
                                                                                                                                                        else 
                                                                                                                                                            {
                                                                                                                                                            __context__.SourceCodeLine = 1255;
                                                                                                                                                            // Lines containing "ssp.trigger" are consumed with
                                                                                                                                                            // no action. Without this branch they would fall
                                                                                                                                                            // into the "ssp.trig" test below, because
                                                                                                                                                            // "ssp.trigger" contains "ssp.trig".
                                                                                                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.trigger" , TOPROCESS ))  ) ) 
                                                                                                                                                                {
                                                                                                                                                                }
                                                                                                                                                            
                                                                                                                                                            else 
                                                                                                                                                                {
                                                                                                                                                                __context__.SourceCodeLine = 1259;
                                                                                                                                                                // Trigger state reply. It is reached only by lines
                                                                                                                                                                // that contain "ssp.trig" but neither ".manual" nor
                                                                                                                                                                // "ssp.trigger".
                                                                                                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.trig" , TOPROCESS ))  ) ) 
                                                                                                                                                                    {
                                                                                                                                                                    __context__.SourceCodeLine = 1261;
                                                                                                                                                                    // As in the manual branch, the array index is the
                                                                                                                                                                    // first number found anywhere in the line.
                                                                                                                                                                    DATANUMBER = (ushort) ( Functions.Atoi( TOPROCESS ) ) ; 
                                                                                                                                                                    __context__.SourceCodeLine = 1262;
                                                                                                                                                                    // TRIGGERSTATE is set from the position of a
                                                                                                                                                                    // case-sensitive "on" in the whole line, so it is
                                                                                                                                                                    // nonzero when "on" appears and 0 when it does not.
                                                                                                                                                                    TRIGGERSTATE [ DATANUMBER]  .Value = (ushort) ( Functions.Find( "on" , TOPROCESS ) ) ; 
                                                                                                                                                                    }
                                                                                                                                                                
                                                                                                                                                                else 
                                                                                                                                                                    {
                                                                                                                                                                    __context__.SourceCodeLine = 1265;
                                                                                                                                                                    // Start of an Auro preset list transfer. The list is
                                                                                                                                                                    // emptied before its lines arrive.
                                                                                                                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.auropreset.start" , TOPROCESS ))  ) ) 
                                                                                                                                                                        {
                                                                                                                                                                        __context__.SourceCodeLine = 1267;
                                                                                                                                                                        CLEARAUROPRESETLIST (  __context__  ) ; 
                                                                                                                                                                        }
                                                                                                                                                                    
                                                                                                                                                                    else 
                                                                                                                                                                        {
                                                                                                                                                                        __context__.SourceCodeLine = 1269;
                                                                                                                                                                        // One Auro preset list line. The whole reply is
                                                                                                                                                                        // handed to PROCESSAUROPRESETDATA.
                                                                                                                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.auropreset.list" , TOPROCESS ))  ) ) 
                                                                                                                                                                            {
                                                                                                                                                                            __context__.SourceCodeLine = 1271;
                                                                                                                                                                            PROCESSAUROPRESETDATA (  __context__ , TOPROCESS) ; 
                                                                                                                                                                            }
                                                                                                                                                                        
                                                                                                                                                                        else 
                                                                                                                                                                            {
                                                                                                                                                                            __context__.SourceCodeLine = 1273;
                                                                                                                                                                            // Current Auro preset reply, recognised by the
                                                                                                                                                                            // literal text "ssp.auropreset.[". It is tested
                                                                                                                                                                            // after the start and list keys, which do not
                                                                                                                                                                            // contain the bracket.
                                                                                                                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.auropreset.[" , TOPROCESS ))  ) ) 
                                                                                                                                                                                {
                                                                                                                                                                                __context__.SourceCodeLine = 1275;
                                                                                                                                                                                // The reported Auro ID is turned into a list
                                                                                                                                                                                // position by GETAUROPRESETINDEXFROMAUROID, and that
                                                                                                                                                                                // position is what the output carries.
                                                                                                                                                                                AUROPRESETVALUE  .Value = (ushort) ( GETAUROPRESETINDEXFROMAUROID( __context__ , (ushort)( GETSIGNEDINTEGER( __context__ , DATAVALUE ) )) ) ; 
                                                                                                                                                                                }
                                                                                                                                                                            
                                                                                                                                                                            else 
                                                                                                                                                                                {
                                                                                                                                                                                __context__.SourceCodeLine = 1277;
                                                                                                                                                                                // Centre spread reply. It uses the same on/off rule
                                                                                                                                                                                // as the other flags.
                                                                                                                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.cspread" , TOPROCESS ))  ) ) 
                                                                                                                                                                                    {
                                                                                                                                                                                    __context__.SourceCodeLine = 1279;
                                                                                                                                                                                    CSPREADISON  .Value = (ushort) ( Functions.FindNoCase( "on" , DATAVALUE ) ) ; 
                                                                                                                                                                                    }
                                                                                                                                                                                
                                                                                                                                                                                else 
                                                                                                                                                                                    {
                                                                                                                                                                                    __context__.SourceCodeLine = 1281;
                                                                                                                                                                                    // Dialog normalisation reply. It uses the same
                                                                                                                                                                                    // on/off rule. "ssp.dialognorm" is not contained in
                                                                                                                                                                                    // "ssp.dialogcontrol.", so the dialog control reply
                                                                                                                                                                                    // still reaches its own branch below.
                                                                                                                                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.dialognorm" , TOPROCESS ))  ) ) 
                                                                                                                                                                                        {
                                                                                                                                                                                        __context__.SourceCodeLine = 1283;
                                                                                                                                                                                        DIALOGNORMISON  .Value = (ushort) ( Functions.FindNoCase( "on" , DATAVALUE ) ) ; 
                                                                                                                                                                                        }
                                                                                                                                                                                    
                                                                                                                                                                                    else 
                                                                                                                                                                                        {
                                                                                                                                                                                        __context__.SourceCodeLine = 1285;
                                                                                                                                                                                        // LFE dim reply. It uses the same on/off rule.
                                                                                                                                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.lfedim" , TOPROCESS ))  ) ) 
                                                                                                                                                                                            {
                                                                                                                                                                                            __context__.SourceCodeLine = 1287;
                                                                                                                                                                                            LFEDIMISON  .Value = (ushort) ( Functions.FindNoCase( "on" , DATAVALUE ) ) ; 
                                                                                                                                                                                            }
                                                                                                                                                                                        
                                                                                                                                                                                        else 
                                                                                                                                                                                            {
                                                                                                                                                                                            __context__.SourceCodeLine = 1289;
                                                                                                                                                                                            // Spher audio effect reply.
                                                                                                                                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.spheraudioeffect" , TOPROCESS ))  ) ) 
                                                                                                                                                                                                {
                                                                                                                                                                                                __context__.SourceCodeLine = 1291;
                                                                                                                                                                                                // The value is shifted up by one, as with the
                                                                                                                                                                                                // surround mode. For example, a reported 2 becomes
                                                                                                                                                                                                // 3.
                                                                                                                                                                                                SPHERAUDIO  .Value = (ushort) ( ((GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) + 1) ) ; 
                                                                                                                                                                                                }
                                                                                                                                                                                            
                                                                                                                                                                                            else 
                                                                                                                                                                                                {
                                                                                                                                                                                                __context__.SourceCodeLine = 1293;
                                                                                                                                                                                                // Brightness reply. The number is stored as it
                                                                                                                                                                                                // stands.
                                                                                                                                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.brightness" , TOPROCESS ))  ) ) 
                                                                                                                                                                                                    {
                                                                                                                                                                                                    __context__.SourceCodeLine = 1295;
                                                                                                                                                                                                    BRIGHTNESS  .Value = (ushort) ( GETSIGNEDINTEGER( __context__ , DATAVALUE ) ) ; 
                                                                                                                                                                                                    }
                                                                                                                                                                                                
                                                                                                                                                                                                else 
                                                                                                                                                                                                    {
                                                                                                                                                                                                    __context__.SourceCodeLine = 1297;
                                                                                                                                                                                                    // DRC reply. The value is mapped to a three-state
                                                                                                                                                                                                    // code: on gives 1, off gives 2, auto gives 3. The
                                                                                                                                                                                                    // checks run in that order, and all of them ignore
                                                                                                                                                                                                    // case.
                                                                                                                                                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.drc" , TOPROCESS ))  ) ) 
                                                                                                                                                                                                        {
                                                                                                                                                                                                        __context__.SourceCodeLine = 1299;
                                                                                                                                                                                                        // "on" is checked first. "off" does not contain
                                                                                                                                                                                                        // "on", so an off value is not taken as on.
                                                                                                                                                                                                        if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "on" , DATAVALUE ))  ) ) 
                                                                                                                                                                                                            {
                                                                                                                                                                                                            __context__.SourceCodeLine = 1300;
                                                                                                                                                                                                            DRCSTATUS  .Value = (ushort) ( 1 ) ; 
                                                                                                                                                                                                            }
                                                                                                                                                                                                        
                                                                                                                                                                                                        else 
                                                                                                                                                                                                            {
                                                                                                                                                                                                            __context__.SourceCodeLine = 1301;
                                                                                                                                                                                                            // Off is stored as 2, so 0 is never written by this
                                                                                                                                                                                                            // branch.
                                                                                                                                                                                                            if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "off" , DATAVALUE ))  ) ) 
                                                                                                                                                                                                                {
                                                                                                                                                                                                                __context__.SourceCodeLine = 1302;
                                                                                                                                                                                                                DRCSTATUS  .Value = (ushort) ( 2 ) ; 
                                                                                                                                                                                                                }
                                                                                                                                                                                                            
                                                                                                                                                                                                            else 
                                                                                                                                                                                                                {
                                                                                                                                                                                                                __context__.SourceCodeLine = 1303;
                                                                                                                                                                                                                // If the value contains none of the three words, no
                                                                                                                                                                                                                // case matches and DRCSTATUS keeps its previous
                                                                                                                                                                                                                // code.
                                                                                                                                                                                                                if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "auto" , DATAVALUE ))  ) ) 
                                                                                                                                                                                                                    {
                                                                                                                                                                                                                    __context__.SourceCodeLine = 1304;
                                                                                                                                                                                                                    DRCSTATUS  .Value = (ushort) ( 3 ) ; 
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                
                                                                                                                                                                                                                }
                                                                                                                                                                                                            
                                                                                                                                                                                                            }
                                                                                                                                                                                                        
                                                                                                                                                                                                        }
                                                                                                                                                                                                    
                                                                                                                                                                                                    else 
                                                                                                                                                                                                        {
                                                                                                                                                                                                        __context__.SourceCodeLine = 1306;
                                                                                                                                                                                                        // Dialog control reply. Its key ends with a dot, so
                                                                                                                                                                                                        // the request text "ssp.dialogcontrol" alone would
                                                                                                                                                                                                        // not match it. This branch needs two numbers from
                                                                                                                                                                                                        // the line, so it reads TOPROCESS directly.
                                                                                                                                                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "ssp.dialogcontrol." , TOPROCESS ))  ) ) 
                                                                                                                                                                                                            {
                                                                                                                                                                                                            __context__.SourceCodeLine = 1308;
                                                                                                                                                                                                            // Atoi reads the first number in the line, and that
                                                                                                                                                                                                            // number decides below whether dialog control counts
                                                                                                                                                                                                            // as available.
                                                                                                                                                                                                            DATANUMBER = (ushort) ( Functions.Atoi( TOPROCESS ) ) ; 
                                                                                                                                                                                                            __context__.SourceCodeLine = 1310;
                                                                                                                                                                                                            // Dialog control is available only when that first
                                                                                                                                                                                                            // number is nonzero and the allowed mode is 3. For
                                                                                                                                                                                                            // example, a first number of 1 with mode 3 gives 1,
                                                                                                                                                                                                            // and the same reply with mode 2 gives 0.
                                                                                                                                                                                                            DIALOGCTRLISAVAILABLE  .Value = (ushort) ( Functions.BoolToInt ( (Functions.TestForTrue( DATANUMBER ) && Functions.TestForTrue( Functions.BoolToInt( CURRENTALLOWEDMODE == 3 ) )) ) ) ; 
                                                                                                                                                                                                            __context__.SourceCodeLine = 1312;
                                                                                                                                                                                                            // When dialog control is not available, DIALOGCTRL
                                                                                                                                                                                                            // keeps its previous value.
                                                                                                                                                                                                            if ( Functions.TestForTrue  ( ( DIALOGCTRLISAVAILABLE.Value)  ) ) 
                                                                                                                                                                                                                {
                                                                                                                                                                                                                __context__.SourceCodeLine = 1314;
                                                                                                                                                                                                                // Remove cuts TOPROCESS up to and including the
                                                                                                                                                                                                                // first comma, so TOPROCESS itself is shortened.
                                                                                                                                                                                                                // DATAVALUE only receives the cut text.
                                                                                                                                                                                                                DATAVALUE  .UpdateValue ( Functions.Remove ( "," , TOPROCESS )  ) ; 
                                                                                                                                                                                                                __context__.SourceCodeLine = 1315;
                                                                                                                                                                                                                // With the text up to the comma gone, Atoi now reads
                                                                                                                                                                                                                // the number that follows the comma. For example,
                                                                                                                                                                                                                // for a line whose digits are only "1,4", DATANUMBER
                                                                                                                                                                                                                // was 1 and DIALOGCTRL becomes 4.
                                                                                                                                                                                                                DIALOGCTRL  .Value = (ushort) ( Functions.Atoi( TOPROCESS ) ) ; 
                                                                                                                                                                                                                }
                                                                                                                                                                                                            
                                                                                                                                                                                                            }
                                                                                                                                                                                                        
                                                                                                                                                                                                        }
                                                                                                                                                                                                    
                                                                                                                                                                                                    }
                                                                                                                                                                                                
                                                                                                                                                                                                }
                                                                                                                                                                                            
                                                                                                                                                                                            }
                                                                                                                                                                                        
                                                                                                                                                                                        }
                                                                                                                                                                                    
                                                                                                                                                                                    }
                                                                                                                                                                                
                                                                                                                                                                                }
                                                                                                                                                                            
                                                                                                                                                                            }
                                                                                                                                                                        
                                                                                                                                                                        }
                                                                                                                                                                    
                                                                                                                                                                    }
                                                                                                                                                                
                                                                                                                                                                }
                                                                                                                                                            
                                                                                                                                                            }
                                                                                                                                                        
                                                                                                                                                        }
                                                                                                                                                    
                                                                                                                                                    }
                                                                                                                                                
                                                                                                                                                }
                                                                                                                                            
                                                                                                                                            }
                                                                                                                                        
                                                                                                                                        }
                                                                                                                                    
                                                                                                                                    }
                                                                                                                                
                                                                                                                                }
                                                                                                                            
                                                                                                                            }
                                                                                                                        
                                                                                                                        }
                                                                                                                    
                                                                                                                    }
                                                                                                                
                                                                                                                }
                                                                                                            
                                                                                                            }
                                                                                                        
                                                                                                        }
                                                                                                    
                                                                                                    }
                                                                                                
                                                                                                }
                                                                                            
                                                                                            }
                                                                                        
                                                                                        }
                                                                                    
                                                                                    }
                                                                                
                                                                                }
                                                                            
                                                                            }
                                                                        
                                                                        }
                                                                    
                                                                    }
                                                                
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            
            }
        /// <summary>
        /// Runs when the 200-hundredths wait scheduled by the current preset branch expires, and
        /// releases MODULEBUSY.
        /// </summary>
        public void __SPLS_TMPVAR__WAITLABEL_0___CallbackFn( object stateInfo )
        {
        
            // Any exception in the callback goes to ObjectCatchHandler, and ObjectFinallyHandler
            // runs whether or not one was raised.
            try
            {
                // The wait object arrives as the untyped state argument, and it is what
                // SplusThreadStartCode needs to set up this callback's execution context.
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                // The wait takes itself off the module's list of pending waits before doing its
                // work.
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 1189;
                // Clearing MODULEBUSY ends the busy period that began before the preset reply,
                // roughly two seconds after that reply was handled.
                MODULEBUSY  .Value = (ushort) ( 0 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Runs when the short wait scheduled by the zone list end reply expires, and starts
    /// LAUNCHCOMPLEMENTARYINIT on this callback's own context.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn( object stateInfo )
        {
        
            // Exceptions are handled the same way as in the other wait callback.
            try
            {
                // The state argument is the wait object that scheduled this callback.
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                // The wait is removed from the pending list before the initialisation call runs.
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 1209;
                // Calling from here rather than inside PROCESSDATA means the further
                // initialisation runs after the end-of-zones reply has been fully handled.
                LAUNCHCOMPLEMENTARYINIT (  __context__  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Resets the receive buffer and opens the client connection to the device.
    /// </summary>
    private void INITMODULE (  SplusExecutionContext __context__ ) 
        { 
        __context__.SourceCodeLine = 1322;
        // The buffer is emptied before connecting, so bytes left from an earlier connection are
        // not joined onto the first reply of the new one.
        Functions.ClearBuffer ( INPUTBUFFER ) ; 
        __context__.SourceCodeLine = 1323;
        // The client connects to IPADRESS on TCP port 23. RECONNECT's value is passed as the
        // socket call's reconnect argument. The status returned by the call is not examined here.
        Functions.SocketConnectClient ( CLIENT , IPADRESS , (ushort)( 23 ), (ushort)( RECONNECT.Value ) ) ; 
        
        
    }
    
/// <summary>
/// Push handler for the enable input. It opens the client connection and reports a nonzero connect
/// status through ERROR.
/// </summary>
private object ENABLEMODULE_OnPush_0 (  Object __EventInfo__ )
    {
    // The event argument is cast once here and is also passed to ObjectFinallyHandler when the
    // handler ends.
    SignalEventArgs __SignalEventArg__1 = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__1);
        // Holds the status returned by the socket call. Zero is treated as success and any other
        // value as an error code.
        short SOCKETCODE = 0;
        
        
        __context__.SourceCodeLine = 1332;
        // The same connect call as in INITMODULE, but here its status is kept and checked.
        SOCKETCODE = (short) ( Functions.SocketConnectClient( CLIENT , IPADRESS , (ushort)( 23 ), (ushort)( RECONNECT.Value )) ) ; 
        __context__.SourceCodeLine = 1333;
        // Only a nonzero status is reported. A zero status falls through to the normal return.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(SOCKETCODE == 0) ))  ) ) 
            {
            __context__.SourceCodeLine = 1335;
            // The status number is converted to text with ItoA and passed to ERROR together with
            // the message text.
            ERROR (  __context__ , "Could not connect to QualeNix machine. Connect Err:", Functions.ItoA( (int)( SOCKETCODE ) )) ; 
            __context__.SourceCodeLine = 1336;
            // The error path returns early. The finally block still runs ObjectFinallyHandler
            // before the method leaves.
            return this;
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__1 ); }
    // Both the success path and the error path return the module instance itself.
    return this;
    
}

/// <summary>
/// Release handler for the enable input. It closes the client connection and reports a nonzero
/// disconnect status through ERROR.
/// </summary>
private object ENABLEMODULE_OnRelease_1 (  Object __EventInfo__ )
    {
    // As in the push handler, the cast event argument is later handed to ObjectFinallyHandler.
    SignalEventArgs __SignalEventArg__1 = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__1);
        // Holds the status returned by the disconnect call. Zero is treated as success.
        short SOCKETCODE = 0;
        
        
        __context__.SourceCodeLine = 1342;
        // SocketDisconnectClient closes the same CLIENT that the push handler and INITMODULE open.
        SOCKETCODE = (short) ( Functions.SocketDisconnectClient( CLIENT ) ) ; 
        __context__.SourceCodeLine = 1343;
        // Only a nonzero disconnect status is reported.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(SOCKETCODE == 0) ))  ) ) 
            {
            __context__.SourceCodeLine = 1345;
            // The disconnect status number is passed to ERROR as text, in the same format the push
            // handler uses.
            ERROR (  __context__ , "Could not connect to QualeNix machine. Connect Err:", Functions.ItoA( (int)( SOCKETCODE ) )) ; 
            __context__.SourceCodeLine = 1346;
            // The finally block still runs ObjectFinallyHandler before this early return leaves
            // the handler.
            return this;
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__1 ); }
    // The normal path returns the module instance, the same value as the early return.
    return this;
    
}

}
}
