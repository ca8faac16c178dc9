/*
 * Defines the dispatch interface that the wrapper class implements. Because it is
 * InterfaceIsIDispatch, each member is called by its dispatch id through IDispatch rather than by
 * vtable slot. That means the DispId values, not the order of the members, must match the control.
 * Every getter takes its index as an [In] short, which limits it to the 16-bit signed range.
 */
#pragma warning disable CA1050
namespace MileRex {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden keeps this interface out of normal type-library browsing, and FDispatchable marks it
    /// as callable through IDispatch. The Guid is its interface id and must match the control's.
    /// </summary>
    [ComImport()]
    [Guid("A61D3057-44CD-42B9-B0F6-3C5D08B6F9D4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DJalbevikBarcodeReader {
        
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// An index outside the short range can't be passed directly. For example, 40000 needs an
        /// explicit unchecked cast, which wraps it to -25536.
        /// </summary>
        [DispId(8)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_BarcodeType(
                        [In] short index);
        
        [DispId(9)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Symbology(
                        [In] short index);
        
        [DispId(10)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DataDescriptor(
                        [In] short index);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RawData(
                        [In] short index);
        
        /// <summary>
        /// Unlike the string getters above it, this one returns a float and the getters after it
        /// return an int, so none of these need BSTR marshalling.
        /// </summary>
        [DispId(12)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        float get_Confidence(
                        [In] short index);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(13)]
        int get_Cx(
                        [In] short index);
        
        [DispId(14)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int get_Cy(
                        [In] short index);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(15)]
        int get_Startx(
                        [In] short index);
        
        [DispId(16)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int get_Starty(
                        [In] short index);
        
        [DispId(17)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int get_Stopx(
                        [In] short index);
        
        [DispId(18)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int get_Stopy(
                        [In] short index);
    }
}
