/*
 * Parses bracketed reply strings into 1-based tables of presets, surround modes, zones and Auro
 * presets, and keeps the selected zone's outputs in step with them. Each list parser first bumps
 * its count and then fills the slot at that count, so the first record lands in slot 1. Zones are
 * found by ID through a linear scan, where 0 means not found. PROCESSZONEDATA can only place an
 * update once PROCESSZONELIST has stored that zone's ID. It then writes the new value into
 * ZONELIST and the per-slot outputs, and calls UPDATEZONEDATA when the zone is the one selected in
 * ACTIVEPRESET.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_QUABENOR
{
    public partial class UserModuleClass_QUABENOR : SplusObject
    {
        
        /// <summary>
        /// Adds one preset record to PRESETLIST at slot PRESETCOUNT + 1, reading in order a name, a
        /// numeric ID, a quoted bracketed list of zone IDs and a trailing sphere-available number.
        /// TOPROCESS is consumed from the front by each Remove call, so the steps must stay in this
        /// order.
        /// </summary>
        private void PROCESSPRESETLISTDATA ( SplusExecutionContext __context__, CrestronString TOPROCESS ) 
            { 
            // Scratch buffer that receives text which is stripped off and then ignored, plus the
            // digit text used to measure each zone number.
            CrestronString TEMPSTRING = new CrestronString( CrestronStringEncoding.eEncodingASCII, 40, this );
            // Holds the zone-ID list cut out of TOPROCESS, including its closing marker; the loop
            // below eats it down to empty.
            CrestronString ZONEIDS = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            ushort FIRSTCHAR = 0;
            ushort ZONESRECORDED = 0;
             
            __context__.SourceCodeLine = 761;
            // The count is raised before any field is written, so it is also the index of the slot
            // being filled and the entries stay 1-based.
            PRESETCOUNT  .Value = (ushort) ( PRESETCOUNT  .Value + 1 ) ; 
            __context__.SourceCodeLine = 762;
            // Drops everything through the opening quote so the name is next at the front.
            TEMPSTRING  .UpdateValue ( Functions.Remove ( "[\"" , TOPROCESS )  ) ; 
            __context__.SourceCodeLine = 763;
            // The name ends at the closing quote followed by a comma; REMOVEWITHOUTDELIMITER takes
            // it off the front of TOPROCESS.
            PRESETLIST [ PRESETCOUNT  .Value ] . SNAME  .UpdateValue ( REMOVEWITHOUTDELIMITER (  __context__ , "\",", TOPROCESS )  ) ; 
            __context__.SourceCodeLine = 764;
            // The ID field runs up to the next comma and is turned into a number with Atoi.
            PRESETLIST [ PRESETCOUNT  .Value ] . SID = (ushort) ( Functions.Atoi( REMOVEWITHOUTDELIMITER (  __context__ , ",", TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 765;
            // Mirrors the name into the name output list at the same 1-based slot.
            PRESETNAMELIST [ PRESETCOUNT  .Value]  .UpdateValue ( PRESETLIST [ PRESETCOUNT  .Value ] . SNAME  ) ; 
            __context__.SourceCodeLine = 766;
            // Drops everything through the opening of the zone list, so the first zone digit is
            // now at the front.
            TEMPSTRING  .UpdateValue ( Functions.Remove ( "\"[" , TOPROCESS )  ) ; 
            __context__.SourceCodeLine = 768;
            // Functions.Remove returns the text up to and including the delimiter, so ZONEIDS ends
            // with the closing bracket and quote; the loop skips those as non-digits.
            ZONEIDS  .UpdateValue ( Functions.Remove ( "]\"" , TOPROCESS )  ) ; 
            __context__.SourceCodeLine = 769;
            ZONESRECORDED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 770;
            // Walks ZONEIDS one token at a time until it is empty. For "3,12]\"" it records 3,
            // drops ",", records 12, then drops "]" and "\"", leaving ZONESRECORDED at 2.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ZONEIDS ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 772;
                // Byte uses a 1-based position, so this peeks at the first character without
                // removing it.
                FIRSTCHAR = (ushort) ( Byte( ZONEIDS , (int)( 1 ) ) ) ; 
                __context__.SourceCodeLine = 773;
                // 48 through 57 are the ASCII codes for '0' through '9', so only a digit starts a
                // new zone entry.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (FIRSTCHAR >= 48) ) && Functions.TestForTrue ( Functions.BoolToInt (FIRSTCHAR <= 57) )) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 775;
                    ZONESRECORDED = (ushort) ( (ZONESRECORDED + 1) ) ; 
                    __context__.SourceCodeLine = 776;
                    // Atoi reads the run of digits at the front, so "12]\"" yields 12. The zone
                    // lands at 1-based position ZONESRECORDED in SZONES.
                    PRESETLIST [ PRESETCOUNT  .Value ] . SZONES [ ZONESRECORDED ] = (ushort) ( Functions.Atoi( ZONEIDS ) ) ; 
                    __context__.SourceCodeLine = 777;
                    // Turns the parsed number back into text only to learn how many characters it
                    // took up, e.g. 12 gives "12", which has length 2.
                    TEMPSTRING  .UpdateValue ( Functions.ItoA (  (int) ( PRESETLIST[ PRESETCOUNT  .Value ].SZONES[ ZONESRECORDED ] ) )  ) ; 
                    __context__.SourceCodeLine = 778;
                    // Removes exactly that many characters from the front of ZONEIDS, so the next
                    // pass starts at the separator after the number.
                    TEMPSTRING  .UpdateValue ( Functions.Remove ( Functions.Length( TEMPSTRING )  , ZONEIDS )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 781;
                    // Any non-digit, such as a comma, bracket or quote, is taken off by GetC,
                    // which removes one character from the front.
                    FIRSTCHAR = (ushort) ( Functions.GetC( ZONEIDS ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 770;
                } 
            
            __context__.SourceCodeLine = 783;
            // Stores how many zone IDs were parsed; readers of SZONES use it as the upper bound.
            PRESETLIST [ PRESETCOUNT  .Value ] . SZONECOUNT = (ushort) ( ZONESRECORDED ) ; 
            __context__.SourceCodeLine = 784;
            // Whatever is left after the zone list is parsed with Atoi, which takes the first
            // number in it.
            PRESETLIST [ PRESETCOUNT  .Value ] . SSPHEREAVAILABLE = (ushort) ( Functions.Atoi( TOPROCESS ) ) ; 
            
            }
            
        /// <summary>
        /// Adds one surround-mode record: the bracketed part of TOPROCESS holds a quoted name
        /// followed by a comma and a numeric ID.
        /// </summary>
        private void PROCESSSURROUNDMODELIST ( SplusExecutionContext __context__, CrestronString TOPROCESS ) 
            { 
            CrestronString TEMPSTRING = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
            CrestronString TEMPSTR1 = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
             
            __context__.SourceCodeLine = 792;
            // Pre-increment, as with the preset list, so the new mode goes into slot
            // SURROUNDMODECOUNT and indexing stays 1-based.
            SURROUNDMODECOUNT  .Value = (ushort) ( SURROUNDMODECOUNT  .Value + 1 ) ; 
            __context__.SourceCodeLine = 793;
            // Only the text between the brackets is worked on from here, held in TEMPSTR1.
            TEMPSTR1  .UpdateValue ( EXTRACTDATA (  __context__ , "[", "]", TOPROCESS )  ) ; 
            __context__.SourceCodeLine = 794;
            // The name is taken from between the first pair of quotes inside the bracketed text.
            SURROUNDMODELIST [ SURROUNDMODECOUNT  .Value ] . SNAME  .UpdateValue ( EXTRACTDATA (  __context__ , "\"", "\"", TEMPSTR1 )  ) ; 
            __context__.SourceCodeLine = 795;
            // Copies the name to the matching slot of the name output list.
            SURROUNDNAMELIST [ SURROUNDMODECOUNT  .Value]  .UpdateValue ( SURROUNDMODELIST [ SURROUNDMODECOUNT  .Value ] . SNAME  ) ; 
            __context__.SourceCodeLine = 796;
            // Cuts TEMPSTR1 through its first comma, so what remains starts with the ID.
            TEMPSTRING  .UpdateValue ( Functions.Remove ( "," , TEMPSTR1 )  ) ; 
            __context__.SourceCodeLine = 797;
            // Atoi turns the remaining text into the mode ID.
            SURROUNDMODELIST [ SURROUNDMODECOUNT  .Value ] . SID = (ushort) ( Functions.Atoi( TEMPSTR1 ) ) ; 
            
            }
            
        /// <summary>
        /// Pushes the stored state of ZONELIST[INDEX] to the current-zone outputs and sets which
        /// controls are available for that zone's layout. Availability depends on POWERISON, so
        /// this is run again when that or the zone data changes.
        /// </summary>
        private void UPDATEZONEDATA ( SplusExecutionContext __context__, ushort INDEX ) 
            { 
            ushort ZONEINPRESET = 0;
            
            
            __context__.SourceCodeLine = 803;
            // INDEX 0 is the lookup functions' not-found value, so nothing is changed for it.
            if ( Functions.TestForTrue  ( ( Functions.Not( INDEX ))  ) ) 
                {
                __context__.SourceCodeLine = 804;
                return;
                }
            
            __context__.SourceCodeLine = 805;
            // Mute, volume, bass and treble are copied whatever the layout.
            ZONEISMUTED  .Value = (ushort) ( ZONELIST[ INDEX ].SMUTED ) ; 
            __context__.SourceCodeLine = 806;
            CURRENTZONEVOLUME  .Value = (ushort) ( ZONELIST[ INDEX ].SVOLUME ) ; 
            __context__.SourceCodeLine = 807;
            CURRENTZONEBASS  .Value = (ushort) ( ZONELIST[ INDEX ].SBASS ) ; 
            __context__.SourceCodeLine = 808;
            CURRENTZONETREBLE  .Value = (ushort) ( ZONELIST[ INDEX ].STREBLE ) ; 
            __context__.SourceCodeLine = 810;
            // Slot of this zone within the active preset's per-slot outputs, or 0 when the zone
            // has none; 0 skips the per-slot updates below.
            ZONEINPRESET = (ushort) ( GETZONEINDEXINPRESETFROMGLOBALZONEINDEX(  __context__ , (ushort)( INDEX )) ) ; 
            __context__.SourceCodeLine = 814;
            // Each layout code sets its own mix of EQ, audio-mode and lip-sync availability. A
            // layout outside 2000 to 2003 leaves all three flags at their previous values.
            switch ( ZONELIST[ INDEX ].SLAYOUT) 
            { 
                // Layout 2000 has no EQ or audio mode. Lip sync is offered only while power is on
                // and the zone's SAVTYPE is 1.
                case 2000:
                
                    { 
                    __context__.SourceCodeLine = 818;
                    ZONEEQAVAILABLE  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 819;
                    ZONEAUDIOMODEAVAILABLE  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 820;
                    ZONELIPSYNCAVAILABLE  .Value = (ushort) ( Functions.BoolToInt ( Functions.TestForTrue ( POWERISON  .Value ) && Functions.TestForTrue ( Functions.BoolToInt (ZONELIST[ INDEX ].SAVTYPE == 1) )) ) ; 
                    __context__.SourceCodeLine = 822;
                    // Only the EQ and lip-sync availability have per-slot outputs; audio-mode
                    // availability goes only to the current-zone output.
                    if ( Functions.TestForTrue  ( ( ZONEINPRESET)  ) ) 
                        { 
                        __context__.SourceCodeLine = 824;
                        ZONELISTEQAVAILABLE [ ZONEINPRESET]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 825;
                        ZONELISTLIPSYNCAVAILABLE [ ZONEINPRESET]  .Value = (ushort) ( Functions.BoolToInt ( Functions.TestForTrue ( POWERISON  .Value ) && Functions.TestForTrue ( Functions.BoolToInt (ZONELIST[ INDEX ].SAVTYPE == 1) )) ) ; 
                        } 
                    
                    break ; 
                    } 
                
                // Layout 2001 has EQ while power is on and never offers audio mode or lip sync.
                case 2001:
                
                    { 
                    __context__.SourceCodeLine = 830;
                    ZONEEQAVAILABLE  .Value = (ushort) ( POWERISON  .Value ) ; 
                    __context__.SourceCodeLine = 831;
                    ZONEAUDIOMODEAVAILABLE  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 832;
                    ZONELIPSYNCAVAILABLE  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 834;
                    if ( Functions.TestForTrue  ( ( ZONEINPRESET)  ) ) 
                        { 
                        __context__.SourceCodeLine = 836;
                        ZONELISTEQAVAILABLE [ ZONEINPRESET]  .Value = (ushort) ( POWERISON  .Value ) ; 
                        __context__.SourceCodeLine = 837;
                        ZONELISTLIPSYNCAVAILABLE [ ZONEINPRESET]  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    break ; 
                    } 
                
                // Layout 2002 has EQ while power is on; lip sync needs power and SAVTYPE 1, and
                // audio mode is off.
                case 2002:
                
                    { 
                    __context__.SourceCodeLine = 842;
                    ZONEEQAVAILABLE  .Value = (ushort) ( POWERISON  .Value ) ; 
                    __context__.SourceCodeLine = 843;
                    ZONEAUDIOMODEAVAILABLE  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 844;
                    ZONELIPSYNCAVAILABLE  .Value = (ushort) ( Functions.BoolToInt ( Functions.TestForTrue ( POWERISON  .Value ) && Functions.TestForTrue ( Functions.BoolToInt (ZONELIST[ INDEX ].SAVTYPE == 1) )) ) ; 
                    __context__.SourceCodeLine = 846;
                    if ( Functions.TestForTrue  ( ( ZONEINPRESET)  ) ) 
                        { 
                        __context__.SourceCodeLine = 848;
                        ZONELISTEQAVAILABLE [ ZONEINPRESET]  .Value = (ushort) ( POWERISON  .Value ) ; 
                        __context__.SourceCodeLine = 849;
                        ZONELISTLIPSYNCAVAILABLE [ ZONEINPRESET]  .Value = (ushort) ( Functions.BoolToInt ( Functions.TestForTrue ( POWERISON  .Value ) && Functions.TestForTrue ( Functions.BoolToInt (ZONELIST[ INDEX ].SAVTYPE == 1) )) ) ; 
                        } 
                    
                    break ; 
                    } 
                
                // Layout 2003 offers EQ, audio mode and lip sync whenever power is on.
                case 2003:
                
                    { 
                    __context__.SourceCodeLine = 854;
                    ZONEEQAVAILABLE  .Value = (ushort) ( POWERISON  .Value ) ; 
                    __context__.SourceCodeLine = 855;
                    ZONEAUDIOMODEAVAILABLE  .Value = (ushort) ( POWERISON  .Value ) ; 
                    __context__.SourceCodeLine = 856;
                    ZONELIPSYNCAVAILABLE  .Value = (ushort) ( POWERISON  .Value ) ; 
                    __context__.SourceCodeLine = 857;
                    if ( Functions.TestForTrue  ( ( ZONEINPRESET)  ) ) 
                        { 
                        __context__.SourceCodeLine = 859;
                        ZONELISTEQAVAILABLE [ ZONEINPRESET]  .Value = (ushort) ( POWERISON  .Value ) ; 
                        __context__.SourceCodeLine = 860;
                        ZONELISTLIPSYNCAVAILABLE [ ZONEINPRESET]  .Value = (ushort) ( POWERISON  .Value ) ; 
                        } 
                    
                    break ; 
                    } 
                
            } 
            
            
            __context__.SourceCodeLine = 865;
            // Each stored value is copied only while its control is available, so a hidden
            // control's output keeps its last value rather than being cleared.
            if ( Functions.TestForTrue  ( ( ZONEEQAVAILABLE  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 866;
                ZONECINEMAEQISON  .Value = (ushort) ( ZONELIST[ INDEX ].SEQISON ) ; 
                }
            
            __context__.SourceCodeLine = 867;
            if ( Functions.TestForTrue  ( ( ZONELIPSYNCAVAILABLE  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 868;
                CURRENTZONELIPSYNC  .Value = (ushort) ( ZONELIST[ INDEX ].SLIPSYNC ) ; 
                }
            
            __context__.SourceCodeLine = 869;
            if ( Functions.TestForTrue  ( ( ZONEAUDIOMODEAVAILABLE  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 870;
                SPHERAUDIOISON  .Value = (ushort) ( ZONELIST[ INDEX ].SMODE ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Adds one zone record from a bracketed, comma-separated line. The fields come in this
        /// order: ID, quoted name, layout, speaker type, an ignored field, volume, delay, EQ on,
        /// lip sync, mode, muted, a second ignored field, AV type, bass and treble.
        /// </summary>
        private void PROCESSZONELIST ( SplusExecutionContext __context__, CrestronString TOPROCESS ) 
            { 
            CrestronString TEMPSTRING = new CrestronString( CrestronStringEncoding.eEncodingASCII, 40, this );
             
            __context__.SourceCodeLine = 878;
            // ZONECOUNT is a plain field rather than an output, but it follows the same
            // pre-increment rule, so zones fill ZONELIST from slot 1.
            ZONECOUNT = (ushort) ( (ZONECOUNT + 1) ) ; 
            __context__.SourceCodeLine = 879;
            // Drops the opening bracket and anything before it.
            TEMPSTRING  .UpdateValue ( Functions.Remove ( "[" , TOPROCESS )  ) ; 
            __context__.SourceCodeLine = 881;
            // Remove keeps the comma it matched, and Atoi reads the leading digits, so "7," gives
            // ID 7.
            ZONELIST [ ZONECOUNT ] . SID = (ushort) ( Functions.Atoi( Functions.Remove( "," , TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 881;
            __context__.SourceCodeLine = 882;
            // The name field up to the comma is cut first, and then the text between its quotes is
            // kept.
            ZONELIST [ ZONECOUNT ] . SNAME  .UpdateValue ( EXTRACTDATA (  __context__ , "\"", "\"", REMOVEWITHOUTDELIMITER (  __context__ , ",", TOPROCESS ) )  ) ; 
            __context__.SourceCodeLine = 883;
            ZONELIST [ ZONECOUNT ] . SLAYOUT = (ushort) ( Functions.Atoi( Functions.Remove( "," , TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 884;
            ZONELIST [ ZONECOUNT ] . SSPEAKERTYPE = (ushort) ( Functions.Atoi( Functions.Remove( "," , TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 885;
            // This field is removed and ignored, so the fields after it keep their positions.
            TEMPSTRING  .UpdateValue ( Functions.Remove ( "," , TOPROCESS )  ) ; 
            __context__.SourceCodeLine = 886;
            // The numeric fields from here on go through GETSIGNEDINTEGER and are stored as short,
            // so negative levels keep their sign.
            ZONELIST [ ZONECOUNT ] . SVOLUME = (short) ( GETSIGNEDINTEGER(  __context__ , REMOVEWITHOUTDELIMITER (  __context__ , ",", TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 887;
            ZONELIST [ ZONECOUNT ] . SDELAY = (short) ( GETSIGNEDINTEGER(  __context__ , REMOVEWITHOUTDELIMITER (  __context__ , ",", TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 888;
            ZONELIST [ ZONECOUNT ] . SEQISON = (short) ( GETSIGNEDINTEGER(  __context__ , REMOVEWITHOUTDELIMITER (  __context__ , ",", TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 889;
            ZONELIST [ ZONECOUNT ] . SLIPSYNC = (short) ( GETSIGNEDINTEGER(  __context__ , REMOVEWITHOUTDELIMITER (  __context__ , ",", TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 890;
            ZONELIST [ ZONECOUNT ] . SMODE = (short) ( GETSIGNEDINTEGER(  __context__ , REMOVEWITHOUTDELIMITER (  __context__ , ",", TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 891;
            // Any non-zero mute value is stored as 1, e.g. 2 or -1 both become 1, so SMUTED holds
            // only 0 or 1.
            ZONELIST [ ZONECOUNT ] . SMUTED = (short) ( Functions.BoolToInt (0 != GETSIGNEDINTEGER( __context__ , REMOVEWITHOUTDELIMITER (  __context__ , ",", TOPROCESS ) )) ) ; 
            __context__.SourceCodeLine = 892;
            // Second ignored field; it has to be removed so that AV type, bass and treble are read
            // from the right positions.
            TEMPSTRING  .UpdateValue ( Functions.Remove ( "," , TOPROCESS )  ) ; 
            __context__.SourceCodeLine = 893;
            ZONELIST [ ZONECOUNT ] . SAVTYPE = (short) ( GETSIGNEDINTEGER(  __context__ , REMOVEWITHOUTDELIMITER (  __context__ , ",", TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 894;
            ZONELIST [ ZONECOUNT ] . SBASS = (short) ( GETSIGNEDINTEGER(  __context__ , REMOVEWITHOUTDELIMITER (  __context__ , ",", TOPROCESS ) ) ) ; 
            __context__.SourceCodeLine = 895;
            ZONELIST [ ZONECOUNT ] . STREBLE = (short) ( GETSIGNEDINTEGER(  __context__ , REMOVEWITHOUTDELIMITER (  __context__ , ",", TOPROCESS ) ) ) ; 
            
            }
            
        /// <summary>
        /// Returns the 1-based ZONELIST slot whose SID equals ZONEID, or 0 when no slot matches.
        /// </summary>
        private ushort GETZONEINDEXFROMZONEID ( SplusExecutionContext __context__, ushort ZONEID ) 
            { 
            ushort I = 0;
            
            __context__.SourceCodeLine = 902;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 48 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            // Scans all 48 slots whatever ZONECOUNT is, and the first matching slot wins if an ID
            // appears twice.
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 904;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ZONELIST[ I ].SID == ZONEID ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 905;
                    return (ushort)( I) ;
                    }
                
                __context__.SourceCodeLine = 902;
                } 
            
            __context__.SourceCodeLine = 907;
            // 0 is the not-found result that callers check with Functions.Not.
            return (ushort)( 0) ;
            
            }
            
        /// <summary>
        /// Applies a single zone parameter change: the bracketed part holds a zone ID and a value,
        /// and a keyword anywhere in TOPROCESS names the parameter.
        /// </summary>
        private void PROCESSZONEDATA ( SplusExecutionContext __context__, CrestronString TOPROCESS ) 
            { 
            CrestronString TEMPSTRING = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
            ushort ZONEID = 0;
            ushort ZONEDATA = 0;
            ushort ZONEINDEX = 0;
            ushort ZONEINPRESET = 0;
            CrestronString ERRMSG = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
            
            
            __context__.SourceCodeLine = 922;
            // The parsing below works on this separate string, so TOPROCESS keeps its full text
            // for the keyword search later on.
            TEMPSTRING  .UpdateValue ( TOPROCESS  ) ; 
            __context__.SourceCodeLine = 923;
            // Only the bracket contents are kept, e.g. "[4,-12]" leaves "4,-12".
            TEMPSTRING  .UpdateValue ( EXTRACTDATA (  __context__ , "[", "]", TEMPSTRING )  ) ; 
            __context__.SourceCodeLine = 924;
            // Takes the zone ID through the first comma, e.g. 4, and leaves the value text behind
            // it.
            ZONEID = (ushort) ( Functions.Atoi( Functions.Remove( "," , TEMPSTRING ) ) ) ; 
            __context__.SourceCodeLine = 925;
            // The signed value is kept as ushort, e.g. -12 becomes 65524. Casting it back to short
            // in the ZONELIST writes gives -12 again, while the per-slot outputs receive the
            // ushort form.
            ZONEDATA = (ushort) ( GETSIGNEDINTEGER( __context__ , REMOVEWITHOUTDELIMITER (  __context__ , ",", TEMPSTRING ) ) ) ; 
            __context__.SourceCodeLine = 928;
            // ZONELIST slot for the ID, which is 0 when that zone was never listed.
            ZONEINDEX = (ushort) ( GETZONEINDEXFROMZONEID(  __context__ , (ushort)( ZONEID )) ) ; 
            __context__.SourceCodeLine = 929;
            // Slot of the zone in the active preset's per-slot outputs, or 0 when it is not in the
            // preset.
            ZONEINPRESET = (ushort) ( GETZONEINPRESETINDEXFROMZONEID(  __context__ , (ushort)( ZONEID )) ) ; 
            __context__.SourceCodeLine = 931;
            // A zone that was never parsed into ZONELIST cannot be updated, so the message is
            // ignored.
            if ( Functions.TestForTrue  ( ( Functions.Not( ZONEINDEX ))  ) ) 
                { 
                __context__.SourceCodeLine = 933;
                return;
                }
            
            __context__.SourceCodeLine = 935;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ZONEINDEX > 48) )  ) ) 
                { 
                __context__.SourceCodeLine = 937;
                ERROR (  __context__ , "Zone index greater than number of available signals: ", Functions.ItoA( (int)( 48 ) )) ; 
                __context__.SourceCodeLine = 938;
                return;
                }
            
            __context__.SourceCodeLine = 940;
            MakeString ( ERRMSG , "Zone toProcess:{0}, index:{1:d}, value:{2}", TOPROCESS , ZONEINDEX , TEMPSTRING ) ; 
            __context__.SourceCodeLine = 942;
            // Keywords are matched as case-insensitive substrings, and the first one found wins,
            // in this order: lipsync, volume, eq, mute, bass, treble, mode. Adding or reordering
            // keywords can make one text match a different branch.
            if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "lipsync" , TOPROCESS ))  ) ) 
                { 
                __context__.SourceCodeLine = 944;
                if ( Functions.TestForTrue  ( ( ZONEINPRESET)  ) ) 
                    {
                    __context__.SourceCodeLine = 945;
                    ZONELISTLIPSYNC [ ZONEINPRESET]  .Value = (ushort) ( ZONEDATA ) ; 
                    }
                
                __context__.SourceCodeLine = 946;
                ZONELIST [ ZONEINDEX] . SLIPSYNC = (short) ( ZONEDATA ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 948;
                if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "volume" , TOPROCESS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 950;
                    if ( Functions.TestForTrue  ( ( ZONEINPRESET)  ) ) 
                        {
                        __context__.SourceCodeLine = 951;
                        ZONELISTVOLUME [ ZONEINPRESET]  .Value = (ushort) ( ZONEDATA ) ; 
                        }
                    
                    __context__.SourceCodeLine = 952;
                    ZONELIST [ ZONEINDEX] . SVOLUME = (short) ( ZONEDATA ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 954;
                    if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "eq" , TOPROCESS ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 956;
                        if ( Functions.TestForTrue  ( ( ZONEINPRESET)  ) ) 
                            {
                            __context__.SourceCodeLine = 957;
                            ZONELISTEQISON [ ZONEINPRESET]  .Value = (ushort) ( ZONEDATA ) ; 
                            }
                        
                        __context__.SourceCodeLine = 958;
                        ZONELIST [ ZONEINDEX] . SEQISON = (short) ( ZONEDATA ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 960;
                        if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "mute" , TOPROCESS ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 962;
                            if ( Functions.TestForTrue  ( ( ZONEINPRESET)  ) ) 
                                {
                                __context__.SourceCodeLine = 963;
                                ZONELISTMUTEISON [ ZONEINPRESET]  .Value = (ushort) ( ZONEDATA ) ; 
                                }
                            
                            __context__.SourceCodeLine = 964;
                            ZONELIST [ ZONEINDEX] . SMUTED = (short) ( ZONEDATA ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 966;
                            if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "bass" , TOPROCESS ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 968;
                                if ( Functions.TestForTrue  ( ( ZONEINPRESET)  ) ) 
                                    {
                                    __context__.SourceCodeLine = 969;
                                    ZONELISTBASS [ ZONEINPRESET]  .Value = (ushort) ( ZONEDATA ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 970;
                                ZONELIST [ ZONEINDEX] . SBASS = (short) ( ZONEDATA ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 972;
                                if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "treble" , TOPROCESS ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 974;
                                    if ( Functions.TestForTrue  ( ( ZONEINPRESET)  ) ) 
                                        {
                                        __context__.SourceCodeLine = 975;
                                        ZONELISTTREBLE [ ZONEINPRESET]  .Value = (ushort) ( ZONEDATA ) ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 976;
                                    ZONELIST [ ZONEINDEX] . STREBLE = (short) ( ZONEDATA ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 978;
                                    if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "mode" , TOPROCESS ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 980;
                                        // The sphere-audio output belongs to one zone only, so it
                                        // is updated just when this zone occupies the selected
                                        // preset slot.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( ZONEINPRESET ) && Functions.TestForTrue ( Functions.BoolToInt (ZONEINPRESET == PRESETZONESEL) )) )  ) ) 
                                            {
                                            __context__.SourceCodeLine = 981;
                                            SPHERAUDIOISON  .Value = (ushort) ( ZONEDATA ) ; 
                                            }
                                        
                                        __context__.SourceCodeLine = 982;
                                        ZONELIST [ ZONEINDEX] . SMODE = (short) ( ZONEDATA ) ; 
                                        } 
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 985;
            // When the changed zone is the one selected in the active preset, the current-zone
            // outputs and availability flags are refreshed from ZONELIST.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ZONEID == PRESETLIST[ ACTIVEPRESET  .Value ].SZONES[ PRESETZONESEL ] ))  ) ) 
                { 
                __context__.SourceCodeLine = 987;
                UPDATEZONEDATA (  __context__ , (ushort)( ZONEINDEX )) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Adds one Auro preset record: a quoted name followed by its ID, stored at slot
        /// AUROPRESETCOUNT + 1.
        /// </summary>
        private void PROCESSAUROPRESETDATA ( SplusExecutionContext __context__, CrestronString TOPROCESS ) 
            { 
            CrestronString TEMPSTRING = new CrestronString( CrestronStringEncoding.eEncodingASCII, 40, this );
             
            __context__.SourceCodeLine = 994;
            // Pre-increment, so the count is also the 1-based slot being filled.
            AUROPRESETCOUNT  .Value = (ushort) ( AUROPRESETCOUNT  .Value + 1 ) ; 
            __context__.SourceCodeLine = 995;
            // Drops everything through the opening quote, leaving the name at the front.
            TEMPSTRING  .UpdateValue ( Functions.Remove ( "[\"" , TOPROCESS )  ) ; 
            __context__.SourceCodeLine = 996;
            // The name runs up to the closing quote and is taken off the front of TOPROCESS.
            AUROPRESETLIST [ AUROPRESETCOUNT  .Value ] . SNAME  .UpdateValue ( REMOVEWITHOUTDELIMITER (  __context__ , "\"", TOPROCESS )  ) ; 
            __context__.SourceCodeLine = 997;
            AUROPRESETNAMES [ AUROPRESETCOUNT  .Value]  .UpdateValue ( AUROPRESETLIST [ AUROPRESETCOUNT  .Value ] . SNAME  ) ; 
            __context__.SourceCodeLine = 998;
            // The rest of TOPROCESS, from the separator after the name, goes to GETSIGNEDINTEGER
            // for the ID.
            AUROPRESETLIST [ AUROPRESETCOUNT  .Value ] . SID = (ushort) ( GETSIGNEDINTEGER( __context__ , TOPROCESS ) ) ; 
            
            }
            
        /// <summary>
        /// Returns the 1-based AUROPRESETLIST slot whose SID equals AUROID, or 0 when none matches.
        /// </summary>
        private ushort GETAUROPRESETINDEXFROMAUROID ( SplusExecutionContext __context__, ushort AUROID ) 
            { 
            ushort I = 0;
            
            __context__.SourceCodeLine = 1003;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 10 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            // Scans slots 1 through 10 whatever AUROPRESETCOUNT is, and the first match wins.
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 1005;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUROPRESETLIST[ I ].SID == AUROID ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1006;
                    return (ushort)( I) ;
                    }
                
                __context__.SourceCodeLine = 1003;
                } 
            
            __context__.SourceCodeLine = 1008;
            // 0 means no Auro preset has this ID.
            return (ushort)( 0) ;
            
            }
            
    }
}
