/*
 * Carries page-change event data: either a GuideMasterPage instance or an integer page number.
 * Each is set once in its constructor and read through a virtual property that has no setter.
 */
using System;
using System.Windows.Forms;

namespace Fence.Controls
{
    public class MasterPageChangedEventArgs : EventArgs
    {
        protected GuideMasterPage m_Page;
        public virtual GuideMasterPage Page { get { return m_Page; } }
        public MasterPageChangedEventArgs(GuideMasterPage Page)
        {
            m_Page = Page;
        }
    }

    public class PageChangedEventArgs : EventArgs
    {
        protected Int32 m_nPageNumber;
        public virtual Int32 PageNumber { get { return m_nPageNumber; } }
        public PageChangedEventArgs(Int32 PageNumber)
        {
            m_nPageNumber = PageNumber;
        }
    }
}
