/*
 * Builds every object the module uses when it starts: the NVRAM store, an ASCII input buffer, a
 * TCP client, six arrays of record structures, each digital, analog and string input and output,
 * and two parameters. Each signal is made from its join number and added to its kind's base-class
 * list under that number. Grouped signals sit in 1-based InOutArray collections whose elements
 * take consecutive joins from a base. Only after every signal exists are the wait callbacks bound
 * and handlers attached to input events and client socket events. The NVRAM object is handed over
 * last.
 */
using Amib.Threading;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharp.Reflection;
using Crestron.SimplSharp.CrestronSockets;
using Crestron.Logos.SplusLibrary;

namespace UserModule_QUABENOR
{
    public partial class UserModuleClass_QUABENOR : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Runs once as the module starts and fills every field the handlers use. The steps go in a
        /// fixed order: socket setting and storage first, then record arrays, then signals and
        /// parameters, then wait callbacks and event handlers, and the NVRAM hand-off last.
        /// Handlers are attached only near the end, so none of them can run against a half-built
        /// set of fields. Calling Add on a signal that has not been constructed yet would throw a
        /// NullReferenceException, so new signals belong above the handler section.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The SocketInfo is built from 1 and this module. The method only reads its
            // ResolveHostName and does not keep the object in a field.
            SocketInfo __socketinfo__ = new SocketInfo( 1, this );
            // The setting is placed in InitialParametersClass before the TCP client is constructed
            // further down, so the client is created after it is in place. Moving the client
            // construction above this line would reverse that order.
            InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
            // The NVRAM wrapper is created here but is exposed through the NVRAM property only at
            // the very end of the method, after its attribute list has been populated.
            _SplusNVRAM = new SplusNVRAM( this );
            // ASCII-encoded string with room for 9216 characters. That is the same size the TCP
            // client receives on the next statement, so the receive path and this buffer have
            // equal capacity, and a change to one size calls for checking the other.
            INPUTBUFFER  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 9216, this );
            
            // The client gets its connect, disconnect and receive handlers only at the end of this
            // method, so until then no socket event has a handler here to reach.
            CLIENT  = new Crestron.Logos.SplusObjects.SplusTcpClient( 9216, this );
            
            // Twenty-three AVID records, with indexes 0 through 22. Unlike the other record
            // arrays, no join array built in this method has 22 or 23 elements to pair with it.
            AVIDLIST = new AVID[ 23 ];
            // Every slot is filled with a new object, so no element of this array is null after
            // the loop. The same holds for each of the five record loops that follow.
            for( uint i = 0; i < 23; i++ )
            {
                AVIDLIST [i] = new AVID( this, true );
                // Each record element gets PopulateCustomAttributeList with false, while the NVRAM
                // object at the end of the method gets true. That flag is the only difference
                // between the two kinds of call shown here.
                AVIDLIST [i].PopulateCustomAttributeList( false );
                
            }
            // Sixty-five preset records sit against 64 preset name outputs and 64 associated zone
            // name outputs below. A preset number k from 1 to 64 can therefore index both
            // PRESETLIST[k] and the 1-based output arrays, leaving PRESETLIST[0] besides. Example:
            // preset 64 uses PRESETLIST[64], the last slot, and PRESETNAMELIST[64].
            PRESETLIST = new PRESETST[ 65 ];
            for( uint i = 0; i < 65; i++ )
            {
                PRESETLIST [i] = new PRESETST( this, true );
                PRESETLIST [i].PopulateCustomAttributeList( false );
                
            }
            // Forty-nine zone records pair with the 48-element per-zone arrays such as
            // ZONELISTNAME and CMDZONELISTVOL. Zones 1 to 48 fit indexes 1 to 48, and index 0 is
            // extra. With fewer than 49 records, an index of 48 would fall outside this array.
            ZONELIST = new ZONEST[ 49 ];
            for( uint i = 0; i < 49; i++ )
            {
                ZONELIST [i] = new ZONEST( this, true );
                ZONELIST [i].PopulateCustomAttributeList( false );
                
            }
            // Twenty-one input records line up with the 20-element INPUTLISTNAME, VIDEOINPUTIDLIST
            // and AUDIOINPUTIDLIST outputs: indexes 1 to 20 match, and index 0 is extra.
            INPUTLIST = new INPUTST[ 21 ];
            for( uint i = 0; i < 21; i++ )
            {
                INPUTLIST [i] = new INPUTST( this, true );
                INPUTLIST [i].PopulateCustomAttributeList( false );
                
            }
            // Eleven records for the ten AUROPRESETNAMES outputs, following the same
            // one-extra-slot pattern, so record k and output k share an index for k from 1 to 10.
            AUROPRESETLIST = new AUROPRESETST[ 11 ];
            for( uint i = 0; i < 11; i++ )
            {
                AUROPRESETLIST [i] = new AUROPRESETST( this, true );
                AUROPRESETLIST [i].PopulateCustomAttributeList( false );
                
            }
            // Six records against five SURROUNDNAMELIST outputs. With the one-extra pattern, the
            // record index reaches 5, the highest output index.
            SURROUNDMODELIST = new SURROUNDMODEST[ 6 ];
            for( uint i = 0; i < 6; i++ )
            {
                SURROUNDMODELIST [i] = new SURROUNDMODEST( this, true );
                SURROUNDMODELIST [i].PopulateCustomAttributeList( false );
                
            }
            
            
            // Every single digital input below follows this two-step pattern: it is built from its
            // join constant, then added to m_DigitalInputList keyed by the same constant. Both
            // steps use one constant, so the list key and the signal's join agree.
            ENABLEMODULE = new Crestron.Logos.SplusObjects.DigitalInput( ENABLEMODULE__DigitalInput__, this );
            m_DigitalInputList.Add( ENABLEMODULE__DigitalInput__, ENABLEMODULE );
            
            // Power toggle, on and off are three separate inputs. Each is attached to its own push
            // handler below, and nothing in this method links the three.
            CMDPOWERTOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( CMDPOWERTOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( CMDPOWERTOGGLE__DigitalInput__, CMDPOWERTOGGLE );
            
            CMDPOWERON = new Crestron.Logos.SplusObjects.DigitalInput( CMDPOWERON__DigitalInput__, this );
            m_DigitalInputList.Add( CMDPOWERON__DigitalInput__, CMDPOWERON );
            
            CMDPOWEROFF = new Crestron.Logos.SplusObjects.DigitalInput( CMDPOWEROFF__DigitalInput__, this );
            m_DigitalInputList.Add( CMDPOWEROFF__DigitalInput__, CMDPOWEROFF );
            
            // CMDRESET is built the same way as the other command inputs. What a push does is
            // decided by its own push handler, attached in the handler section.
            CMDRESET = new Crestron.Logos.SplusObjects.DigitalInput( CMDRESET__DigitalInput__, this );
            m_DigitalInputList.Add( CMDRESET__DigitalInput__, CMDRESET );
            
            // Mute, dim, cinema EQ and loudness each get separate on and off inputs here and a
            // toggle input further down. That gives three push handlers per feature.
            CMDMUTE = new Crestron.Logos.SplusObjects.DigitalInput( CMDMUTE__DigitalInput__, this );
            m_DigitalInputList.Add( CMDMUTE__DigitalInput__, CMDMUTE );
            
            CMDUNMUTE = new Crestron.Logos.SplusObjects.DigitalInput( CMDUNMUTE__DigitalInput__, this );
            m_DigitalInputList.Add( CMDUNMUTE__DigitalInput__, CMDUNMUTE );
            
            CMDDIMON = new Crestron.Logos.SplusObjects.DigitalInput( CMDDIMON__DigitalInput__, this );
            m_DigitalInputList.Add( CMDDIMON__DigitalInput__, CMDDIMON );
            
            CMDDIMOFF = new Crestron.Logos.SplusObjects.DigitalInput( CMDDIMOFF__DigitalInput__, this );
            m_DigitalInputList.Add( CMDDIMOFF__DigitalInput__, CMDDIMOFF );
            
            CMDCINEMAEQON = new Crestron.Logos.SplusObjects.DigitalInput( CMDCINEMAEQON__DigitalInput__, this );
            m_DigitalInputList.Add( CMDCINEMAEQON__DigitalInput__, CMDCINEMAEQON );
            
            CMDCINEMAEQOFF = new Crestron.Logos.SplusObjects.DigitalInput( CMDCINEMAEQOFF__DigitalInput__, this );
            m_DigitalInputList.Add( CMDCINEMAEQOFF__DigitalInput__, CMDCINEMAEQOFF );
            
            CMDLOUDNESSON = new Crestron.Logos.SplusObjects.DigitalInput( CMDLOUDNESSON__DigitalInput__, this );
            m_DigitalInputList.Add( CMDLOUDNESSON__DigitalInput__, CMDLOUDNESSON );
            
            CMDLOUDNESSOFF = new Crestron.Logos.SplusObjects.DigitalInput( CMDLOUDNESSOFF__DigitalInput__, this );
            m_DigitalInputList.Add( CMDLOUDNESSOFF__DigitalInput__, CMDLOUDNESSOFF );
            
            // Up and down inputs come in pairs for bass, treble, center, surround, sub and lip
            // sync. Only the push edge has a handler attached, so a release of any of them is not
            // handled by this wiring.
            CMDBASSUP = new Crestron.Logos.SplusObjects.DigitalInput( CMDBASSUP__DigitalInput__, this );
            m_DigitalInputList.Add( CMDBASSUP__DigitalInput__, CMDBASSUP );
            
            CMDBASSDOWN = new Crestron.Logos.SplusObjects.DigitalInput( CMDBASSDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( CMDBASSDOWN__DigitalInput__, CMDBASSDOWN );
            
            CMDTREBLEUP = new Crestron.Logos.SplusObjects.DigitalInput( CMDTREBLEUP__DigitalInput__, this );
            m_DigitalInputList.Add( CMDTREBLEUP__DigitalInput__, CMDTREBLEUP );
            
            CMDTREBLEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( CMDTREBLEDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( CMDTREBLEDOWN__DigitalInput__, CMDTREBLEDOWN );
            
            CMDCENTERUP = new Crestron.Logos.SplusObjects.DigitalInput( CMDCENTERUP__DigitalInput__, this );
            m_DigitalInputList.Add( CMDCENTERUP__DigitalInput__, CMDCENTERUP );
            
            CMDCENTERDOWN = new Crestron.Logos.SplusObjects.DigitalInput( CMDCENTERDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( CMDCENTERDOWN__DigitalInput__, CMDCENTERDOWN );
            
            CMDSURROUNDUP = new Crestron.Logos.SplusObjects.DigitalInput( CMDSURROUNDUP__DigitalInput__, this );
            m_DigitalInputList.Add( CMDSURROUNDUP__DigitalInput__, CMDSURROUNDUP );
            
            CMDSURROUNDDOWN = new Crestron.Logos.SplusObjects.DigitalInput( CMDSURROUNDDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( CMDSURROUNDDOWN__DigitalInput__, CMDSURROUNDDOWN );
            
            CMDSUBUP = new Crestron.Logos.SplusObjects.DigitalInput( CMDSUBUP__DigitalInput__, this );
            m_DigitalInputList.Add( CMDSUBUP__DigitalInput__, CMDSUBUP );
            
            CMDSUBDOWN = new Crestron.Logos.SplusObjects.DigitalInput( CMDSUBDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( CMDSUBDOWN__DigitalInput__, CMDSUBDOWN );
            
            CMDLIPSYNCUP = new Crestron.Logos.SplusObjects.DigitalInput( CMDLIPSYNCUP__DigitalInput__, this );
            m_DigitalInputList.Add( CMDLIPSYNCUP__DigitalInput__, CMDLIPSYNCUP );
            
            CMDLIPSYNCDOWN = new Crestron.Logos.SplusObjects.DigitalInput( CMDLIPSYNCDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( CMDLIPSYNCDOWN__DigitalInput__, CMDLIPSYNCDOWN );
            
            // Volume up and down are push inputs, while CMDVOLUME is a separate analog input with
            // its own change handler. Both paths are wired side by side.
            CMDVOLUMEUP = new Crestron.Logos.SplusObjects.DigitalInput( CMDVOLUMEUP__DigitalInput__, this );
            m_DigitalInputList.Add( CMDVOLUMEUP__DigitalInput__, CMDVOLUMEUP );
            
            CMDVOLUMEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( CMDVOLUMEDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( CMDVOLUMEDOWN__DigitalInput__, CMDVOLUMEDOWN );
            
            // The four toggle inputs for mute, dim, loudness and cinema EQ are built here. Their
            // handlers, however, are attached after the zone handlers, so construction order and
            // attach order differ.
            CMDMUTETOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( CMDMUTETOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( CMDMUTETOGGLE__DigitalInput__, CMDMUTETOGGLE );
            
            CMDDIMTOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( CMDDIMTOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( CMDDIMTOGGLE__DigitalInput__, CMDDIMTOGGLE );
            
            CMDLOUDNESSTOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( CMDLOUDNESSTOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( CMDLOUDNESSTOGGLE__DigitalInput__, CMDLOUDNESSTOGGLE );
            
            CMDCINEMAEQTOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( CMDCINEMAEQTOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( CMDCINEMAEQTOGGLE__DigitalInput__, CMDCINEMAEQTOGGLE );
            
            // Zone mute, unmute and mute toggle are single inputs. The CMDZONELIST arrays below
            // repeat mute and unmute once per zone, but they have no per-zone toggle.
            CMDZONEMUTE = new Crestron.Logos.SplusObjects.DigitalInput( CMDZONEMUTE__DigitalInput__, this );
            m_DigitalInputList.Add( CMDZONEMUTE__DigitalInput__, CMDZONEMUTE );
            
            CMDZONEUNMUTE = new Crestron.Logos.SplusObjects.DigitalInput( CMDZONEUNMUTE__DigitalInput__, this );
            m_DigitalInputList.Add( CMDZONEUNMUTE__DigitalInput__, CMDZONEUNMUTE );
            
            CMDZONEMUTETOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( CMDZONEMUTETOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( CMDZONEMUTETOGGLE__DigitalInput__, CMDZONEMUTETOGGLE );
            
            // Zone EQ has on, off and toggle inputs. The per-zone arrays below offer only EQ on
            // and EQ off, with no per-zone toggle.
            CMDZONEEQON = new Crestron.Logos.SplusObjects.DigitalInput( CMDZONEEQON__DigitalInput__, this );
            m_DigitalInputList.Add( CMDZONEEQON__DigitalInput__, CMDZONEEQON );
            
            CMDZONEEQOFF = new Crestron.Logos.SplusObjects.DigitalInput( CMDZONEEQOFF__DigitalInput__, this );
            m_DigitalInputList.Add( CMDZONEEQOFF__DigitalInput__, CMDZONEEQOFF );
            
            CMDZONEEQTOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( CMDZONEEQTOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( CMDZONEEQTOGGLE__DigitalInput__, CMDZONEEQTOGGLE );
            
            // CSPREAD, dialog norm, LFE dim and SPHERAUDIO each have only on and off inputs, with
            // no toggle. Their handlers are attached in a different order from this construction
            // order.
            CMDCSPREADON = new Crestron.Logos.SplusObjects.DigitalInput( CMDCSPREADON__DigitalInput__, this );
            m_DigitalInputList.Add( CMDCSPREADON__DigitalInput__, CMDCSPREADON );
            
            CMDCSPREADOFF = new Crestron.Logos.SplusObjects.DigitalInput( CMDCSPREADOFF__DigitalInput__, this );
            m_DigitalInputList.Add( CMDCSPREADOFF__DigitalInput__, CMDCSPREADOFF );
            
            CMDDIALOGNORMON = new Crestron.Logos.SplusObjects.DigitalInput( CMDDIALOGNORMON__DigitalInput__, this );
            m_DigitalInputList.Add( CMDDIALOGNORMON__DigitalInput__, CMDDIALOGNORMON );
            
            CMDDIALOGNORMOFF = new Crestron.Logos.SplusObjects.DigitalInput( CMDDIALOGNORMOFF__DigitalInput__, this );
            m_DigitalInputList.Add( CMDDIALOGNORMOFF__DigitalInput__, CMDDIALOGNORMOFF );
            
            CMDLFEDIMON = new Crestron.Logos.SplusObjects.DigitalInput( CMDLFEDIMON__DigitalInput__, this );
            m_DigitalInputList.Add( CMDLFEDIMON__DigitalInput__, CMDLFEDIMON );
            
            CMDLFEDIMOFF = new Crestron.Logos.SplusObjects.DigitalInput( CMDLFEDIMOFF__DigitalInput__, this );
            m_DigitalInputList.Add( CMDLFEDIMOFF__DigitalInput__, CMDLFEDIMOFF );
            
            CMDSPHERAUDIOON = new Crestron.Logos.SplusObjects.DigitalInput( CMDSPHERAUDIOON__DigitalInput__, this );
            m_DigitalInputList.Add( CMDSPHERAUDIOON__DigitalInput__, CMDSPHERAUDIOON );
            
            CMDSPHERAUDIOOFF = new Crestron.Logos.SplusObjects.DigitalInput( CMDSPHERAUDIOOFF__DigitalInput__, this );
            m_DigitalInputList.Add( CMDSPHERAUDIOOFF__DigitalInput__, CMDSPHERAUDIOOFF );
            
            // Brightness has only up and down push inputs. BRIGHTNESS, built further down as an
            // analog output, is the only other signal with that name.
            CMDBRIGHTNESSUP = new Crestron.Logos.SplusObjects.DigitalInput( CMDBRIGHTNESSUP__DigitalInput__, this );
            m_DigitalInputList.Add( CMDBRIGHTNESSUP__DigitalInput__, CMDBRIGHTNESSUP );
            
            CMDBRIGHTNESSDOWN = new Crestron.Logos.SplusObjects.DigitalInput( CMDBRIGHTNESSDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( CMDBRIGHTNESSDOWN__DigitalInput__, CMDBRIGHTNESSDOWN );
            
            // Forty-eight zone mute inputs in a 1-based array, where element k gets join
            // CMDZONELISTMUTE__DigitalInput__ + (k - 1). Example: with i = 0 the element is index
            // 1 at the base join; with i = 47 it is index 48 at base + 47. Index 0 is never
            // assigned here.
            CMDZONELISTMUTE = new InOutArray<DigitalInput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                // Unlike single inputs, each array element also receives the array's base join as
                // a second argument. That value is the same for all 48 elements, while the first
                // argument is unique to each element.
                CMDZONELISTMUTE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CMDZONELISTMUTE__DigitalInput__ + i, CMDZONELISTMUTE__DigitalInput__, this );
                m_DigitalInputList.Add( CMDZONELISTMUTE__DigitalInput__ + i, CMDZONELISTMUTE[i+1] );
            }
            
            // Same layout as the mute array, starting from its own base join. Each of the four
            // per-zone digital command arrays takes 48 consecutive joins.
            CMDZONELISTUNMUTE = new InOutArray<DigitalInput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                CMDZONELISTUNMUTE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CMDZONELISTUNMUTE__DigitalInput__ + i, CMDZONELISTUNMUTE__DigitalInput__, this );
                m_DigitalInputList.Add( CMDZONELISTUNMUTE__DigitalInput__ + i, CMDZONELISTUNMUTE[i+1] );
            }
            
            // Per-zone EQ on uses the same 48-element, base + (k - 1) layout; zone 20, for
            // example, sits at CMDZONELISTEQON__DigitalInput__ + 19.
            CMDZONELISTEQON = new InOutArray<DigitalInput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                CMDZONELISTEQON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CMDZONELISTEQON__DigitalInput__ + i, CMDZONELISTEQON__DigitalInput__, this );
                m_DigitalInputList.Add( CMDZONELISTEQON__DigitalInput__ + i, CMDZONELISTEQON[i+1] );
            }
            
            CMDZONELISTEQOFF = new InOutArray<DigitalInput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                CMDZONELISTEQOFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CMDZONELISTEQOFF__DigitalInput__ + i, CMDZONELISTEQOFF__DigitalInput__, this );
                m_DigitalInputList.Add( CMDZONELISTEQOFF__DigitalInput__ + i, CMDZONELISTEQOFF[i+1] );
            }
            
            // Four trigger inputs pair with the four-element TRIGGERSTATE and TRIGGERISMANUAL
            // outputs built below, so trigger k from 1 to 4 lines up across all three arrays.
            CMDTOGGLETRIGGER = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                CMDTOGGLETRIGGER[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CMDTOGGLETRIGGER__DigitalInput__ + i, CMDTOGGLETRIGGER__DigitalInput__, this );
                m_DigitalInputList.Add( CMDTOGGLETRIGGER__DigitalInput__ + i, CMDTOGGLETRIGGER[i+1] );
            }
            
            // Digital outputs are built from a join constant and added to m_DigitalOutputList
            // keyed by it. Handlers are attached only to inputs and to the client, so no output
            // has a handler in this method.
            CONNECTED = new Crestron.Logos.SplusObjects.DigitalOutput( CONNECTED__DigitalOutput__, this );
            m_DigitalOutputList.Add( CONNECTED__DigitalOutput__, CONNECTED );
            
            PROCESSORBUSY = new Crestron.Logos.SplusObjects.DigitalOutput( PROCESSORBUSY__DigitalOutput__, this );
            m_DigitalOutputList.Add( PROCESSORBUSY__DigitalOutput__, PROCESSORBUSY );
            
            POWERISON = new Crestron.Logos.SplusObjects.DigitalOutput( POWERISON__DigitalOutput__, this );
            m_DigitalOutputList.Add( POWERISON__DigitalOutput__, POWERISON );
            
            MODULEBUSY = new Crestron.Logos.SplusObjects.DigitalOutput( MODULEBUSY__DigitalOutput__, this );
            m_DigitalOutputList.Add( MODULEBUSY__DigitalOutput__, MODULEBUSY );
            
            MUTEISON = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEISON__DigitalOutput__, this );
            m_DigitalOutputList.Add( MUTEISON__DigitalOutput__, MUTEISON );
            
            DIMISON = new Crestron.Logos.SplusObjects.DigitalOutput( DIMISON__DigitalOutput__, this );
            m_DigitalOutputList.Add( DIMISON__DigitalOutput__, DIMISON );
            
            CINEMAEQISON = new Crestron.Logos.SplusObjects.DigitalOutput( CINEMAEQISON__DigitalOutput__, this );
            m_DigitalOutputList.Add( CINEMAEQISON__DigitalOutput__, CINEMAEQISON );
            
            LOUDNESSISON = new Crestron.Logos.SplusObjects.DigitalOutput( LOUDNESSISON__DigitalOutput__, this );
            m_DigitalOutputList.Add( LOUDNESSISON__DigitalOutput__, LOUDNESSISON );
            
            PRESETISMODIFIED = new Crestron.Logos.SplusObjects.DigitalOutput( PRESETISMODIFIED__DigitalOutput__, this );
            m_DigitalOutputList.Add( PRESETISMODIFIED__DigitalOutput__, PRESETISMODIFIED );
            
            // These single ZONE outputs stand alongside the 48-wide ZONELIST output arrays below.
            // Each is one signal, not one per zone.
            ZONEISMUTED = new Crestron.Logos.SplusObjects.DigitalOutput( ZONEISMUTED__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONEISMUTED__DigitalOutput__, ZONEISMUTED );
            
            ZONECINEMAEQISON = new Crestron.Logos.SplusObjects.DigitalOutput( ZONECINEMAEQISON__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONECINEMAEQISON__DigitalOutput__, ZONECINEMAEQISON );
            
            ZONEEQAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( ZONEEQAVAILABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONEEQAVAILABLE__DigitalOutput__, ZONEEQAVAILABLE );
            
            ZONELIPSYNCAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( ZONELIPSYNCAVAILABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONELIPSYNCAVAILABLE__DigitalOutput__, ZONELIPSYNCAVAILABLE );
            
            ZONEAUDIOMODEAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( ZONEAUDIOMODEAVAILABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONEAUDIOMODEAVAILABLE__DigitalOutput__, ZONEAUDIOMODEAVAILABLE );
            
            // Six availability flags begin here and run up to the ISON state outputs. The sphere
            // audio flag is spelled SPHEREAUDIOISAVAILABLE, while its state output is
            // SPHERAUDIOISON, so a search for either needs both spellings.
            CSPREADISAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( CSPREADISAVAILABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( CSPREADISAVAILABLE__DigitalOutput__, CSPREADISAVAILABLE );
            
            DRCISAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( DRCISAVAILABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( DRCISAVAILABLE__DigitalOutput__, DRCISAVAILABLE );
            
            DIALOGCTRLISAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( DIALOGCTRLISAVAILABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( DIALOGCTRLISAVAILABLE__DigitalOutput__, DIALOGCTRLISAVAILABLE );
            
            DIALOGCTRLNORMISAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( DIALOGCTRLNORMISAVAILABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( DIALOGCTRLNORMISAVAILABLE__DigitalOutput__, DIALOGCTRLNORMISAVAILABLE );
            
            AUROSETTINGSAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( AUROSETTINGSAVAILABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( AUROSETTINGSAVAILABLE__DigitalOutput__, AUROSETTINGSAVAILABLE );
            
            SPHEREAUDIOISAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( SPHEREAUDIOISAVAILABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( SPHEREAUDIOISAVAILABLE__DigitalOutput__, SPHEREAUDIOISAVAILABLE );
            
            // State outputs for features switched by the on and off inputs above: CSPREAD, dialog
            // norm, LFE dim and SPHERAUDIO each have one ISON output.
            CSPREADISON = new Crestron.Logos.SplusObjects.DigitalOutput( CSPREADISON__DigitalOutput__, this );
            m_DigitalOutputList.Add( CSPREADISON__DigitalOutput__, CSPREADISON );
            
            DIALOGNORMISON = new Crestron.Logos.SplusObjects.DigitalOutput( DIALOGNORMISON__DigitalOutput__, this );
            m_DigitalOutputList.Add( DIALOGNORMISON__DigitalOutput__, DIALOGNORMISON );
            
            LFEDIMISON = new Crestron.Logos.SplusObjects.DigitalOutput( LFEDIMISON__DigitalOutput__, this );
            m_DigitalOutputList.Add( LFEDIMISON__DigitalOutput__, LFEDIMISON );
            
            SPHERAUDIOISON = new Crestron.Logos.SplusObjects.DigitalOutput( SPHERAUDIOISON__DigitalOutput__, this );
            m_DigitalOutputList.Add( SPHERAUDIOISON__DigitalOutput__, SPHERAUDIOISON );
            
            // Per-zone output arrays are built like the input arrays, 1-based with joins at base +
            // (k - 1). The output constructor, however, takes no second base argument.
            ZONELISTMUTEISON = new InOutArray<DigitalOutput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                ZONELISTMUTEISON[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ZONELISTMUTEISON__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( ZONELISTMUTEISON__DigitalOutput__ + i, ZONELISTMUTEISON[i+1] );
            }
            
            // ZONELISTEQISON and ZONELISTEQAVAILABLE each hold 48 outputs, matching the 48
            // per-zone EQ on and EQ off inputs.
            ZONELISTEQISON = new InOutArray<DigitalOutput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                ZONELISTEQISON[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ZONELISTEQISON__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( ZONELISTEQISON__DigitalOutput__ + i, ZONELISTEQISON[i+1] );
            }
            
            ZONELISTEQAVAILABLE = new InOutArray<DigitalOutput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                ZONELISTEQAVAILABLE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ZONELISTEQAVAILABLE__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( ZONELISTEQAVAILABLE__DigitalOutput__ + i, ZONELISTEQAVAILABLE[i+1] );
            }
            
            ZONELISTLIPSYNCAVAILABLE = new InOutArray<DigitalOutput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                ZONELISTLIPSYNCAVAILABLE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ZONELISTLIPSYNCAVAILABLE__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( ZONELISTLIPSYNCAVAILABLE__DigitalOutput__ + i, ZONELISTLIPSYNCAVAILABLE[i+1] );
            }
            
            // TRIGGERSTATE element k sits at join TRIGGERSTATE__DigitalOutput__ + (k - 1).
            // Example: trigger 4 is at base + 3.
            TRIGGERSTATE = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                TRIGGERSTATE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( TRIGGERSTATE__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( TRIGGERSTATE__DigitalOutput__ + i, TRIGGERSTATE[i+1] );
            }
            
            TRIGGERISMANUAL = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                TRIGGERISMANUAL[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( TRIGGERISMANUAL__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( TRIGGERISMANUAL__DigitalOutput__ + i, TRIGGERISMANUAL[i+1] );
            }
            
            // Single analog inputs follow the same two-step pattern and go into m_AnalogInputList.
            // Their join constants carry the AnalogSerialInput suffix, the same suffix
            // DEBUGINPUT's constant uses for a string input.
            CMDVOLUME = new Crestron.Logos.SplusObjects.AnalogInput( CMDVOLUME__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CMDVOLUME__AnalogSerialInput__, CMDVOLUME );
            
            CMDSURROUNDMODE = new Crestron.Logos.SplusObjects.AnalogInput( CMDSURROUNDMODE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CMDSURROUNDMODE__AnalogSerialInput__, CMDSURROUNDMODE );
            
            CMDINPUTSELECT = new Crestron.Logos.SplusObjects.AnalogInput( CMDINPUTSELECT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CMDINPUTSELECT__AnalogSerialInput__, CMDINPUTSELECT );
            
            CMDPRESETSELECT = new Crestron.Logos.SplusObjects.AnalogInput( CMDPRESETSELECT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CMDPRESETSELECT__AnalogSerialInput__, CMDPRESETSELECT );
            
            // PRESETZONESELECT has no CMD prefix, but it is an analog input like the others and
            // gets its own change handler below.
            PRESETZONESELECT = new Crestron.Logos.SplusObjects.AnalogInput( PRESETZONESELECT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( PRESETZONESELECT__AnalogSerialInput__, PRESETZONESELECT );
            
            CMDZONEVOLUME = new Crestron.Logos.SplusObjects.AnalogInput( CMDZONEVOLUME__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CMDZONEVOLUME__AnalogSerialInput__, CMDZONEVOLUME );
            
            CMDZONEBASS = new Crestron.Logos.SplusObjects.AnalogInput( CMDZONEBASS__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CMDZONEBASS__AnalogSerialInput__, CMDZONEBASS );
            
            // The single-zone treble input is spelled CMDZONETREBBLE, while the per-zone array is
            // CMDZONELISTTREBLE and the output is CURRENTZONETREBLE. A search for treble code
            // needs both spellings.
            CMDZONETREBBLE = new Crestron.Logos.SplusObjects.AnalogInput( CMDZONETREBBLE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CMDZONETREBBLE__AnalogSerialInput__, CMDZONETREBBLE );
            
            CMDZONELIPSYNC = new Crestron.Logos.SplusObjects.AnalogInput( CMDZONELIPSYNC__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CMDZONELIPSYNC__AnalogSerialInput__, CMDZONELIPSYNC );
            
            // Auro strength and Auro preset are separate analog inputs. They share the AUROPRESET
            // stem with the ten-name output array and the eleven-record array built above.
            CMDAUROSTRENGTH = new Crestron.Logos.SplusObjects.AnalogInput( CMDAUROSTRENGTH__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CMDAUROSTRENGTH__AnalogSerialInput__, CMDAUROSTRENGTH );
            
            CMDAUROPRESET = new Crestron.Logos.SplusObjects.AnalogInput( CMDAUROPRESET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CMDAUROPRESET__AnalogSerialInput__, CMDAUROPRESET );
            
            CMDDRC = new Crestron.Logos.SplusObjects.AnalogInput( CMDDRC__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CMDDRC__AnalogSerialInput__, CMDDRC );
            
            CMDDIALOGCTRL = new Crestron.Logos.SplusObjects.AnalogInput( CMDDIALOGCTRL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CMDDIALOGCTRL__AnalogSerialInput__, CMDDIALOGCTRL );
            
            CMDSPHERAUDIO = new Crestron.Logos.SplusObjects.AnalogInput( CMDSPHERAUDIO__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CMDSPHERAUDIO__AnalogSerialInput__, CMDSPHERAUDIO );
            
            // In the per-zone analog arrays, element k of CMDZONELISTVOL sits at
            // CMDZONELISTVOL__AnalogSerialInput__ + (k - 1), so zone 12 is at base + 11. Each
            // element also receives the base.
            CMDZONELISTVOL = new InOutArray<AnalogInput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                CMDZONELISTVOL[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( CMDZONELISTVOL__AnalogSerialInput__ + i, CMDZONELISTVOL__AnalogSerialInput__, this );
                m_AnalogInputList.Add( CMDZONELISTVOL__AnalogSerialInput__ + i, CMDZONELISTVOL[i+1] );
            }
            
            CMDZONELISTBASS = new InOutArray<AnalogInput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                CMDZONELISTBASS[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( CMDZONELISTBASS__AnalogSerialInput__ + i, CMDZONELISTBASS__AnalogSerialInput__, this );
                m_AnalogInputList.Add( CMDZONELISTBASS__AnalogSerialInput__ + i, CMDZONELISTBASS[i+1] );
            }
            
            CMDZONELISTTREBLE = new InOutArray<AnalogInput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                CMDZONELISTTREBLE[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( CMDZONELISTTREBLE__AnalogSerialInput__ + i, CMDZONELISTTREBLE__AnalogSerialInput__, this );
                m_AnalogInputList.Add( CMDZONELISTTREBLE__AnalogSerialInput__ + i, CMDZONELISTTREBLE[i+1] );
            }
            
            CMDZONELISTLIPSYNC = new InOutArray<AnalogInput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                CMDZONELISTLIPSYNC[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( CMDZONELISTLIPSYNC__AnalogSerialInput__ + i, CMDZONELISTLIPSYNC__AnalogSerialInput__, this );
                m_AnalogInputList.Add( CMDZONELISTLIPSYNC__AnalogSerialInput__ + i, CMDZONELISTLIPSYNC[i+1] );
            }
            
            // CMDZONEBINAURALMODE is the one per-zone analog input array with no single-zone input
            // and no per-zone output array built in this method.
            CMDZONEBINAURALMODE = new InOutArray<AnalogInput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                CMDZONEBINAURALMODE[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( CMDZONEBINAURALMODE__AnalogSerialInput__ + i, CMDZONEBINAURALMODE__AnalogSerialInput__, this );
                m_AnalogInputList.Add( CMDZONEBINAURALMODE__AnalogSerialInput__ + i, CMDZONEBINAURALMODE[i+1] );
            }
            
            // Current-zone outputs cover lip sync, volume, bass and treble, the same four
            // quantities that have per-zone output arrays further down.
            CURRENTZONELIPSYNC = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENTZONELIPSYNC__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENTZONELIPSYNC__AnalogSerialOutput__, CURRENTZONELIPSYNC );
            
            CURRENTZONEVOLUME = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENTZONEVOLUME__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENTZONEVOLUME__AnalogSerialOutput__, CURRENTZONEVOLUME );
            
            CURRENTZONEBASS = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENTZONEBASS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENTZONEBASS__AnalogSerialOutput__, CURRENTZONEBASS );
            
            CURRENTZONETREBLE = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENTZONETREBLE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENTZONETREBLE__AnalogSerialOutput__, CURRENTZONETREBLE );
            
            // From here to BRIGHTNESS, every analog output is a single signal added to
            // m_AnalogOutputList under its own join constant.
            PROCSTATE = new Crestron.Logos.SplusObjects.AnalogOutput( PROCSTATE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( PROCSTATE__AnalogSerialOutput__, PROCSTATE );
            
            ACTIVEINPUTINDEX = new Crestron.Logos.SplusObjects.AnalogOutput( ACTIVEINPUTINDEX__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( ACTIVEINPUTINDEX__AnalogSerialOutput__, ACTIVEINPUTINDEX );
            
            VOLUMEVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( VOLUMEVALUE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( VOLUMEVALUE__AnalogSerialOutput__, VOLUMEVALUE );
            
            BASSVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( BASSVALUE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( BASSVALUE__AnalogSerialOutput__, BASSVALUE );
            
            TREBLEVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( TREBLEVALUE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TREBLEVALUE__AnalogSerialOutput__, TREBLEVALUE );
            
            CENTERENHANCEVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( CENTERENHANCEVALUE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CENTERENHANCEVALUE__AnalogSerialOutput__, CENTERENHANCEVALUE );
            
            SURROUNDENHANCEVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( SURROUNDENHANCEVALUE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SURROUNDENHANCEVALUE__AnalogSerialOutput__, SURROUNDENHANCEVALUE );
            
            SUBENHANCEVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( SUBENHANCEVALUE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SUBENHANCEVALUE__AnalogSerialOutput__, SUBENHANCEVALUE );
            
            LIPSYNCVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( LIPSYNCVALUE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( LIPSYNCVALUE__AnalogSerialOutput__, LIPSYNCVALUE );
            
            AUROSTRENGTHVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( AUROSTRENGTHVALUE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( AUROSTRENGTHVALUE__AnalogSerialOutput__, AUROSTRENGTHVALUE );
            
            AUROPRESETVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( AUROPRESETVALUE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( AUROPRESETVALUE__AnalogSerialOutput__, AUROPRESETVALUE );
            
            ACTIVEPRESET = new Crestron.Logos.SplusObjects.AnalogOutput( ACTIVEPRESET__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( ACTIVEPRESET__AnalogSerialOutput__, ACTIVEPRESET );
            
            SURROUNDMODE = new Crestron.Logos.SplusObjects.AnalogOutput( SURROUNDMODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SURROUNDMODE__AnalogSerialOutput__, SURROUNDMODE );
            
            // The COUNT outputs sit beside arrays whose sizes are fixed in this method: 20 input
            // names, 64 preset names, five surround names, ten Auro preset names and 48 zone
            // names.
            INPUTCOUNT = new Crestron.Logos.SplusObjects.AnalogOutput( INPUTCOUNT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( INPUTCOUNT__AnalogSerialOutput__, INPUTCOUNT );
            
            PRESETCOUNT = new Crestron.Logos.SplusObjects.AnalogOutput( PRESETCOUNT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( PRESETCOUNT__AnalogSerialOutput__, PRESETCOUNT );
            
            SURROUNDMODECOUNT = new Crestron.Logos.SplusObjects.AnalogOutput( SURROUNDMODECOUNT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SURROUNDMODECOUNT__AnalogSerialOutput__, SURROUNDMODECOUNT );
            
            PRESETZONECOUNT = new Crestron.Logos.SplusObjects.AnalogOutput( PRESETZONECOUNT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( PRESETZONECOUNT__AnalogSerialOutput__, PRESETZONECOUNT );
            
            AUROPRESETCOUNT = new Crestron.Logos.SplusObjects.AnalogOutput( AUROPRESETCOUNT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( AUROPRESETCOUNT__AnalogSerialOutput__, AUROPRESETCOUNT );
            
            // FORCEZONEINDEX is an output, not an input, and nothing in this method reads it.
            FORCEZONEINDEX = new Crestron.Logos.SplusObjects.AnalogOutput( FORCEZONEINDEX__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( FORCEZONEINDEX__AnalogSerialOutput__, FORCEZONEINDEX );
            
            DRCSTATUS = new Crestron.Logos.SplusObjects.AnalogOutput( DRCSTATUS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( DRCSTATUS__AnalogSerialOutput__, DRCSTATUS );
            
            DIALOGCTRL = new Crestron.Logos.SplusObjects.AnalogOutput( DIALOGCTRL__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( DIALOGCTRL__AnalogSerialOutput__, DIALOGCTRL );
            
            SPHERAUDIO = new Crestron.Logos.SplusObjects.AnalogOutput( SPHERAUDIO__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SPHERAUDIO__AnalogSerialOutput__, SPHERAUDIO );
            
            BRIGHTNESS = new Crestron.Logos.SplusObjects.AnalogOutput( BRIGHTNESS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( BRIGHTNESS__AnalogSerialOutput__, BRIGHTNESS );
            
            // Four per-zone analog output arrays of 48 elements each, for volume, lip sync, bass
            // and treble. They are built in the same 1-based pattern, with joins at base + (k -
            // 1).
            ZONELISTVOLUME = new InOutArray<AnalogOutput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                ZONELISTVOLUME[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( ZONELISTVOLUME__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( ZONELISTVOLUME__AnalogSerialOutput__ + i, ZONELISTVOLUME[i+1] );
            }
            
            ZONELISTLIPSYNC = new InOutArray<AnalogOutput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                ZONELISTLIPSYNC[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( ZONELISTLIPSYNC__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( ZONELISTLIPSYNC__AnalogSerialOutput__ + i, ZONELISTLIPSYNC[i+1] );
            }
            
            ZONELISTBASS = new InOutArray<AnalogOutput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                ZONELISTBASS[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( ZONELISTBASS__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( ZONELISTBASS__AnalogSerialOutput__ + i, ZONELISTBASS[i+1] );
            }
            
            ZONELISTTREBLE = new InOutArray<AnalogOutput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                ZONELISTTREBLE[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( ZONELISTTREBLE__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( ZONELISTTREBLE__AnalogSerialOutput__ + i, ZONELISTTREBLE[i+1] );
            }
            
            // DEBUGINPUT is the only string input and is created with a size of 200. It goes into
            // m_StringInputList and gets a serial-change handler below.
            DEBUGINPUT = new Crestron.Logos.SplusObjects.StringInput( DEBUGINPUT__AnalogSerialInput__, 200, this );
            m_StringInputList.Add( DEBUGINPUT__AnalogSerialInput__, DEBUGINPUT );
            
            // String outputs take only a join number and the module, with no size argument, unlike
            // the string input above.
            STREAMSAMPLERATE = new Crestron.Logos.SplusObjects.StringOutput( STREAMSAMPLERATE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( STREAMSAMPLERATE__AnalogSerialOutput__, STREAMSAMPLERATE );
            
            ALLOWEDSURRMODE = new Crestron.Logos.SplusObjects.StringOutput( ALLOWEDSURRMODE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ALLOWEDSURRMODE__AnalogSerialOutput__, ALLOWEDSURRMODE );
            
            CURRENTINPUTVIDEO = new Crestron.Logos.SplusObjects.StringOutput( CURRENTINPUTVIDEO__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTINPUTVIDEO__AnalogSerialOutput__, CURRENTINPUTVIDEO );
            
            CURRENTINPUTAUDIO = new Crestron.Logos.SplusObjects.StringOutput( CURRENTINPUTAUDIO__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTINPUTAUDIO__AnalogSerialOutput__, CURRENTINPUTAUDIO );
            
            FIRMWAREVERSION = new Crestron.Logos.SplusObjects.StringOutput( FIRMWAREVERSION__AnalogSerialOutput__, this );
            m_StringOutputList.Add( FIRMWAREVERSION__AnalogSerialOutput__, FIRMWAREVERSION );
            
            MESSAGESTATUS = new Crestron.Logos.SplusObjects.StringOutput( MESSAGESTATUS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( MESSAGESTATUS__AnalogSerialOutput__, MESSAGESTATUS );
            
            PRESETNAME = new Crestron.Logos.SplusObjects.StringOutput( PRESETNAME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( PRESETNAME__AnalogSerialOutput__, PRESETNAME );
            
            STREAMTYPE = new Crestron.Logos.SplusObjects.StringOutput( STREAMTYPE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( STREAMTYPE__AnalogSerialOutput__, STREAMTYPE );
            
            INPUTCHANNELCONF = new Crestron.Logos.SplusObjects.StringOutput( INPUTCHANNELCONF__AnalogSerialOutput__, this );
            m_StringOutputList.Add( INPUTCHANNELCONF__AnalogSerialOutput__, INPUTCHANNELCONF );
            
            // Three 20-element string arrays (input names, video IDs and audio IDs) share the
            // index k from 1 to 20, which also matches INPUTLIST indexes 1 to 20.
            INPUTLISTNAME = new InOutArray<StringOutput>( 20, this );
            for( uint i = 0; i < 20; i++ )
            {
                INPUTLISTNAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( INPUTLISTNAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( INPUTLISTNAME__AnalogSerialOutput__ + i, INPUTLISTNAME[i+1] );
            }
            
            VIDEOINPUTIDLIST = new InOutArray<StringOutput>( 20, this );
            for( uint i = 0; i < 20; i++ )
            {
                VIDEOINPUTIDLIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( VIDEOINPUTIDLIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( VIDEOINPUTIDLIST__AnalogSerialOutput__ + i, VIDEOINPUTIDLIST[i+1] );
            }
            
            AUDIOINPUTIDLIST = new InOutArray<StringOutput>( 20, this );
            for( uint i = 0; i < 20; i++ )
            {
                AUDIOINPUTIDLIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( AUDIOINPUTIDLIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( AUDIOINPUTIDLIST__AnalogSerialOutput__ + i, AUDIOINPUTIDLIST[i+1] );
            }
            
            // The preset name array and the associated zone name array below both have 64
            // elements, so preset k lines up with PRESETLIST[k] for k from 1 to 64.
            PRESETNAMELIST = new InOutArray<StringOutput>( 64, this );
            for( uint i = 0; i < 64; i++ )
            {
                PRESETNAMELIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PRESETNAMELIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PRESETNAMELIST__AnalogSerialOutput__ + i, PRESETNAMELIST[i+1] );
            }
            
            PRESETASSOCIATEDZONENAME = new InOutArray<StringOutput>( 64, this );
            for( uint i = 0; i < 64; i++ )
            {
                PRESETASSOCIATEDZONENAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PRESETASSOCIATEDZONENAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PRESETASSOCIATEDZONENAME__AnalogSerialOutput__ + i, PRESETASSOCIATEDZONENAME[i+1] );
            }
            
            // Zone names follow the 48-wide pattern shared by all per-zone arrays: zone k sits at
            // ZONELISTNAME__AnalogSerialOutput__ + (k - 1).
            ZONELISTNAME = new InOutArray<StringOutput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                ZONELISTNAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( ZONELISTNAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( ZONELISTNAME__AnalogSerialOutput__ + i, ZONELISTNAME[i+1] );
            }
            
            // Five surround names against six SURROUNDMODELIST records, keeping the one-extra-slot
            // pairing.
            SURROUNDNAMELIST = new InOutArray<StringOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                SURROUNDNAMELIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SURROUNDNAMELIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SURROUNDNAMELIST__AnalogSerialOutput__ + i, SURROUNDNAMELIST[i+1] );
            }
            
            // Ten Auro preset names against eleven AUROPRESETLIST records; name k and record k
            // share an index for k from 1 to 10.
            AUROPRESETNAMES = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                AUROPRESETNAMES[i+1] = new Crestron.Logos.SplusObjects.StringOutput( AUROPRESETNAMES__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( AUROPRESETNAMES__AnalogSerialOutput__ + i, AUROPRESETNAMES[i+1] );
            }
            
            // RECONNECT is an unsigned 16-bit parameter and IPADRESS a string parameter. Both are
            // added to m_ParameterList, and neither gets a change handler in this method.
            RECONNECT = new Crestron.Logos.SplusObjects.UShortParameter( RECONNECT__Parameter__, this );
            m_ParameterList.Add( RECONNECT__Parameter__, RECONNECT );
            
            IPADRESS = new Crestron.Logos.SplusObjects.StringParameter( IPADRESS__Parameter__, this );
            m_ParameterList.Add( IPADRESS__Parameter__, IPADRESS );
            
            
            // Each wait label gets one WaitFunction built here from its callback method. The two
            // labels are bound independently of each other.
            __SPLS_TMPVAR__WAITLABEL_0___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_0___CallbackFn );
            
            
            __SPLS_TMPVAR__WAITLABEL_1___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
            
            
            // ENABLEMODULE is the only input with both push and release handlers. Every other
            // digital input here is handled on push only.
            ENABLEMODULE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLEMODULE_OnPush_0, false ) );
            ENABLEMODULE.OnDigitalRelease.Add( new InputChangeHandlerWrapper( ENABLEMODULE_OnRelease_1, false ) );
            // The debug string input reacts to serial changes, and this is the only string-input
            // handler attached.
            DEBUGINPUT.OnSerialChange.Add( new InputChangeHandlerWrapper( DEBUGINPUT_OnChange_2, false ) );
            // The numeric suffix of each handler name counts upward in attach order, from 0 for
            // the ENABLEMODULE push to 75 for the client's receive handler.
            CMDPOWERTOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDPOWERTOGGLE_OnPush_3, false ) );
            CMDPOWERON.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDPOWERON_OnPush_4, false ) );
            CMDPOWEROFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDPOWEROFF_OnPush_5, false ) );
            CMDRESET.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDRESET_OnPush_6, false ) );
            CMDMUTE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDMUTE_OnPush_7, false ) );
            CMDUNMUTE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDUNMUTE_OnPush_8, false ) );
            CMDDIMON.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDDIMON_OnPush_9, false ) );
            CMDDIMOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDDIMOFF_OnPush_10, false ) );
            CMDCINEMAEQON.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDCINEMAEQON_OnPush_11, false ) );
            CMDCINEMAEQOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDCINEMAEQOFF_OnPush_12, false ) );
            CMDLOUDNESSON.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDLOUDNESSON_OnPush_13, false ) );
            CMDLOUDNESSOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDLOUDNESSOFF_OnPush_14, false ) );
            CMDBASSUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDBASSUP_OnPush_15, false ) );
            CMDBASSDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDBASSDOWN_OnPush_16, false ) );
            CMDTREBLEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDTREBLEUP_OnPush_17, false ) );
            CMDTREBLEDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDTREBLEDOWN_OnPush_18, false ) );
            CMDCENTERUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDCENTERUP_OnPush_19, false ) );
            CMDCENTERDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDCENTERDOWN_OnPush_20, false ) );
            CMDSURROUNDUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDSURROUNDUP_OnPush_21, false ) );
            CMDSURROUNDDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDSURROUNDDOWN_OnPush_22, false ) );
            CMDSUBUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDSUBUP_OnPush_23, false ) );
            CMDSUBDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDSUBDOWN_OnPush_24, false ) );
            CMDLIPSYNCUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDLIPSYNCUP_OnPush_25, false ) );
            CMDLIPSYNCDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDLIPSYNCDOWN_OnPush_26, false ) );
            CMDVOLUMEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDVOLUMEUP_OnPush_27, false ) );
            CMDVOLUMEDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDVOLUMEDOWN_OnPush_28, false ) );
            CMDDIALOGNORMON.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDDIALOGNORMON_OnPush_29, false ) );
            CMDDIALOGNORMOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDDIALOGNORMOFF_OnPush_30, false ) );
            CMDLFEDIMON.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDLFEDIMON_OnPush_31, false ) );
            CMDLFEDIMOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDLFEDIMOFF_OnPush_32, false ) );
            // Single-zone mute and EQ handlers are attached here. The zone mute toggle handler
            // comes later, after the single-zone analog handlers.
            CMDZONEMUTE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONEMUTE_OnPush_33, false ) );
            CMDZONEUNMUTE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONEUNMUTE_OnPush_34, false ) );
            CMDZONEEQON.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONEEQON_OnPush_35, false ) );
            CMDZONEEQOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONEEQOFF_OnPush_36, false ) );
            CMDZONEEQTOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONEEQTOGGLE_OnPush_37, false ) );
            CMDSPHERAUDIOON.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDSPHERAUDIOON_OnPush_38, false ) );
            CMDSPHERAUDIOOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDSPHERAUDIOOFF_OnPush_39, false ) );
            // Single-zone analog inputs use OnAnalogChange handlers instead of push handlers.
            CMDZONEVOLUME.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDZONEVOLUME_OnChange_40, false ) );
            CMDZONEBASS.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDZONEBASS_OnChange_41, false ) );
            CMDZONETREBBLE.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDZONETREBBLE_OnChange_42, false ) );
            CMDZONELIPSYNC.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDZONELIPSYNC_OnChange_43, false ) );
            CMDZONEMUTETOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONEMUTETOGGLE_OnPush_44, false ) );
            CMDMUTETOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDMUTETOGGLE_OnPush_45, false ) );
            CMDDIMTOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDDIMTOGGLE_OnPush_46, false ) );
            CMDLOUDNESSTOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDLOUDNESSTOGGLE_OnPush_47, false ) );
            CMDCINEMAEQTOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDCINEMAEQTOGGLE_OnPush_48, false ) );
            // The same handler method is attached to all four trigger inputs, so one method serves
            // triggers 1 to 4.
            for( uint i = 0; i < 4; i++ )
                CMDTOGGLETRIGGER[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDTOGGLETRIGGER_OnPush_49, false ) );
            
            // Each per-zone loop attaches one handler method to all 48 elements. For example, a
            // push on zone 7 and a push on zone 30 of CMDZONELISTMUTE reach the same method.
            for( uint i = 0; i < 48; i++ )
                CMDZONELISTMUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONELISTMUTE_OnPush_50, false ) );
            
            for( uint i = 0; i < 48; i++ )
                CMDZONELISTUNMUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONELISTUNMUTE_OnPush_51, false ) );
            
            for( uint i = 0; i < 48; i++ )
                CMDZONELISTEQON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONELISTEQON_OnPush_52, false ) );
            
            for( uint i = 0; i < 48; i++ )
                CMDZONELISTEQOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONELISTEQOFF_OnPush_53, false ) );
            
            // The five per-zone analog arrays use change handlers, one method per array across 48
            // elements each, which makes 240 attachments in all.
            for( uint i = 0; i < 48; i++ )
                CMDZONELISTVOL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDZONELISTVOL_OnChange_54, false ) );
            
            for( uint i = 0; i < 48; i++ )
                CMDZONELISTBASS[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDZONELISTBASS_OnChange_55, false ) );
            
            for( uint i = 0; i < 48; i++ )
                CMDZONELISTTREBLE[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDZONELISTTREBLE_OnChange_56, false ) );
            
            for( uint i = 0; i < 48; i++ )
                CMDZONELISTLIPSYNC[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDZONELISTLIPSYNC_OnChange_57, false ) );
            
            for( uint i = 0; i < 48; i++ )
                CMDZONEBINAURALMODE[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDZONEBINAURALMODE_OnChange_58, false ) );
            
            // The main analog handlers follow the zone ones. Volume, surround mode, input select,
            // Auro strength, preset select, Auro preset and preset zone select each get their own
            // method.
            CMDVOLUME.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDVOLUME_OnChange_59, false ) );
            CMDSURROUNDMODE.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDSURROUNDMODE_OnChange_60, false ) );
            CMDINPUTSELECT.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDINPUTSELECT_OnChange_61, false ) );
            CMDAUROSTRENGTH.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDAUROSTRENGTH_OnChange_62, false ) );
            CMDPRESETSELECT.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDPRESETSELECT_OnChange_63, false ) );
            CMDAUROPRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDAUROPRESET_OnChange_64, false ) );
            PRESETZONESELECT.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRESETZONESELECT_OnChange_65, false ) );
            // CSPREAD and brightness push handlers are attached late, after the main analog
            // handlers, unlike the other on and off pairs.
            CMDCSPREADON.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDCSPREADON_OnPush_66, false ) );
            CMDCSPREADOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDCSPREADOFF_OnPush_67, false ) );
            CMDBRIGHTNESSUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDBRIGHTNESSUP_OnPush_68, false ) );
            CMDBRIGHTNESSDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDBRIGHTNESSDOWN_OnPush_69, false ) );
            // The DRC, dialog control and SPHERAUDIO analog inputs get change handlers here. By
            // name they pair with the DRCSTATUS, DIALOGCTRL and SPHERAUDIO analog outputs.
            CMDDRC.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDDRC_OnChange_70, false ) );
            CMDDIALOGCTRL.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDDIALOGCTRL_OnChange_71, false ) );
            CMDSPHERAUDIO.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDSPHERAUDIO_OnChange_72, false ) );
            // Socket handlers are attached last among the events, after INPUTBUFFER and every
            // signal exist, so a connect or receive handler that runs later finds these fields
            // built.
            CLIENT.OnSocketConnect.Add( new SocketHandlerWrapper( CLIENT_OnSocketConnect_73, false ) );
            CLIENT.OnSocketDisconnect.Add( new SocketHandlerWrapper( CLIENT_OnSocketDisconnect_74, false ) );
            CLIENT.OnSocketReceive.Add( new SocketHandlerWrapper( CLIENT_OnSocketReceive_75, false ) );
            
            
            // The NVRAM attribute list is populated with true, after every record array has been
            // populated with false.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // NVRAM is exposed to the base class only as the final step, once its attribute list
            // is populated.
            NVRAM = _SplusNVRAM;
            
            
        }
        
    }
}
