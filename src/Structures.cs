/*
 * Defines plain data records, each derived from SplusStructureBase, that hold an identifier, an
 * ASCII name and, in some cases, extra numeric settings. Each constructor passes its caller and
 * volatility flag to the base, then allocates fixed-capacity CrestronString fields against Owner,
 * so the name fields are set once a record is built. Numeric fields start at zero. Each class
 * carries an attribute with index -1, and its fields are tagged 0, 1, 2 and upward in declaration
 * order.
 */
namespace UserModule_QUABENOR
{
    /// <summary>
    /// Index -1 tags the class itself; the two fields below take indices 0 and 1.
    /// </summary>
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class AVID : Crestron.Logos.SplusObjects.SplusStructureBase
    {
        public AVID( Crestron.Logos.SplusObjects.SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile )
        {
            // The name buffer is ASCII with a capacity of 20, the same size used for the preset,
            // Auro preset and surround mode names.
            IDNAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int) 20, Owner );
            
            
        }
        
        /// <summary>
        /// ID comes before IDNAME in the attribute indices, the reverse of the name-first order
        /// used by the three preset-style records.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, false)]
        public ushort  ID = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString  IDNAME;
    };

    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class PRESETST : Crestron.Logos.SplusObjects.SplusStructureBase
    {
        public PRESETST( Crestron.Logos.SplusObjects.SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile )
        {
            SNAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int) 20, Owner );
            // The array has 21 elements, so indices 0 through 20 are all in range. It starts all
            // zero, and SZONECOUNT starts at 0 separately from it.
            SZONES  = new ushort [ 21 ];
            
        }
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString  SNAME;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, false)]
        public ushort  SID = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(2, false, false)]
        public ushort [ ]  SZONES;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(3, false, false)]
        public ushort  SZONECOUNT = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(4, false, false)]
        public ushort  SSPHEREAVAILABLE = 0;
    };

    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class AUROPRESETST : Crestron.Logos.SplusObjects.SplusStructureBase
    {
        public AUROPRESETST( Crestron.Logos.SplusObjects.SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile )
        {
            SNAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int) 20, Owner );
            
            
        }
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString  SNAME;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, false)]
        public ushort  SID = 0;
    };

    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class SURROUNDMODEST : Crestron.Logos.SplusObjects.SplusStructureBase
    {
        /// <summary>
        /// This record has the same shape as AUROPRESETST: a 20-character ASCII name tagged 0 and
        /// an unsigned SID tagged 1.
        /// </summary>
        public SURROUNDMODEST( Crestron.Logos.SplusObjects.SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile )
        {
            SNAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int) 20, Owner );
            
            
        }
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString  SNAME;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, false)]
        public ushort  SID = 0;
    };

    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class ZONEST : Crestron.Logos.SplusObjects.SplusStructureBase
    {
        public ZONEST( Crestron.Logos.SplusObjects.SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile )
        {
            // Zone and input names get a capacity of 100, five times the 20 used for the other
            // records' names.
            SNAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int) 100, Owner );
            
            
        }
        
        /// <summary>
        /// In ZONEST and INPUTST the id takes index 0 and the name takes index 1.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, false)]
        public ushort  SID = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString  SNAME;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(2, false, false)]
        public ushort  SLAYOUT = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(3, false, false)]
        public ushort  SSPEAKERTYPE = 0;
        /// <summary>
        /// From here on the settings are signed short, so each ranges from -32768 to 32767. The id,
        /// layout and speaker type fields above are unsigned and range from 0 to 65535.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(4, false, false)]
        public short  SVOLUME = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(5, false, false)]
        public short  SDELAY = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(6, false, false)]
        public short  SEQISON = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(7, false, false)]
        public short  SLIPSYNC = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(8, false, false)]
        public short  SMODE = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(9, false, false)]
        public short  SMUTED = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(10, false, false)]
        public short  SAVTYPE = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(11, false, false)]
        public short  SBASS = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(12, false, false)]
        public short  STREBLE = 0;
    };

    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class INPUTST : Crestron.Logos.SplusObjects.SplusStructureBase
    {
        public INPUTST( Crestron.Logos.SplusObjects.SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile )
        {
            SNAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int) 100, Owner );
            
            
        }
        
        /// <summary>
        /// SID, VIDEOID and AUDIOID are independent unsigned values, and nothing in this record
        /// checks them against other entries.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, false)]
        public ushort  SID = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString  SNAME;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(2, false, false)]
        public ushort  VIDEOID = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(3, false, false)]
        public ushort  AUDIOID = 0;
    };
}
