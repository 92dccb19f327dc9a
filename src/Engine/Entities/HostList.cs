/*
 * Keeps an editable list of host strings with edit tracking through IDbObject. Backup stores a
 * cloned copy, and Rollback rebuilds the list from that copy. Commit resets the status and raises
 * HostListChanged, and the BlackHostList subclass first saves itself through db_filter. HostsToAdd
 * and HostsToRemove compare the current list against the backup, so Backup must run before them or
 * before Rollback.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using Fence.Engine.db;

namespace Fence.Engine.Entities
{
    public class HostList : IDbObject, ICloneable
    {
        protected StringCollection m_Hosts;
        protected DbObjectEditStatus m_Status;
        protected HostList m_Backup;

        public virtual StringCollection AllHosts
        {
            get { return m_Hosts; }
            set { m_Hosts = value; }
        }

        /// <summary>
        /// Backup hosts with no case-sensitive match in the current list. Example: backup {a, b}
        /// and current {b, c} give {a}. This throws if Backup was never called, since m_Backup is
        /// then null.
        /// </summary>
        protected virtual List<string> HostsToRemove
        {
            get
            {
                List<string> hosts = new List<string>();
                foreach (string host in m_Backup.m_Hosts)
                {
                    bool exist = false;
                    foreach (string host1 in m_Hosts)
                    {
                        if (host1 == host)
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (!exist)
                        hosts.Add(host);
                }
                return hosts;
            }
        }

        /// <summary>
        /// Current hosts with no case-sensitive match in the backup. Example: backup {a, b} and
        /// current {b, c} give {c}.
        /// </summary>
        protected virtual List<string> HostsToAdd
        {
            get
            {
                List<string> hosts = new List<string>();
                foreach (string host in m_Hosts)
                {
                    bool exist = false;
                    foreach (string host1 in m_Backup.m_Hosts)
                    {
                        if (host1 == host)
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (!exist)
                        hosts.Add(host);
                }
                return hosts;
            }
        }

        #region IDbObject Members

        public virtual void Backup()
        {
            // The clone has status New and no backup of its own.
            m_Backup = (HostList)this.Clone();
        }

        public virtual void Commit()
        {
            m_Status = DbObjectEditStatus.None;
            if (HostListChanged != null)
                HostListChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// For New or None this does nothing. Otherwise it replaces the list with copies of the
        /// backed-up hosts and raises no HostListChanged.
        /// </summary>
        public virtual void Rollback()
        {
            if (m_Status == DbObjectEditStatus.New || m_Status == DbObjectEditStatus.None)
                return;

            m_Hosts = new StringCollection();
            foreach (string host in m_Backup.m_Hosts)
                m_Hosts.Add((string)host.Clone());

            m_Status = DbObjectEditStatus.None;
        }

        public event EventHandler HostListChanged;

        public int Id
        {
            get
            {
                throw new Exception("The method or operation is not supported.");
            }
            set
            {
                throw new Exception("The method or operation is not supported.");
            }
        }

        public virtual DbObjectEditStatus Status
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }

        #endregion

        #region Конструкторы

        /// <summary>
        /// Starting as New makes Rollback a no-op until Status is set to something else.
        /// </summary>
        public HostList()
        {
            this.m_Status = DbObjectEditStatus.New;
            m_Hosts = new StringCollection();
        }

        #endregion

        #region Методы

        /// <summary>
        /// Case-sensitive, unlike HostIndex. With "a.com" stored, HostExist("A.com") is false while
        /// HostIndex("A.com") returns {0}.
        /// </summary>
        public virtual bool HostExist(string Host)
        {
            return m_Hosts.Contains(Host);
        }

        /// <summary>
        /// Returns every case-insensitive match. Example: {a.com, B.com, A.COM} with "A.com" gives
        /// {0, 2}. When nothing matches it returns {-1} rather than an empty array.
        /// </summary>
        public virtual int[] HostIndex(string Host)
        {
            List<int> indexs = new List<int>();
            for(int i = 0; i < m_Hosts.Count; i++)
            {
                if (Host.Equals(m_Hosts[i], StringComparison.OrdinalIgnoreCase))
                    indexs.Add(i);
            }
            if (indexs.Count == 0)
                indexs.Add(-1);
            return indexs.ToArray();
        }

        /// <summary>
        /// No duplicate check is made and Status is left unchanged.
        /// </summary>
        public virtual void AddHost(string Host)
        {
            m_Hosts.Add(Host);
            if (HostListChanged != null)
                HostListChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Removes only the first exact match and raises the event only if something was removed.
        /// </summary>
        public virtual void RemoveHost(string Host)
        {
            for (int i = 0; i < m_Hosts.Count; i++)
                if (m_Hosts[i] == Host)
                {
                    m_Hosts.RemoveAt(i);
                    if (HostListChanged != null)
                        HostListChanged(this, EventArgs.Empty);
                    break;
                }
        }

        #region ICloneable Members

        public object Clone()
        {
            HostList list = new HostList();
            foreach (string host in this.m_Hosts)
                list.m_Hosts.Add((string)host.Clone());
            return list;
        }

        #endregion

        /// <summary>
        /// Writes one host per line, including a trailing newline. An empty list gives an empty
        /// string.
        /// </summary>
        public string Export()
        {
            StringBuilder builder = new StringBuilder();
            foreach (string host in this.m_Hosts)
                builder.AppendLine(host);
            return builder.ToString();
        }

        #endregion
    }

    public class BlackHostList : HostList
    {
        #region Методы

        /// <summary>
        /// Saves through db_filter before the base resets the status and raises the event. If
        /// saving throws, neither happens.
        /// </summary>
        public override void Commit()
        {
            db_filter.CommitBlackList(this);
            base.Commit();
        }

        #endregion
    }
}
