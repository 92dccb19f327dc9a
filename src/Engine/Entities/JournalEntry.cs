/*
 * A plain record of one logged request, holding its date, host, page, parameters, two flags and a
 * traffic count.
 */
using System;

using Fence.Engine.db;


namespace Fence.Engine.Entities
{
    /// <summary>
    /// No validation is done, so text members may be null and Traffic may be any int. Members are
    /// virtual and fields protected, so subclasses can override access or set values directly.
    /// </summary>
    public class JournalEntry
    {
        protected DateTime m_RequestDate;
        protected string m_sHost;
        protected string m_sPage;
        protected string m_sParameters;
        protected bool m_bCategorized;
        protected bool m_bAccessed;
        protected int m_nTraffic;

        public virtual DateTime RequestDate
        {
            get { return m_RequestDate; }
            set { m_RequestDate = value; }
        }
        public virtual string Host
        {
            get { return m_sHost; }
            set { m_sHost = value; }
        }
        public virtual string Page
        {
            get { return m_sPage; }
            set { m_sPage = value; }
        }
        public virtual string Parameters
        {
            get { return m_sParameters; }
            set { m_sParameters = value; }
        }
        public virtual bool Categorized
        {
            get { return m_bCategorized; }
            set { m_bCategorized = value; }
        }
        public virtual bool Accessed
        {
            get { return m_bAccessed; }
            set { m_bAccessed = value; }
        }
        public virtual int Traffic
        {
            get { return m_nTraffic; }
            set { m_nTraffic = value; }
        }
    }
}
