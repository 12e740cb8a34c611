using System;

namespace PrinoVex.UIFramework
{
    /// <summary>
    /// Event data that a handler sets to tell the running export whether to stop.
    /// </summary>
    public class CancelExportEventArgs : EventArgs
    {
        //Summary:
        //    Gets or set a value indicating whether export should be canceled.
        //
        //Returns:
        //    true if export should be stopped; otherwise, false.
        public bool m_bStopExport;

        /// <summary>
        /// Initializes a new instance of the CancelExportEventArgs class.
        /// </summary>
        public CancelExportEventArgs()
        {
            // The default is false, so the export goes on unless a handler sets the field to true.
            m_bStopExport = false;
        }
    }
}
