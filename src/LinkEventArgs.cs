using System;
using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    /// <summary>
    /// Event data of QuickLinks' RaiseProductLink and RaiseHelp: the click's own arguments, handed
    /// on to the host.
    /// </summary>
    public class LinkEventArgs : EventArgs
    {
        private readonly LinkLabelLinkClickedEventArgs m_linkArgs;

        public LinkEventArgs(LinkLabelLinkClickedEventArgs e)
        {
            m_linkArgs = e;
        }

        /// <summary>
        /// The arguments of the LinkLabel click that raised the event.
        /// </summary>
        public LinkLabelLinkClickedEventArgs LinkArgs
        {
            get { return m_linkArgs; }
        }
    }
}
