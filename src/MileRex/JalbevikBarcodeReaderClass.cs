/*
 * Declares the managed wrapper for a licensed COM control. Every member is extern and has no
 * managed body, so each call goes through the runtime's interop layer to the COM object behind the
 * instance. Most members are getters that take a short index, so reading several values for one
 * index needs one separate call per value.
 */
#pragma warning disable CA1050
namespace MileRex {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid ties the class to a COM class id, so `new` creates the COM object.
    /// FLicensed marks its creation as licensed. ClassInterfaceType.None means no class interface
    /// is generated, so members are reached through the implemented interfaces. The null-terminated
    /// string names the event source interface.
    /// </summary>
    [ComImport()]
    [Guid("F748D8A6-EF51-4ED6-B138-C748D7E8C3C9")]
    [ComSourceInterfaces("MileRex._DJalbevikBarcodeReaderEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class JalbevikBarcodeReaderClass : _DJalbevikBarcodeReader, JalbevikBarcodeReader, _DJalbevikBarcodeReaderEvents_Event {

        /// <summary>
        /// -552 is the standard dispatch id for an about box, not one of this control's own ids 8
        /// to 18.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// SpecialName with the get_ prefix makes this the getter of an indexed property, and the
        /// returned BSTR is marshalled into a managed string.
        /// </summary>
        [DispId(8)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BarcodeType(short index);
        
        [DispId(9)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Symbology(short index);

        [DispId(10)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DataDescriptor(short index);
        
        [DispId(11)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_RawData(short index);
        
        [DispId(12)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float get_Confidence(short index);
        
        [DispId(13)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int get_Cx(short index);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(14)]
        public virtual extern int get_Cy(short index);
        
        [DispId(15)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int get_Startx(short index);
        
        [DispId(16)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int get_Starty(short index);
        
        [DispId(17)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int get_Stopx(short index);
        
        [DispId(18)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int get_Stopy(short index);
    }
}
