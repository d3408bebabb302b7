/*
 * Sets up the module class with a shared critical section and a mutex created at initialization.
 * It also adds event and mutex wrappers whose methods turn boolean results into 1 or 0.
 */
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using SSMono.ComponentModel;
using UnderDev.Utils.AsyncCompatibility;

using Crestron.Logos.SplusLibrary;


namespace UserModule_QUABENOR
{
    public partial class UserModuleClass_QUABENOR : SplusObject
    {
        /// <summary>
        /// Because this field is static, every instance of the module shares one critical section.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// SENDMUTEX gets a fresh __CMutex__ here, so code that uses it depends on this hook having
        /// run first.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            SENDMUTEX = new __CMutex__();
        }
        
        public UserModuleClass_QUABENOR(string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType){}


        



/// <summary>
/// Returns 1 for null and 0 otherwise, giving an integer rather than a bool.
/// </summary>
public int IsNull( object obj )
{ 
    if ( obj == null)
        return 1;
    else
        return 0;
    
}


[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{
    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
}

public class __CEvent__ : CEvent
{
    public __CEvent__() {}
    public new void Close() { base.Close(); }
    public new int Reset() { return base.Reset() ? 1 : 0; }
    public new int Set() { return base.Set() ? 1 : 0; }
    public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}

public class __CMutex__ : CMutex
{
    public __CMutex__() {}
    public new void Close() { base.Close(); }
    public new void ReleaseMutex() { base.ReleaseMutex(); }
    public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}

}
}
