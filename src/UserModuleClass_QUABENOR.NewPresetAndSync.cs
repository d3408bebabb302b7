/*
 * Copies a stored preset and its zones into the module's outputs, and sends a fixed series of
 * query commands through SENDCMD. ONNEWPRESET reads PRESETLIST and ZONELIST and writes per-slot
 * zone outputs, then calls UPDATEZONEDATA for each zone. LAUNCHCOMPLEMENTARYINIT clears MODULESYNC
 * before issuing its queries, with short delays between groups.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_QUABENOR
{
    public partial class UserModuleClass_QUABENOR : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Does nothing beyond resetting the zone selection unless ACTIVEPRESET is high. Otherwise
        /// it publishes the preset at PRESETINDEX, a 1-based index into PRESETLIST, then refreshes
        /// each of its zones in order.
        /// </summary>
        private void ONNEWPRESET (  SplusExecutionContext __context__, ushort PRESETINDEX ) 
            { 
            ushort LOCALZONEINDEX = 0;
            
            
            __context__.SourceCodeLine = 1016;
            // Runs before the ACTIVEPRESET check, so the zone selection returns to 1 even when the
            // method exits early.
            PRESETZONESEL = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1017;
            if ( Functions.TestForTrue  ( ( Functions.Not( ACTIVEPRESET  .Value ))  ) ) 
                { 
                __context__.SourceCodeLine = 1018;
                return ; 
                } 
            
            __context__.SourceCodeLine = 1020;
            PRESETNAME  .UpdateValue ( PRESETLIST [ PRESETINDEX ] . SNAME  ) ; 
            __context__.SourceCodeLine = 1021;
            PRESETZONECOUNT  .Value = (ushort) ( PRESETLIST[ PRESETINDEX ] .SZONECOUNT ) ; 
            __context__.SourceCodeLine = 1022;
            SPHEREAUDIOISAVAILABLE  .Value = (ushort) ( PRESETLIST[ PRESETINDEX ] .SSPHEREAVAILABLE ) ; 
            __context__.SourceCodeLine = 1023;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)PRESETZONECOUNT  .Value;
            ushort __FN_FORSTEP_VAL__1 = (ushort)1;
            for ( ushort I = __FN_FORSTART_VAL__1 ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += __FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 1025;
                // Preset entries hold zone IDs rather than ZONELIST positions, so each ID is
                // resolved to an index before any zone field is read.
                LOCALZONEINDEX = (ushort) ( GETZONEINDEXFROMZONEID( __context__ , (ushort)( PRESETLIST[ PRESETINDEX ] .SZONES[ I ] )) ) ; 
                __context__.SourceCodeLine = 1026;
                PRESETASSOCIATEDZONENAME [ I]  .UpdateValue ( ZONELIST [ LOCALZONEINDEX ] . SNAME  ) ; 
                __context__.SourceCodeLine = 1028;
                ZONELISTNAME [ I]  .UpdateValue ( ZONELIST [ LOCALZONEINDEX ] . SNAME  ) ; 
                __context__.SourceCodeLine = 1029;
                ZONELISTVOLUME [ I] . Value = (ushort) ( ZONELIST[ LOCALZONEINDEX ] .SVOLUME ) ; 
                __context__.SourceCodeLine = 1030;
                ZONELISTEQISON [ I] . Value = (ushort) ( ZONELIST[ LOCALZONEINDEX ] .SEQISON ) ; 
                __context__.SourceCodeLine = 1031;
                ZONELISTLIPSYNC [ I] . Value = (ushort) ( ZONELIST[ LOCALZONEINDEX ] .SLIPSYNC ) ; 
                __context__.SourceCodeLine = 1032;
                ZONELISTMUTEISON [ I] . Value = (ushort) ( ZONELIST[ LOCALZONEINDEX ] .SMUTED ) ; 
                __context__.SourceCodeLine = 1033;
                ZONELISTBASS [ I] . Value = (ushort) ( ZONELIST[ LOCALZONEINDEX ] .SBASS ) ; 
                __context__.SourceCodeLine = 1034;
                ZONELISTTREBLE [ I] . Value = (ushort) ( ZONELIST[ LOCALZONEINDEX ] .STREBLE ) ; 
                __context__.SourceCodeLine = 1035;
                // The ZONELIST index is looked up again here rather than reusing LOCALZONEINDEX.
                UPDATEZONEDATA (  __context__ , (ushort)( GETZONEINDEXFROMZONEID( __context__ , (ushort)( PRESETLIST[ PRESETINDEX ] .SZONES[ I ] )) )) ; 
                __context__.SourceCodeLine = 1023;
                } 
            
            __context__.SourceCodeLine = 1038;
            // Pauses briefly after all slots are written and before the first zone is refreshed
            // again.
            Functions.Delay (  (int) ( 5 ) ) ; 
            __context__.SourceCodeLine = 1039;
            // Refreshes the preset's first zone a second time, after the pause.
            UPDATEZONEDATA (  __context__ , (ushort)( GETZONEINDEXFROMZONEID( __context__ , (ushort)( PRESETLIST[ PRESETINDEX ] .SZONES[ 1 ] )) )) ; 
            __context__.SourceCodeLine = 1041;
            // Dropping to 0 and then setting 1 makes the output change even when it already held
            // 1.
            FORCEZONEINDEX  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1042;
            FORCEZONEINDEX  .Value = (ushort) ( 1 ) ; 
            
            }
        
    /// <summary>
    /// Sends surround-mode, input and Auro preset queries first, then the allowed-mode query, and
    /// the preset query last, with a one-tick Delay after each group.
    /// </summary>
    private void LAUNCHCOMPLEMENTARYINIT (  SplusExecutionContext __context__ ) 
        { 
        
        __context__.SourceCodeLine = 1047;
        // Cleared before any command is sent.
        MODULESYNC = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 1048;
        SENDCMD (  __context__ , "ssp.surroundmode.list") ; 
        __context__.SourceCodeLine = 1049;
        SENDCMD (  __context__ , "ssp.input") ; 
        __context__.SourceCodeLine = 1050;
        SENDCMD (  __context__ , "ssp.auropreset.list") ; 
        __context__.SourceCodeLine = 1051;
        // Separates the Auro preset list request from the Auro preset and allowed-mode requests
        // that follow.
        Functions.Delay (  (int) ( 1 ) ) ; 
        __context__.SourceCodeLine = 1052;
        SENDCMD (  __context__ , "ssp.auropreset") ; 
        __context__.SourceCodeLine = 1053;
        SENDCMD (  __context__ , "ssp.allowedmode") ; 
        __context__.SourceCodeLine = 1054;
        Functions.Delay (  (int) ( 1 ) ) ; 
        
        __context__.SourceCodeLine = 1056;
        // Sent only after the second pause, so the preset query always goes out last in the
        // sequence.
        SENDCMD (  __context__ , "ssp.preset") ; 
        
        
        }
        
    }
}
