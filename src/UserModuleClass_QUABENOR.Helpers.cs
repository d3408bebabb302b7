/*
 * Holds the helper routines of the module: clearing and logging its fixed-size, 1-based tables (64
 * presets of up to 20 zone ids each, 48 zones, 20 inputs, 10 AURO presets, 5 surround modes),
 * parsing text replies, and building and sending commands. Reply text is taken apart by GETVALUE,
 * EXTRACTDATA and REMOVEWITHOUTDELIMITER and turned into numbers by GETSIGNEDINTEGER.
 * PROCESSINPUTLISTDATA then fills one input-table slot per call. Outgoing commands are formatted
 * as NAME[arg] or NAME[zone, arg] and all pass through SENDCMD, which serialises socket writes on
 * SENDMUTEX. Zone commands turn a position within the active preset (ACTIVEPRESET plus an index or
 * PRESETZONESEL) into a zone id before sending.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_QUABENOR
{
    public partial class UserModuleClass_QUABENOR : SplusObject
    {
        /// <summary>
        /// Writes the loaded presets to the log: count, then each preset's name, id, zone count and
        /// zone ids, closed by an end marker. Only slots 1..PRESETCOUNT are shown, so stale data in
        /// higher slots never appears.
        /// </summary>
        private void DISPLAYPRESETLIST ( SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            ushort J = 0;
            
            
            __context__.SourceCodeLine = 430;
            LOG( __context__, " ***** PresetCount = ", Functions.ItoA( (int)( PRESETCOUNT.Value ) ) ) ; 
            __context__.SourceCodeLine = 431;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            // The loop runs from 1 through PRESETCOUNT inclusive. With a count of 0 the condition
            // fails at once (1 <= 0 is false), so only the count line and the end marker are
            // logged.
            ushort __FN_FOREND_VAL__1 = (ushort) ( PRESETCOUNT.Value ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 433;
                LOG( __context__, "****** i ********", Functions.ItoA( (int)( I ) ) ) ; 
                __context__.SourceCodeLine = 434;
                LOG( __context__, "Name ", PRESETLIST [ I ].SNAME ) ; 
                __context__.SourceCodeLine = 435;
                LOG( __context__, "Id ", Functions.ItoA( (int)( PRESETLIST[ I ].SID ) ) ) ; 
                __context__.SourceCodeLine = 436;
                LOG( __context__, "Zone count ", Functions.ItoA( (int)( PRESETLIST[ I ].SZONECOUNT ) ) ) ; 
                __context__.SourceCodeLine = 437;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                // The inner bound comes from each preset's own SZONECOUNT, so a preset with 3
                // zones logs SZONES[1..3] and ignores the rest of its 20 entries.
                ushort __FN_FOREND_VAL__2 = (ushort) ( PRESETLIST[ I ].SZONECOUNT ) ;
                int __FN_FORSTEP_VAL__2 = (int)1; 
                for ( J  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (J  >= __FN_FORSTART_VAL__2) && (J  <= __FN_FOREND_VAL__2) ) : ( (J  <= __FN_FORSTART_VAL__2) && (J  >= __FN_FOREND_VAL__2) ) ; J  += (ushort)__FN_FORSTEP_VAL__2)
                    { 
                    __context__.SourceCodeLine = 438;
                    LOG( __context__, " **** Zones id = ", Functions.ItoA( (int)( PRESETLIST[ I ].SZONES[ J ] ) ) ) ; 
                    __context__.SourceCodeLine = 437;
                    } 
                
                __context__.SourceCodeLine = 431;
                } 
            
            __context__.SourceCodeLine = 440;
            LOG( __context__, "****** Preset END", "******") ; 
            
            }
            
        /// <summary>
        /// Resets every one of the 64 preset slots, not just the first PRESETCOUNT, so no data from
        /// an earlier, longer list survives a reload that brings fewer presets.
        /// </summary>
        private void CLEARPRESETLIST ( SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            ushort J = 0;
            
            
            __context__.SourceCodeLine = 446;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            // The fixed 64 is the full preset table size used here and in GETPRESETINDEXFROMID.
            ushort __FN_FOREND_VAL__1 = (ushort) ( 64 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 448;
                PRESETLIST [ I ] . SNAME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 449;
                PRESETLIST [ I ] . SID = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 450;
                PRESETLIST [ I ] . SSPHEREAVAILABLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 451;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                // All 20 zone-id entries are zeroed, whatever the slot's old SZONECOUNT was.
                ushort __FN_FOREND_VAL__2 = (ushort) ( 20 ) ;
                int __FN_FORSTEP_VAL__2 = (int)1; 
                for ( J  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (J  >= __FN_FORSTART_VAL__2) && (J  <= __FN_FOREND_VAL__2) ) : ( (J  <= __FN_FORSTART_VAL__2) && (J  >= __FN_FOREND_VAL__2) ) ; J  += (ushort)__FN_FORSTEP_VAL__2)
                    { 
                    __context__.SourceCodeLine = 452;
                    PRESETLIST [ I ] . SZONES [ J ] = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 451;
                    } 
                
                __context__.SourceCodeLine = 453;
                PRESETLIST [ I ] . SZONECOUNT = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 446;
                } 
            
            __context__.SourceCodeLine = 455;
            // The count is reset only after all slots are wiped. A new list then starts filling
            // from slot 1 again.
            PRESETCOUNT.Value = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Zeroes every field of all 48 zone slots and then resets ZONECOUNT. Id 0 and empty names
        /// are the cleared state the lookup methods rely on.
        /// </summary>
        private void CLEARZONELIST ( SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 461;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 48 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 463;
                ZONELIST [ I ] . SID = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 464;
                ZONELIST [ I ] . SNAME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 465;
                ZONELIST [ I ] . SLAYOUT = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 466;
                ZONELIST [ I ] . SSPEAKERTYPE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 467;
                ZONELIST [ I ] . SVOLUME = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 468;
                ZONELIST [ I ] . SDELAY = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 469;
                ZONELIST [ I ] . SEQISON = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 470;
                ZONELIST [ I ] . SLIPSYNC = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 471;
                ZONELIST [ I ] . SMODE = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 472;
                ZONELIST [ I ] . SMUTED = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 473;
                ZONELIST [ I ] . SAVTYPE = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 474;
                ZONELIST [ I ] . SBASS = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 475;
                ZONELIST [ I ] . STREBLE = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 461;
                } 
            
            __context__.SourceCodeLine = 477;
            // ZONECOUNT is assigned directly, while the other counts in this file are written
            // through .Value.
            ZONECOUNT = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Clears all 20 input slots and INPUTCOUNT. PROCESSINPUTLISTDATA appends at INPUTCOUNT +
        /// 1, so this must run before a new input list is parsed, or entries are appended after the
        /// old ones.
        /// </summary>
        private void CLEARINPUTLIST ( SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 482;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 20 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 484;
                INPUTLIST [ I ] . SID = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 485;
                INPUTLIST [ I ] . SNAME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 486;
                INPUTLIST [ I ] . VIDEOID = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 487;
                INPUTLIST [ I ] . AUDIOID = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 482;
                } 
            
            __context__.SourceCodeLine = 489;
            INPUTCOUNT.Value = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Blanks the name and id of all 10 AURO preset slots, then sets AUROPRESETCOUNT to 0.
        /// </summary>
        private void CLEARAUROPRESETLIST ( SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 494;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 10 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 496;
                AUROPRESETLIST [ I ] . SNAME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 497;
                AUROPRESETLIST [ I ] . SID = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 494;
                } 
            
            __context__.SourceCodeLine = 499;
            AUROPRESETCOUNT.Value = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Blanks all 5 surround-mode slots and zeroes SURROUNDMODECOUNT. GETSURROUNDNAMEFROMID
        /// searches these same 5 slots.
        /// </summary>
        private void CLEARSURROUNDMODELIST ( SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 504;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 5 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 506;
                SURROUNDMODELIST [ I ] . SNAME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 507;
                SURROUNDMODELIST [ I ] . SID = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 504;
                } 
            
            __context__.SourceCodeLine = 509;
            SURROUNDMODECOUNT.Value = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Maps an AV type index to its name from AVIDLIST. Any index above 22 logs an error and
        /// yields an empty string; 0 through 22 read AVIDLIST directly. An id parsed as -1 arrives
        /// here as 65535 and so takes the error path.
        /// </summary>
        private CrestronString GETAVTYPENAME ( SplusExecutionContext __context__, ushort I ) 
            { 
            
            __context__.SourceCodeLine = 517;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I > 22 ))  ) ) 
                { 
                __context__.SourceCodeLine = 519;
                ERROR( __context__, "Could not find AV name for index: ", Functions.ItoA( (int)( I ) ) ) ; 
                __context__.SourceCodeLine = 520;
                return (CrestronString)("");
                } 
            
            __context__.SourceCodeLine = 522;
            return ( AVIDLIST[ I ].IDNAME ) ; 
            
            }
            
        /// <summary>
        /// Parses a possibly negative integer from text. Empty input returns 0. Otherwise Atoi
        /// supplies the magnitude from the digits and the sign is applied separately.
        /// </summary>
        private short GETSIGNEDINTEGER ( SplusExecutionContext __context__, CrestronString DATA ) 
            { 
            short RETVAL = 0;
            
            
            __context__.SourceCodeLine = 528;
            if ( Functions.TestForTrue  ( ( Functions.Length( DATA ))  ) ) 
                { 
                __context__.SourceCodeLine = 530;
                RETVAL = (short) ( Functions.Atoi( DATA ) ) ; 
                __context__.SourceCodeLine = 531;
                // Any "-" anywhere in DATA negates the result. "-12" gives -12, and so would
                // "12-". The value passes through a short, so magnitudes above 32767 wrap.
                if ( Functions.TestForTrue  ( ( Functions.Find( "-" , DATA ))  ) ) 
                    {
                    __context__.SourceCodeLine = 532;
                    RETVAL = (short) ( Functions.ToSignedInteger( -( RETVAL ) ) ) ; 
                    }
                
                __context__.SourceCodeLine = 533;
                return (short)( RETVAL ) ;
                } 
            
            __context__.SourceCodeLine = 535;
            return (short)( RETVAL ) ;
            
            }
            
        /// <summary>
        /// Returns the text between the first PREFIXDELIM and the next SUFFIXDELIM after it. If
        /// either delimiter is missing, the whole BUFFER is returned unchanged rather than an empty
        /// string.
        /// </summary>
        private CrestronString EXTRACTDATA ( SplusExecutionContext __context__, CrestronString PREFIXDELIM , CrestronString SUFFIXDELIM , CrestronString BUFFER ) 
            { 
            ushort PREFIXPOS = 0;
            
            ushort SUFFIXPOS = 0;
            
            
            __context__.SourceCodeLine = 543;
            PREFIXPOS = (ushort) ( Functions.Find( PREFIXDELIM , BUFFER ) ) ; 
            __context__.SourceCodeLine = 544;
            // The suffix search starts one position past the prefix, so a suffix equal to the
            // prefix character is not matched at the prefix itself.
            SUFFIXPOS = (ushort) ( Functions.Find( SUFFIXDELIM , BUFFER , (int)( (PREFIXPOS + 1) ) ) ) ; 
            __context__.SourceCodeLine = 545;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue ( Functions.Not( PREFIXPOS )) || Functions.TestForTrue ( Functions.Not( SUFFIXPOS )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 547;
                return (CrestronString)( BUFFER) ;
                } 
            
            __context__.SourceCodeLine = 549;
            // For prefix "[", suffix "]" and buffer "A[12]": the prefix is at 2 and the suffix at
            // 5, so Mid starts at 3 and takes 5 - 2 - 1 = 2 characters, giving "12". Adjacent
            // delimiters give a length of 0 and an empty result.
            return (CrestronString)( Functions.Mid( BUFFER , (int)( (PREFIXPOS + 1) ) , (int)( ((SUFFIXPOS - PREFIXPOS) - 1) ) )) ;
            
            }
            
        /// <summary>
        /// Finds the table slot (1..64) holding a preset id by scanning all slots and returning the
        /// first match. 0 means not found.
        /// </summary>
        private ushort GETPRESETINDEXFROMID ( SplusExecutionContext __context__, ushort ID ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 555;
            // Id 0 is rejected before the scan because cleared slots carry SID 0 and would
            // otherwise match.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( Functions.TestForTrue( Functions.BoolToInt( ID == 0 )) ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 557;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort) ( 64 ) ;
                int __FN_FORSTEP_VAL__1 = (int)1; 
                for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                    { 
                    __context__.SourceCodeLine = 559;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ID == PRESETLIST[ I ].SID ))  ) ) 
                        {
                        __context__.SourceCodeLine = 560;
                        return (ushort)( I) ;
                        }
                    
                    __context__.SourceCodeLine = 557;
                    } 
                
                } 
            
            __context__.SourceCodeLine = 563;
            return (ushort)( 0) ;
            
            }
            
        /// <summary>
        /// Returns the surround-mode name whose SID equals ID, searching the 5 slots. Ids above 5
        /// skip the search, and no match gives an empty string.
        /// </summary>
        private CrestronString GETSURROUNDNAMEFROMID ( SplusExecutionContext __context__, ushort ID ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 569;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ID <= 5 ))  ) ) 
                { 
                __context__.SourceCodeLine = 571;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort) ( 5 ) ;
                int __FN_FORSTEP_VAL__1 = (int)1; 
                for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                    { 
                    __context__.SourceCodeLine = 573;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (ushort)( SURROUNDMODELIST[ I ].SID ) == ID ))  ) ) 
                        {
                        __context__.SourceCodeLine = 574;
                        return (CrestronString)( SURROUNDMODELIST[ I ].SNAME) ;
                        }
                    
                    __context__.SourceCodeLine = 571;
                    } 
                
                } 
            
            __context__.SourceCodeLine = 577;
            return (CrestronString)("");
            
            }
            
        /// <summary>
        /// Sends one command line over CLIENT. Every exit path releases SENDMUTEX; a new early
        /// return must do the same or all later sends block forever.
        /// </summary>
        private void SENDCMD ( SplusExecutionContext __context__, CrestronString TOSEND ) 
            { 
            short RETVAL = 0;
            
            CrestronString TXBUFFER;
            TXBUFFER  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
            
            
            __context__.SourceCodeLine = 588;
            // The mutex is held for the whole check-send-delay sequence, so concurrent callers
            // cannot interleave their bytes or skip the spacing delay.
            SENDMUTEX  .WaitForMutex(  ) ; 
            __context__.SourceCodeLine = 589;
            if ( Functions.TestForTrue  ( ( Functions.Not( CONNECTED  .Value ))  ) ) 
                { 
                __context__.SourceCodeLine = 591;
                ERROR( __context__, "Socket is not connected. Could not send", TOSEND) ; 
                __context__.SourceCodeLine = 592;
                SENDMUTEX  .ReleaseMutex (  ) ; 
                __context__.SourceCodeLine = 593;
                return ; 
                } 
            
            __context__.SourceCodeLine = 595;
            // CRLF terminates each command. The 100-character buffer must hold the command plus
            // these two characters.
            TXBUFFER  .UpdateValue ( TOSEND + "\r\n"  ) ; 
            __context__.SourceCodeLine = 596;
            RETVAL = (short) ( Functions.SocketSend( CLIENT , TXBUFFER ) ) ; 
            __context__.SourceCodeLine = 597;
            // SocketSend returning anything other than 0 is treated as failure. The code is logged
            // and the command is dropped, with no retry.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( Functions.TestForTrue( Functions.BoolToInt( RETVAL == 0 )) ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 599;
                ERROR( __context__, "could not send data. Send Error:", Functions.ItoA( (int)RETVAL ) ) ; 
                __context__.SourceCodeLine = 600;
                SENDMUTEX  .ReleaseMutex (  ) ; 
                __context__.SourceCodeLine = 601;
                return ; 
                } 
            
            __context__.SourceCodeLine = 603;
            // Delay counts in hundredths of a second, so the mutex stays held about 10 ms and
            // back-to-back commands are spaced at least that far apart.
            Functions.Delay (  ( int ) ( 1 ) ) ; 
            __context__.SourceCodeLine = 604;
            SENDMUTEX  .ReleaseMutex (  ) ; 
            
            }
            
        /// <summary>
        /// Formats TOSEND as NAME[n] and sends it, e.g. "CMD" with 5 becomes "CMD[5]". PARAM is
        /// printed as a signed short, so 65535 appears as "-1".
        /// </summary>
        private void SENDCMDWITHPARAM ( SplusExecutionContext __context__, CrestronString TOSEND , ushort PARAM ) 
            { 
            CrestronString TXBUFFER;
            TXBUFFER  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
            
            
            __context__.SourceCodeLine = 609;
            MakeString ( TXBUFFER , "{0}[{1:d}]", TOSEND , (short)PARAM) ; 
            __context__.SourceCodeLine = 610;
            SENDCMD (  __context__ , TXBUFFER ) ; 
            
            }
            
        /// <summary>
        /// Sends NAME[zoneId, param] for the zone at position INDEX within the active preset. INDEX
        /// 0 is rejected because position 0 holds no zone.
        /// </summary>
        private void SENDZONELISTCMD ( SplusExecutionContext __context__, CrestronString TOSEND , ushort INDEX , ushort PARAM ) 
            { 
            ushort ZONEID = 0;
            
            CrestronString TXBUFFER;
            TXBUFFER  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
            
            
            __context__.SourceCodeLine = 617;
            if ( Functions.TestForTrue  ( ( Functions.Not( INDEX ))  ) ) 
                { 
                __context__.SourceCodeLine = 619;
                ERROR( __context__, "Preset Zone selected is 0", "") ; 
                __context__.SourceCodeLine = 620;
                return ; 
                } 
            
            __context__.SourceCodeLine = 623;
            // Converts a preset-relative position into the device's zone id. If ACTIVEPRESET has 2
            // and SZONES[3] of that preset holds 17, INDEX 3 sends "CMD[17, param]".
            ZONEID = (ushort) ( PRESETLIST[ ACTIVEPRESET.Value ].SZONES[ INDEX ] ) ; 
            __context__.SourceCodeLine = 624;
            MakeString ( TXBUFFER , "{0}[{1:d}, {2:d}]", TOSEND , ZONEID, (short)PARAM) ; 
            __context__.SourceCodeLine = 625;
            SENDCMD (  __context__ , TXBUFFER ) ; 
            
            }
            
        /// <summary>
        /// Works like SENDZONELISTCMD but takes the position from PRESETZONESEL instead of an
        /// argument, and refuses to send while it is 0.
        /// </summary>
        private void SENDZONECMDWITHPARAM ( SplusExecutionContext __context__, CrestronString TOSEND , ushort PARAM ) 
            { 
            ushort ZONEID = 0;
            
            CrestronString TXBUFFER;
            TXBUFFER  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
            
            
            __context__.SourceCodeLine = 632;
            if ( Functions.TestForTrue  ( ( Functions.Not( PRESETZONESEL ))  ) ) 
                { 
                __context__.SourceCodeLine = 634;
                ERROR( __context__, "Preset Zone selected is 0", "") ; 
                __context__.SourceCodeLine = 635;
                return ; 
                } 
            
            __context__.SourceCodeLine = 637;
            ZONEID = (ushort) ( PRESETLIST[ ACTIVEPRESET.Value ].SZONES[ PRESETZONESEL ] ) ; 
            __context__.SourceCodeLine = 638;
            MakeString ( TXBUFFER , "{0}[{1:d}, {2:d}]", TOSEND , ZONEID, (short)PARAM) ; 
            __context__.SourceCodeLine = 640;
            SENDCMD (  __context__ , TXBUFFER ) ; 
            
            }
            
        /// <summary>
        /// Sends NAME[zoneId] for the zone at PRESETZONESEL in the active preset, with no further
        /// argument. A position of 0 is refused.
        /// </summary>
        private void SENDZONECMD ( SplusExecutionContext __context__, CrestronString TOSEND ) 
            { 
            ushort ZONEID = 0;
            
            CrestronString TXBUFFER;
            TXBUFFER  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
            
            
            __context__.SourceCodeLine = 647;
            if ( Functions.TestForTrue  ( ( Functions.Not( PRESETZONESEL ))  ) ) 
                { 
                __context__.SourceCodeLine = 649;
                ERROR( __context__, "Preset Zone selected is 0", "") ; 
                __context__.SourceCodeLine = 650;
                return ; 
                } 
            
            __context__.SourceCodeLine = 652;
            ZONEID = (ushort) ( PRESETLIST[ ACTIVEPRESET.Value ].SZONES[ PRESETZONESEL ] ) ; 
            __context__.SourceCodeLine = 653;
            MakeString ( TXBUFFER , "{0}[{1:d}]", TOSEND , ZONEID) ; 
            __context__.SourceCodeLine = 654;
            SENDCMD (  __context__ , TXBUFFER ) ; 
            
            }
            
        /// <summary>
        /// Extracts the value part of a reply: the text after the last period, or, when a ".["
        /// occurs, after that period, with one pair of surrounding brackets then stripped. Without
        /// any period the result is empty.
        /// </summary>
        private CrestronString GETVALUE ( SplusExecutionContext __context__, CrestronString TOPROCESS ) 
            { 
            CrestronString VALUE;
            VALUE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
            
            ushort LENGTH = 0;
            
            ushort PERIODPOS = 0;
            
            ushort BRACKETPOS = 0;
            
            ushort LASTPOS = 0;
            
            
            __context__.SourceCodeLine = 669;
            Functions.ClearBuffer ( VALUE ) ; 
            __context__.SourceCodeLine = 670;
            LENGTH = (ushort) ( Functions.Length( TOPROCESS ) ) ; 
            __context__.SourceCodeLine = 671;
            PERIODPOS = (ushort) ( Functions.ReverseFind( "." , TOPROCESS ) ) ; 
            __context__.SourceCodeLine = 672;
            BRACKETPOS = (ushort) ( Functions.ReverseFind( ".[" , TOPROCESS ) ) ; 
            __context__.SourceCodeLine = 673;
            // The last "." may sit inside bracketed content, while ".[" marks where the value
            // begins. Taking the smaller position keeps decimals intact. For "A.B.[1.5]", the last
            // "." is at 7 and ".[" at 4, so 4 is used.
            if ( Functions.TestForTrue  ( ( BRACKETPOS)  ) ) 
                {
                __context__.SourceCodeLine = 674;
                PERIODPOS = (ushort) ( Functions.Min( (int) ( PERIODPOS ), (int) ( BRACKETPOS ) )) ; 
                }
            
            __context__.SourceCodeLine = 676;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PERIODPOS > 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 677;
                // Copies everything after the chosen period. For the example above, Mid from 5
                // with length 9 - 4 = 5 gives "[1.5]"; for "A.B" it gives "B".
                VALUE  .UpdateValue ( Functions.Mid( TOPROCESS , PERIODPOS + 1, (int) ( Functions.Length( TOPROCESS ) ) - PERIODPOS)  ) ; 
                }
            
            __context__.SourceCodeLine = 679;
            BRACKETPOS = (ushort) ( Functions.Find( "[" , VALUE ) ) ; 
            __context__.SourceCodeLine = 680;
            LASTPOS = (ushort) ( Functions.Find( "]" , VALUE ) ) ; 
            __context__.SourceCodeLine = 681;
            // Only when both brackets are present is the inner text returned: "[1.5]" has "[" at 1
            // and "]" at 5, giving Mid(2, 3) = "1.5". A value with only one bracket is returned as
            // is.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( BRACKETPOS ) && Functions.TestForTrue( LASTPOS ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 683;
                return (CrestronString)( Functions.Mid( VALUE , BRACKETPOS + 1, (int) ( (LASTPOS - BRACKETPOS) - 1 ) )) ;
                } 
            
            __context__.SourceCodeLine = 685;
            return (CrestronString)( VALUE) ;
            
            }
            
        /// <summary>
        /// Cuts the next field off the front of DATA and returns it without its delimiter. DATA
        /// itself is shortened, so repeated calls walk through a list one field at a time.
        /// </summary>
        private CrestronString REMOVEWITHOUTDELIMITER ( SplusExecutionContext __context__, CrestronString DELIM , CrestronString DATA ) 
            { 
            ushort DELIMINDEX = 0;
            
            CrestronString TEMP;
            TEMP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
            
            
            __context__.SourceCodeLine = 695;
            // Delimiters longer than 100 characters are refused up front and DATA is returned
            // unconsumed.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( DELIM ) > 100 ))  ) ) 
                { 
                __context__.SourceCodeLine = 697;
                ERROR( __context__, "RWD buffer size exceeds the temp string size", Functions.ItoA( (int)( Functions.Length( DELIM ) ) )) ; 
                __context__.SourceCodeLine = 698;
                return (CrestronString)( DATA) ;
                } 
            
            __context__.SourceCodeLine = 700;
            // Remove takes everything up to and including the first DELIM out of DATA. When DELIM
            // is absent nothing is removed and TEMP ends up empty.
            TEMP  .UpdateValue ( Functions.Remove ( DELIM , DATA )  ) ; 
            __context__.SourceCodeLine = 701;
            DELIMINDEX = (ushort) ( Functions.Find( DELIM , TEMP ) ) ; 
            __context__.SourceCodeLine = 702;
            // With no delimiter found, the whole remaining DATA is returned. This lets the last
            // field of a list be read even without a trailing delimiter.
            if ( Functions.TestForTrue  ( ( Functions.Not( DELIMINDEX ))  ) ) 
                { 
                __context__.SourceCodeLine = 704;
                return (CrestronString)( DATA) ;
                } 
            
            __context__.SourceCodeLine = 706;
            // Drops the delimiter and what follows it. For DATA "abc\",12" and DELIM "\",", TEMP
            // is "abc\"," with the delimiter at 4, so the first 3 characters "abc" are returned
            // and DATA is left as "12".
            TEMP  .UpdateValue ( Functions.Remove( (short)( (DELIMINDEX - 1) ), TEMP )  ) ; 
            __context__.SourceCodeLine = 707;
            return (CrestronString)( TEMP) ;
            
            }
            
        /// <summary>
        /// Parses one input entry, shaped like ["Name",id,video,audio...], into the next input
        /// slot, then publishes its name and the AV type names of its video and audio ids to the
        /// matching output arrays.
        /// </summary>
        private void PROCESSINPUTLISTDATA ( SplusExecutionContext __context__, CrestronString TOPROCESS ) 
            { 
            CrestronString BUFFER;
            BUFFER  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 40, this );
            
            
            __context__.SourceCodeLine = 716;
            // The count is raised before parsing, so the entry lands in slot INPUTCOUNT; after
            // CLEARINPUTLIST the first entry goes to slot 1.
            INPUTCOUNT.Value = (ushort) ( INPUTCOUNT.Value + 1 ) ; 
            __context__.SourceCodeLine = 717;
            // Consumes everything through the opening bracket and quote, so TOPROCESS starts with
            // the name.
            BUFFER  .UpdateValue ( Functions.Remove ( "[\"" , TOPROCESS )  ) ; 
            __context__.SourceCodeLine = 718;
            // The four extractions below consume TOPROCESS in order: name up to the closing quote
            // and comma, then id, video id and audio id up to each comma. Reordering them would
            // assign fields to the wrong members.
            INPUTLIST [ INPUTCOUNT.Value] . SNAME  .UpdateValue ( REMOVEWITHOUTDELIMITER (  __context__ , "\"," , TOPROCESS ) ) ; 
            __context__.SourceCodeLine = 719;
            INPUTLIST [ INPUTCOUNT.Value] . SID = (ushort) ( GETSIGNEDINTEGER( __context__ , REMOVEWITHOUTDELIMITER (  __context__ , "," , TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 720;
            INPUTLIST [ INPUTCOUNT.Value] . VIDEOID = (ushort) ( GETSIGNEDINTEGER( __context__ , REMOVEWITHOUTDELIMITER (  __context__ , "," , TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 721;
            // The audio id is usually the last field; with no comma left, the rest of the text
            // (e.g. "3]") is returned and GETSIGNEDINTEGER reads 3 from it.
            INPUTLIST [ INPUTCOUNT.Value] . AUDIOID = (ushort) ( GETSIGNEDINTEGER( __context__ , REMOVEWITHOUTDELIMITER (  __context__ , "," , TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 723;
            INPUTLISTNAME[ INPUTCOUNT.Value ] .UpdateValue ( INPUTLIST [ INPUTCOUNT.Value] . SNAME  ) ; 
            __context__.SourceCodeLine = 724;
            // Video and audio ids index AVIDLIST through GETAVTYPENAME, so an id above 22 produces
            // an empty type name at this input's position.
            VIDEOINPUTIDLIST[ INPUTCOUNT.Value ] .UpdateValue ( GETAVTYPENAME (  __context__ , (ushort)( INPUTLIST[ INPUTCOUNT.Value ].VIDEOID ) ) ) ; 
            __context__.SourceCodeLine = 725;
            AUDIOINPUTIDLIST[ INPUTCOUNT.Value ] .UpdateValue ( GETAVTYPENAME (  __context__ , (ushort)( INPUTLIST[ INPUTCOUNT.Value ].AUDIOID ) ) ) ; 
            
            }
            
        /// <summary>
        /// Returns the slot (1..20) whose input SID equals ID, scanning all slots and taking the
        /// first match, or 0 if none. There is no guard for ID 0, so 0 matches the first slot still
        /// holding SID 0.
        /// </summary>
        private ushort GETINPUTINDEXFROMINPUTID ( SplusExecutionContext __context__, ushort ID ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 730;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 20 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 732;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( INPUTLIST[ I ].SID == ID ))  ) ) 
                    {
                    __context__.SourceCodeLine = 733;
                    return (ushort)( I) ;
                    }
                
                __context__.SourceCodeLine = 730;
                } 
            
            __context__.SourceCodeLine = 735;
            return (ushort)( 0) ;
            
            }
            
        /// <summary>
        /// Returns the position (1..SZONECOUNT) of a zone id within the active preset's zone list,
        /// or 0 when absent or when the preset has no zones.
        /// </summary>
        private ushort GETZONEINPRESETINDEXFROMZONEID ( SplusExecutionContext __context__, ushort ZONEID ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 742;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( PRESETLIST[ ACTIVEPRESET.Value ].SZONECOUNT ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 744;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PRESETLIST[ ACTIVEPRESET .Value].SZONES[ I ] == ZONEID ))  ) ) 
                    {
                    __context__.SourceCodeLine = 745;
                    return (ushort)( I) ;
                    }
                
                __context__.SourceCodeLine = 742;
                } 
            
            return (ushort)( 0) ; 
            
            }
            
        /// <summary>
        /// Maps a ZONELIST slot to that zone's position in the active preset by its SID. This is
        /// the inverse of the position-to-id step in the zone send methods.
        /// </summary>
        private ushort GETZONEINDEXINPRESETFROMGLOBALZONEINDEX ( SplusExecutionContext __context__, ushort INDEX ) 
            { 
            
            __context__.SourceCodeLine = 751;
            return (ushort)( GETZONEINPRESETINDEXFROMZONEID( __context__ , (ushort)( ZONELIST[ INDEX ].SID ) )) ; 
            
            }
    
    }
    
}
