using Amib.Threading;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharp.Reflection;
using Crestron.SimplSharp.CrestronSockets;
using Crestron.Logos.SplusLibrary;


using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharp.CrestronSockets;

namespace UserModule_QUABENOR
{
    public partial class UserModuleClass_QUABENOR : Crestron.Logos.SplusObjects.SplusObject
    {
        public override void LogosSplusInitialize()
        {
            SocketInfo __socketinfo__ = new SocketInfo( 1, this );
            InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
            _SplusNVRAM = new SplusNVRAM( this );
            INPUTBUFFER  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 9216, this );
            
            CLIENT  = new Crestron.Logos.SplusObjects.SplusTcpClient( 9216, this );
            
            AVIDLIST = new AVID[ 23 ];
            for( uint i = 0; i < 23; i++ )
            {
                AVIDLIST [i] = new AVID( this, true );
                AVIDLIST [i].PopulateCustomAttributeList( false );
                
            }
            PRESETLIST = new PRESETST[ 65 ];
            for( uint i = 0; i < 65; i++ )
            {
                PRESETLIST [i] = new PRESETST( this, true );
                PRESETLIST [i].PopulateCustomAttributeList( false );
                
            }
            ZONELIST = new ZONEST[ 49 ];
            for( uint i = 0; i < 49; i++ )
            {
                ZONELIST [i] = new ZONEST( this, true );
                ZONELIST [i].PopulateCustomAttributeList( false );
                
            }
            INPUTLIST = new INPUTST[ 21 ];
            for( uint i = 0; i < 21; i++ )
            {
                INPUTLIST [i] = new INPUTST( this, true );
                INPUTLIST [i].PopulateCustomAttributeList( false );
                
            }
            AUROPRESETLIST = new AUROPRESETST[ 11 ];
            for( uint i = 0; i < 11; i++ )
            {
                AUROPRESETLIST [i] = new AUROPRESETST( this, true );
                AUROPRESETLIST [i].PopulateCustomAttributeList( false );
                
            }
            SURROUNDMODELIST = new SURROUNDMODEST[ 6 ];
            for( uint i = 0; i < 6; i++ )
            {
                SURROUNDMODELIST [i] = new SURROUNDMODEST( this, true );
                SURROUNDMODELIST [i].PopulateCustomAttributeList( false );
                
            }
            
            
            ENABLEMODULE = new Crestron.Logos.SplusObjects.DigitalInput( 0, this );
            m_DigitalInputList.Add( 0, ENABLEMODULE );
            
            CMDPOWERTOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( 1, this );
            m_DigitalInputList.Add( 1, CMDPOWERTOGGLE );
            
            CMDPOWERON = new Crestron.Logos.SplusObjects.DigitalInput( 2, this );
            m_DigitalInputList.Add( 2, CMDPOWERON );
            
            CMDPOWEROFF = new Crestron.Logos.SplusObjects.DigitalInput( 3, this );
            m_DigitalInputList.Add( 3, CMDPOWEROFF );
            
            CMDRESET = new Crestron.Logos.SplusObjects.DigitalInput( 4, this );
            m_DigitalInputList.Add( 4, CMDRESET );
            
            CMDMUTE = new Crestron.Logos.SplusObjects.DigitalInput( 5, this );
            m_DigitalInputList.Add( 5, CMDMUTE );
            
            CMDUNMUTE = new Crestron.Logos.SplusObjects.DigitalInput( 6, this );
            m_DigitalInputList.Add( 6, CMDUNMUTE );
            
            CMDDIMON = new Crestron.Logos.SplusObjects.DigitalInput( 7, this );
            m_DigitalInputList.Add( 7, CMDDIMON );
            
            CMDDIMOFF = new Crestron.Logos.SplusObjects.DigitalInput( 8, this );
            m_DigitalInputList.Add( 8, CMDDIMOFF );
            
            CMDCINEMAEQON = new Crestron.Logos.SplusObjects.DigitalInput( 9, this );
            m_DigitalInputList.Add( 9, CMDCINEMAEQON );
            
            CMDCINEMAEQOFF = new Crestron.Logos.SplusObjects.DigitalInput( 10, this );
            m_DigitalInputList.Add( 10, CMDCINEMAEQOFF );
            
            CMDLOUDNESSON = new Crestron.Logos.SplusObjects.DigitalInput( 11, this );
            m_DigitalInputList.Add( 11, CMDLOUDNESSON );
            
            CMDLOUDNESSOFF = new Crestron.Logos.SplusObjects.DigitalInput( 12, this );
            m_DigitalInputList.Add( 12, CMDLOUDNESSOFF );
            
            CMDBASSUP = new Crestron.Logos.SplusObjects.DigitalInput( 13, this );
            m_DigitalInputList.Add( 13, CMDBASSUP );
            
            CMDBASSDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 14, this );
            m_DigitalInputList.Add( 14, CMDBASSDOWN );
            
            CMDTREBLEUP = new Crestron.Logos.SplusObjects.DigitalInput( 15, this );
            m_DigitalInputList.Add( 15, CMDTREBLEUP );
            
            CMDTREBLEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 16, this );
            m_DigitalInputList.Add( 16, CMDTREBLEDOWN );
            
            CMDCENTERUP = new Crestron.Logos.SplusObjects.DigitalInput( 17, this );
            m_DigitalInputList.Add( 17, CMDCENTERUP );
            
            CMDCENTERDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 18, this );
            m_DigitalInputList.Add( 18, CMDCENTERDOWN );
            
            CMDSURROUNDUP = new Crestron.Logos.SplusObjects.DigitalInput( 19, this );
            m_DigitalInputList.Add( 19, CMDSURROUNDUP );
            
            CMDSURROUNDDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 20, this );
            m_DigitalInputList.Add( 20, CMDSURROUNDDOWN );
            
            CMDSUBUP = new Crestron.Logos.SplusObjects.DigitalInput( 21, this );
            m_DigitalInputList.Add( 21, CMDSUBUP );
            
            CMDSUBDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 22, this );
            m_DigitalInputList.Add( 22, CMDSUBDOWN );
            
            CMDLIPSYNCUP = new Crestron.Logos.SplusObjects.DigitalInput( 23, this );
            m_DigitalInputList.Add( 23, CMDLIPSYNCUP );
            
            CMDLIPSYNCDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 24, this );
            m_DigitalInputList.Add( 24, CMDLIPSYNCDOWN );
            
            CMDVOLUMEUP = new Crestron.Logos.SplusObjects.DigitalInput( 25, this );
            m_DigitalInputList.Add( 25, CMDVOLUMEUP );
            
            CMDVOLUMEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 26, this );
            m_DigitalInputList.Add( 26, CMDVOLUMEDOWN );
            
            CMDMUTETOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( 27, this );
            m_DigitalInputList.Add( 27, CMDMUTETOGGLE );
            
            CMDDIMTOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( 28, this );
            m_DigitalInputList.Add( 28, CMDDIMTOGGLE );
            
            CMDLOUDNESSTOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( 29, this );
            m_DigitalInputList.Add( 29, CMDLOUDNESSTOGGLE );
            
            CMDCINEMAEQTOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( 30, this );
            m_DigitalInputList.Add( 30, CMDCINEMAEQTOGGLE );
            
            CMDZONEMUTE = new Crestron.Logos.SplusObjects.DigitalInput( 31, this );
            m_DigitalInputList.Add( 31, CMDZONEMUTE );
            
            CMDZONEUNMUTE = new Crestron.Logos.SplusObjects.DigitalInput( 32, this );
            m_DigitalInputList.Add( 32, CMDZONEUNMUTE );
            
            CMDZONEMUTETOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( 33, this );
            m_DigitalInputList.Add( 33, CMDZONEMUTETOGGLE );
            
            CMDZONEEQON = new Crestron.Logos.SplusObjects.DigitalInput( 34, this );
            m_DigitalInputList.Add( 34, CMDZONEEQON );
            
            CMDZONEEQOFF = new Crestron.Logos.SplusObjects.DigitalInput( 35, this );
            m_DigitalInputList.Add( 35, CMDZONEEQOFF );
            
            CMDZONEEQTOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( 36, this );
            m_DigitalInputList.Add( 36, CMDZONEEQTOGGLE );
            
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
            
            CMDBRIGHTNESSUP = new Crestron.Logos.SplusObjects.DigitalInput( CMDBRIGHTNESSUP__DigitalInput__, this );
            m_DigitalInputList.Add( CMDBRIGHTNESSUP__DigitalInput__, CMDBRIGHTNESSUP );
            
            CMDBRIGHTNESSDOWN = new Crestron.Logos.SplusObjects.DigitalInput( CMDBRIGHTNESSDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( CMDBRIGHTNESSDOWN__DigitalInput__, CMDBRIGHTNESSDOWN );
            
            CMDZONELISTMUTE = new InOutArray<DigitalInput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                CMDZONELISTMUTE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CMDZONELISTMUTE__DigitalInput__ + i, CMDZONELISTMUTE__DigitalInput__, this );
                m_DigitalInputList.Add( CMDZONELISTMUTE__DigitalInput__ + i, CMDZONELISTMUTE[i+1] );
            }
            
            CMDZONELISTUNMUTE = new InOutArray<DigitalInput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                CMDZONELISTUNMUTE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CMDZONELISTUNMUTE__DigitalInput__ + i, CMDZONELISTUNMUTE__DigitalInput__, this );
                m_DigitalInputList.Add( CMDZONELISTUNMUTE__DigitalInput__ + i, CMDZONELISTUNMUTE[i+1] );
            }
            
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
            
            CMDTOGGLETRIGGER = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                CMDTOGGLETRIGGER[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CMDTOGGLETRIGGER__DigitalInput__ + i, CMDTOGGLETRIGGER__DigitalInput__, this );
                m_DigitalInputList.Add( CMDTOGGLETRIGGER__DigitalInput__ + i, CMDTOGGLETRIGGER[i+1] );
            }
            
            CONNECTED = new Crestron.Logos.SplusObjects.DigitalOutput( 0, this );
            m_DigitalOutputList.Add( 0, CONNECTED );
            
            PROCESSORBUSY = new Crestron.Logos.SplusObjects.DigitalOutput( 1, this );
            m_DigitalOutputList.Add( 1, PROCESSORBUSY );
            
            POWERISON = new Crestron.Logos.SplusObjects.DigitalOutput( 2, this );
            m_DigitalOutputList.Add( 2, POWERISON );
            
            MODULEBUSY = new Crestron.Logos.SplusObjects.DigitalOutput( 3, this );
            m_DigitalOutputList.Add( 3, MODULEBUSY );
            
            MUTEISON = new Crestron.Logos.SplusObjects.DigitalOutput( 4, this );
            m_DigitalOutputList.Add( 4, MUTEISON );
            
            DIMISON = new Crestron.Logos.SplusObjects.DigitalOutput( 5, this );
            m_DigitalOutputList.Add( 5, DIMISON );
            
            CINEMAEQISON = new Crestron.Logos.SplusObjects.DigitalOutput( 6, this );
            m_DigitalOutputList.Add( 6, CINEMAEQISON );
            
            LOUDNESSISON = new Crestron.Logos.SplusObjects.DigitalOutput( 7, this );
            m_DigitalOutputList.Add( 7, LOUDNESSISON );
            
            PRESETISMODIFIED = new Crestron.Logos.SplusObjects.DigitalOutput( 8, this );
            m_DigitalOutputList.Add( 8, PRESETISMODIFIED );
            
            ZONEISMUTED = new Crestron.Logos.SplusObjects.DigitalOutput( 9, this );
            m_DigitalOutputList.Add( 9, ZONEISMUTED );
            
            ZONECINEMAEQISON = new Crestron.Logos.SplusObjects.DigitalOutput( 10, this );
            m_DigitalOutputList.Add( 10, ZONECINEMAEQISON );
            
            ZONEEQAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 11, this );
            m_DigitalOutputList.Add( 11, ZONEEQAVAILABLE );
            
            ZONELIPSYNCAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 12, this );
            m_DigitalOutputList.Add( 12, ZONELIPSYNCAVAILABLE );
            
            ZONEAUDIOMODEAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 13, this );
            m_DigitalOutputList.Add( 13, ZONEAUDIOMODEAVAILABLE );
            
            CSPREADISAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 14, this );
            m_DigitalOutputList.Add( 14, CSPREADISAVAILABLE );
            
            DRCISAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 15, this );
            m_DigitalOutputList.Add( 15, DRCISAVAILABLE );
            
            DIALOGCTRLISAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 16, this );
            m_DigitalOutputList.Add( 16, DIALOGCTRLISAVAILABLE );
            
            DIALOGCTRLNORMISAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 17, this );
            m_DigitalOutputList.Add( 17, DIALOGCTRLNORMISAVAILABLE );
            
            AUROSETTINGSAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 18, this );
            m_DigitalOutputList.Add( 18, AUROSETTINGSAVAILABLE );
            
            SPHEREAUDIOISAVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 19, this );
            m_DigitalOutputList.Add( 19, SPHEREAUDIOISAVAILABLE );
            
            CSPREADISON = new Crestron.Logos.SplusObjects.DigitalOutput( 20, this );
            m_DigitalOutputList.Add( 20, CSPREADISON );
            
            DIALOGNORMISON = new Crestron.Logos.SplusObjects.DigitalOutput( 21, this );
            m_DigitalOutputList.Add( 21, DIALOGNORMISON );
            
            LFEDIMISON = new Crestron.Logos.SplusObjects.DigitalOutput( 22, this );
            m_DigitalOutputList.Add( 22, LFEDIMISON );
            
            SPHERAUDIOISON = new Crestron.Logos.SplusObjects.DigitalOutput( 23, this );
            m_DigitalOutputList.Add( 23, SPHERAUDIOISON );
            
            ZONELISTMUTEISON = new InOutArray<DigitalOutput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                ZONELISTMUTEISON[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 24 + i, this );
                m_DigitalOutputList.Add( 24 + i, ZONELISTMUTEISON[i+1] );
            }
            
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
            
            CMDVOLUME = new Crestron.Logos.SplusObjects.AnalogInput( 0, this );
            m_AnalogInputList.Add( 0, CMDVOLUME );
            
            CMDSURROUNDMODE = new Crestron.Logos.SplusObjects.AnalogInput( 1, this );
            m_AnalogInputList.Add( 1, CMDSURROUNDMODE );
            
            CMDINPUTSELECT = new Crestron.Logos.SplusObjects.AnalogInput( 2, this );
            m_AnalogInputList.Add( 2, CMDINPUTSELECT );
            
            CMDPRESETSELECT = new Crestron.Logos.SplusObjects.AnalogInput( 3, this );
            m_AnalogInputList.Add( 3, CMDPRESETSELECT );
            
            PRESETZONESELECT = new Crestron.Logos.SplusObjects.AnalogInput( 4, this );
            m_AnalogInputList.Add( 4, PRESETZONESELECT );
            
            CMDZONEVOLUME = new Crestron.Logos.SplusObjects.AnalogInput( 5, this );
            m_AnalogInputList.Add( 5, CMDZONEVOLUME );
            
            CMDZONEBASS = new Crestron.Logos.SplusObjects.AnalogInput( 6, this );
            m_AnalogInputList.Add( 6, CMDZONEBASS );
            
            CMDZONETREBBLE = new Crestron.Logos.SplusObjects.AnalogInput( 7, this );
            m_AnalogInputList.Add( 7, CMDZONETREBBLE );
            
            CMDZONELIPSYNC = new Crestron.Logos.SplusObjects.AnalogInput( 8, this );
            m_AnalogInputList.Add( 8, CMDZONELIPSYNC );
            
            CMDAUROSTRENGTH = new Crestron.Logos.SplusObjects.AnalogInput( 9, this );
            m_AnalogInputList.Add( 9, CMDAUROSTRENGTH );
            
            CMDAUROPRESET = new Crestron.Logos.SplusObjects.AnalogInput( 10, this );
            m_AnalogInputList.Add( 10, CMDAUROPRESET );
            
            CMDDRC = new Crestron.Logos.SplusObjects.AnalogInput( 11, this );
            m_AnalogInputList.Add( 11, CMDDRC );
            
            CMDDIALOGCTRL = new Crestron.Logos.SplusObjects.AnalogInput( 12, this );
            m_AnalogInputList.Add( 12, CMDDIALOGCTRL );
            
            CMDSPHERAUDIO = new Crestron.Logos.SplusObjects.AnalogInput( 13, this );
            m_AnalogInputList.Add( 13, CMDSPHERAUDIO );
            
            CMDZONELISTVOL = new InOutArray<AnalogInput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                CMDZONELISTVOL[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( 15 + i, 15, this );
                m_AnalogInputList.Add( 15 + i, CMDZONELISTVOL[i+1] );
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
            
            CMDZONEBINAURALMODE = new InOutArray<AnalogInput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                CMDZONEBINAURALMODE[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( CMDZONEBINAURALMODE__AnalogSerialInput__ + i, CMDZONEBINAURALMODE__AnalogSerialInput__, this );
                m_AnalogInputList.Add( CMDZONEBINAURALMODE__AnalogSerialInput__ + i, CMDZONEBINAURALMODE[i+1] );
            }
            
            CURRENTZONELIPSYNC = new Crestron.Logos.SplusObjects.AnalogOutput( 0, this );
            m_AnalogOutputList.Add( 0, CURRENTZONELIPSYNC );
            
            CURRENTZONEVOLUME = new Crestron.Logos.SplusObjects.AnalogOutput( 1, this );
            m_AnalogOutputList.Add( 1, CURRENTZONEVOLUME );
            
            CURRENTZONEBASS = new Crestron.Logos.SplusObjects.AnalogOutput( 2, this );
            m_AnalogOutputList.Add( 2, CURRENTZONEBASS );
            
            CURRENTZONETREBLE = new Crestron.Logos.SplusObjects.AnalogOutput( 3, this );
            m_AnalogOutputList.Add( 3, CURRENTZONETREBLE );
            
            PROCSTATE = new Crestron.Logos.SplusObjects.AnalogOutput( 4, this );
            m_AnalogOutputList.Add( 4, PROCSTATE );
            
            ACTIVEINPUTINDEX = new Crestron.Logos.SplusObjects.AnalogOutput( 5, this );
            m_AnalogOutputList.Add( 5, ACTIVEINPUTINDEX );
            
            VOLUMEVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( 6, this );
            m_AnalogOutputList.Add( 6, VOLUMEVALUE );
            
            BASSVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( 7, this );
            m_AnalogOutputList.Add( 7, BASSVALUE );
            
            TREBLEVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( 8, this );
            m_AnalogOutputList.Add( 8, TREBLEVALUE );
            
            CENTERENHANCEVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( 9, this );
            m_AnalogOutputList.Add( 9, CENTERENHANCEVALUE );
            
            SURROUNDENHANCEVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( 10, this );
            m_AnalogOutputList.Add( 10, SURROUNDENHANCEVALUE );
            
            SUBENHANCEVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( 11, this );
            m_AnalogOutputList.Add( 11, SUBENHANCEVALUE );
            
            LIPSYNCVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( 12, this );
            m_AnalogOutputList.Add( 12, LIPSYNCVALUE );
            
            AUROSTRENGTHVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( 13, this );
            m_AnalogOutputList.Add( 13, AUROSTRENGTHVALUE );
            
            AUROPRESETVALUE = new Crestron.Logos.SplusObjects.AnalogOutput( 14, this );
            m_AnalogOutputList.Add( 14, AUROPRESETVALUE );
            
            ACTIVEPRESET = new Crestron.Logos.SplusObjects.AnalogOutput( 16, this );
            m_AnalogOutputList.Add( 16, ACTIVEPRESET );
            
            SURROUNDMODE = new Crestron.Logos.SplusObjects.AnalogOutput( 17, this );
            m_AnalogOutputList.Add( 17, SURROUNDMODE );
            
            INPUTCOUNT = new Crestron.Logos.SplusObjects.AnalogOutput( 18, this );
            m_AnalogOutputList.Add( 18, INPUTCOUNT );
            
            PRESETCOUNT = new Crestron.Logos.SplusObjects.AnalogOutput( 19, this );
            m_AnalogOutputList.Add( 19, PRESETCOUNT );
            
            SURROUNDMODECOUNT = new Crestron.Logos.SplusObjects.AnalogOutput( 20, this );
            m_AnalogOutputList.Add( 20, SURROUNDMODECOUNT );
            
            PRESETZONECOUNT = new Crestron.Logos.SplusObjects.AnalogOutput( 21, this );
            m_AnalogOutputList.Add( 21, PRESETZONECOUNT );
            
            AUROPRESETCOUNT = new Crestron.Logos.SplusObjects.AnalogOutput( 22, this );
            m_AnalogOutputList.Add( 22, AUROPRESETCOUNT );
            
            FORCEZONEINDEX = new Crestron.Logos.SplusObjects.AnalogOutput( 23, this );
            m_AnalogOutputList.Add( 23, FORCEZONEINDEX );
            
            DRCSTATUS = new Crestron.Logos.SplusObjects.AnalogOutput( 24, this );
            m_AnalogOutputList.Add( 24, DRCSTATUS );
            
            DIALOGCTRL = new Crestron.Logos.SplusObjects.AnalogOutput( 25, this );
            m_AnalogOutputList.Add( 25, DIALOGCTRL );
            
            SPHERAUDIO = new Crestron.Logos.SplusObjects.AnalogOutput( 26, this );
            m_AnalogOutputList.Add( 26, SPHERAUDIO );
            
            BRIGHTNESS = new Crestron.Logos.SplusObjects.AnalogOutput( 27, this );
            m_AnalogOutputList.Add( 27, BRIGHTNESS );
            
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
            
            DEBUGINPUT = new Crestron.Logos.SplusObjects.StringInput( 14, 200, this );
            m_StringInputList.Add( 14, DEBUGINPUT );
            
            STREAMSAMPLERATE = new Crestron.Logos.SplusObjects.StringOutput( 15, this );
            m_StringOutputList.Add( 15, STREAMSAMPLERATE );
            
            ALLOWEDSURRMODE = new Crestron.Logos.SplusObjects.StringOutput( 28, this );
            m_StringOutputList.Add( 28, ALLOWEDSURRMODE );
            
            CURRENTINPUTVIDEO = new Crestron.Logos.SplusObjects.StringOutput( 29, this );
            m_StringOutputList.Add( 29, CURRENTINPUTVIDEO );
            
            CURRENTINPUTAUDIO = new Crestron.Logos.SplusObjects.StringOutput( 30, this );
            m_StringOutputList.Add( 30, CURRENTINPUTAUDIO );
            
            FIRMWAREVERSION = new Crestron.Logos.SplusObjects.StringOutput( 31, this );
            m_StringOutputList.Add( 31, FIRMWAREVERSION );
            
            MESSAGESTATUS = new Crestron.Logos.SplusObjects.StringOutput( 32, this );
            m_StringOutputList.Add( 32, MESSAGESTATUS );
            
            PRESETNAME = new Crestron.Logos.SplusObjects.StringOutput( 33, this );
            m_StringOutputList.Add( 33, PRESETNAME );
            
            STREAMTYPE = new Crestron.Logos.SplusObjects.StringOutput( 34, this );
            m_StringOutputList.Add( 34, STREAMTYPE );
            
            INPUTCHANNELCONF = new Crestron.Logos.SplusObjects.StringOutput( 35, this );
            m_StringOutputList.Add( 35, INPUTCHANNELCONF );
            
            INPUTLISTNAME = new InOutArray<StringOutput>( 20, this );
            for( uint i = 0; i < 20; i++ )
            {
                INPUTLISTNAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( 36 + i, this );
                m_StringOutputList.Add( 36 + i, INPUTLISTNAME[i+1] );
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
            
            ZONELISTNAME = new InOutArray<StringOutput>( 48, this );
            for( uint i = 0; i < 48; i++ )
            {
                ZONELISTNAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( ZONELISTNAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( ZONELISTNAME__AnalogSerialOutput__ + i, ZONELISTNAME[i+1] );
            }
            
            SURROUNDNAMELIST = new InOutArray<StringOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                SURROUNDNAMELIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SURROUNDNAMELIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SURROUNDNAMELIST__AnalogSerialOutput__ + i, SURROUNDNAMELIST[i+1] );
            }
            
            AUROPRESETNAMES = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                AUROPRESETNAMES[i+1] = new Crestron.Logos.SplusObjects.StringOutput( AUROPRESETNAMES__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( AUROPRESETNAMES__AnalogSerialOutput__ + i, AUROPRESETNAMES[i+1] );
            }
            
            RECONNECT = new Crestron.Logos.SplusObjects.UShortParameter( 11, this );
            m_ParameterList.Add( 11, RECONNECT );
            
            IPADRESS = new Crestron.Logos.SplusObjects.StringParameter( 10, this );
            m_ParameterList.Add( 10, IPADRESS );
            
            
            __SPLS_TMPVAR__WAITLABEL_0___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_0___CallbackFn );
            
            
            __SPLS_TMPVAR__WAITLABEL_1___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
            
            
            ENABLEMODULE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLEMODULE_OnPush_0, false ) );
            ENABLEMODULE.OnDigitalRelease.Add( new InputChangeHandlerWrapper( ENABLEMODULE_OnRelease_1, false ) );
            DEBUGINPUT.OnSerialChange.Add( new InputChangeHandlerWrapper( DEBUGINPUT_OnChange_2, false ) );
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
            CMDZONEMUTE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONEMUTE_OnPush_33, false ) );
            CMDZONEUNMUTE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONEUNMUTE_OnPush_34, false ) );
            CMDZONEEQON.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONEEQON_OnPush_35, false ) );
            CMDZONEEQOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONEEQOFF_OnPush_36, false ) );
            CMDZONEEQTOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONEEQTOGGLE_OnPush_37, false ) );
            CMDSPHERAUDIOON.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDSPHERAUDIOON_OnPush_38, false ) );
            CMDSPHERAUDIOOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDSPHERAUDIOOFF_OnPush_39, false ) );
            CMDZONEVOLUME.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDZONEVOLUME_OnChange_40, false ) );
            CMDZONEBASS.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDZONEBASS_OnChange_41, false ) );
            CMDZONETREBBLE.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDZONETREBBLE_OnChange_42, false ) );
            CMDZONELIPSYNC.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDZONELIPSYNC_OnChange_43, false ) );
            CMDZONEMUTETOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONEMUTETOGGLE_OnPush_44, false ) );
            CMDMUTETOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDMUTETOGGLE_OnPush_45, false ) );
            CMDDIMTOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDDIMTOGGLE_OnPush_46, false ) );
            CMDLOUDNESSTOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDLOUDNESSTOGGLE_OnPush_47, false ) );
            CMDCINEMAEQTOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDCINEMAEQTOGGLE_OnPush_48, false ) );
            for( uint i = 0; i < 4; i++ )
                CMDTOGGLETRIGGER[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDTOGGLETRIGGER_OnPush_49, false ) );
            
            for( uint i = 0; i < 48; i++ )
                CMDZONELISTMUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONELISTMUTE_OnPush_50, false ) );
            
            for( uint i = 0; i < 48; i++ )
                CMDZONELISTUNMUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONELISTUNMUTE_OnPush_51, false ) );
            
            for( uint i = 0; i < 48; i++ )
                CMDZONELISTEQON[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONELISTEQON_OnPush_52, false ) );
            
            for( uint i = 0; i < 48; i++ )
                CMDZONELISTEQOFF[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDZONELISTEQOFF_OnPush_53, false ) );
            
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
            
            CMDVOLUME.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDVOLUME_OnChange_59, false ) );
            CMDSURROUNDMODE.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDSURROUNDMODE_OnChange_60, false ) );
            CMDINPUTSELECT.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDINPUTSELECT_OnChange_61, false ) );
            CMDAUROSTRENGTH.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDAUROSTRENGTH_OnChange_62, false ) );
            CMDPRESETSELECT.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDPRESETSELECT_OnChange_63, false ) );
            CMDAUROPRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDAUROPRESET_OnChange_64, false ) );
            PRESETZONESELECT.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRESETZONESELECT_OnChange_65, false ) );
            CMDCSPREADON.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDCSPREADON_OnPush_66, false ) );
            CMDCSPREADOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDCSPREADOFF_OnPush_67, false ) );
            CMDBRIGHTNESSUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDBRIGHTNESSUP_OnPush_68, false ) );
            CMDBRIGHTNESSDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( CMDBRIGHTNESSDOWN_OnPush_69, false ) );
            CMDDRC.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDDRC_OnChange_70, false ) );
            CMDDIALOGCTRL.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDDIALOGCTRL_OnChange_71, false ) );
            CMDSPHERAUDIO.OnAnalogChange.Add( new InputChangeHandlerWrapper( CMDSPHERAUDIO_OnChange_72, false ) );
            CLIENT.OnSocketConnect.Add( new SocketHandlerWrapper( CLIENT_OnSocketConnect_73, false ) );
            CLIENT.OnSocketDisconnect.Add( new SocketHandlerWrapper( CLIENT_OnSocketDisconnect_74, false ) );
            CLIENT.OnSocketReceive.Add( new SocketHandlerWrapper( CLIENT_OnSocketReceive_75, false ) );
            
            
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
            
        }
        
    }
}
