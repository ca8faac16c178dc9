/*
 * A sink object that implements _DJalbevikBarcodeReaderEvents. Its constructor is internal, so
 * only code in this assembly can create one, even though the type is public.
 */
#pragma warning disable CA1050
namespace MileRex {
    /// <summary>
    ///_DJalbevikBarcodeReaderEvents_SinkHelper
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DJalbevikBarcodeReaderEvents_SinkHelper : _DJalbevikBarcodeReaderEvents {
        
        /// <summary>
        /// A public mutable field that the creating code can set and read, starting at zero.
        /// </summary>
        public int m_dwCookie;
        
        internal _DJalbevikBarcodeReaderEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }
}
