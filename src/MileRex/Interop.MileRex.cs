/*
 * Hooks .NET event handlers up to a COM object's events. The constructor stores the object as a
 * connection point container. Init asks that container for the connection point matching a fixed
 * interface ID and starts an empty list for event sink helpers. Dispose runs cleanup and then
 * suppresses finalization.
 */
#pragma warning disable CS1591

namespace MileRex
{
    internal sealed partial class _DJalbevikBarcodeReaderEvents_EventProvider : global::MileRex._DJalbevikBarcodeReaderEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set only by the constructor, and Init calls through it, so it must not be null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Created empty in Init, so it is null until Init runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        #region Helper functions
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPLocal = null;

            // Identifies the event interface whose connection point is requested. The Guid
            // byte-array constructor needs exactly 16 bytes.
            System.Guid iid = new System.Guid(new byte[] {
                                                         1,
                                                         114,
                                                         216,
                                                         20,
                                                         70,
                                                         90,
                                                         137,
                                                         75,
                                                         151,
                                                         150,
                                                         193,
                                                         69,
                                                         209,
                                                         180,
                                                         6,
                                                         241});

            // Grab a ref to the interfaces we need for connection points
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCPLocal);
            // Kept in a field so later calls can work on the same connection point.
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCPLocal;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        #endregion

        public _DJalbevikBarcodeReaderEvents_EventProvider(object pContainer)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }

        public void Dispose()
        {
            Finalize();
            // Stops the GC from finalizing again after Dispose has already cleaned up.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore CS1591
