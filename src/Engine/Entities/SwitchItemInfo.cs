/*
 * Holds one node of a tree of on/off switches, where each node keeps a parent link and a list of
 * kids. Leaves store their own checked flag, and a parent's State is worked out from its kids
 * rather than from its own flag. Callers can search the tree by id, build a title path up to the
 * root, check a whole subtree at once, and snapshot the flag to detect a change later.
 */
using System;
using System.Collections.Generic;

namespace Fence.Engine.Entities
{
    public class SwitchItemInfo
    {
        protected Int32 m_nId;

        protected String m_sTitle;

        protected String m_sDescription;

        protected SwitchItemType m_ItemType;

        protected List<SwitchItemInfo> m_Kids;

        protected SwitchItemInfo m_Parent;

        /// <summary>
        /// Used for State only when the node has no kids; CheckWithKids still sets it on parents
        /// too.
        /// </summary>
        protected Boolean m_bChecked;

        /// <summary>
        /// Stays null until SaveInitialState runs, so SwitchChanged can tell "never saved" apart
        /// from "saved as false".
        /// </summary>
        protected Boolean? m_bInitialState;

        public virtual Int32 Id
        {
            get { return m_nId; }
        }

        public virtual String Title
        {
            get { return m_sTitle; }
        }

        public virtual String Description
        {
            get { return m_sDescription; }
            set{ m_sDescription = value; }
        }

        public virtual SwitchItemType ItemType
        {
            get { return m_ItemType; }
        }

        public virtual SwitchItemInfo Parent
        {
            get { return m_Parent; }
        }

        public virtual List<SwitchItemInfo> Kids
        {
            get { return m_Kids; }
            set
            {
                m_Kids = value;
            }
        }

        /// <summary>
        /// On if every kid is On, Off if every kid is Off, and Unset when kids disagree or any kid
        /// is Unset. For example, kids On, On, Off give Unset once the third kid is reached. Each
        /// call walks the whole subtree.
        /// </summary>
        public virtual SwitchState State
        {
            get
            {
                if (m_Kids == null || m_Kids.Count == 0)
                {
                    if (m_bChecked) return SwitchState.On;
                    else            return SwitchState.Off;
                }
                else
                {
                    SwitchState TempState = SwitchState.Unset;
                    foreach (SwitchItemInfo item in m_Kids)
                    {
                        if (item.State == SwitchState.On)
                        {
                            // The first kid fixes the candidate state, and any later kid that
                            // differs ends the loop with Unset.
                            if(TempState == SwitchState.Unset)  TempState = SwitchState.On;
                            else if (TempState == SwitchState.Off)  
                                return SwitchState.Unset;
                        }
                        else if (item.State == SwitchState.Off)
                        {
                            if (TempState == SwitchState.Unset) TempState = SwitchState.Off;
                            else if (TempState == SwitchState.On)
                                return SwitchState.Unset;
                        }
                        else
                        {
                            return SwitchState.Unset;
                        }
                    }
                    return TempState;
                }
            }
        }

        public virtual Boolean IsChecked
        {
            get { return m_bChecked; }
        }

        /// <summary>
        /// A kid counts as checked when it is On or partly checked (Unset).
        /// </summary>
        public virtual Boolean HaveCheckedKids
        {
            get
            {
                foreach (SwitchItemInfo item in m_Kids)
                {
                    if (item.State == SwitchState.On || item.State == SwitchState.Unset)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public virtual Boolean HaveUncheckedKids
        {
            get
            {
                foreach (SwitchItemInfo item in m_Kids)
                {
                    if (item.State == SwitchState.Off || item.State == SwitchState.Unset)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Compares only this node's own flag, not the derived State, and throws unless
        /// SaveInitialState was called first.
        /// </summary>
        public virtual Boolean SwitchChanged
        {
            get
            {
                if (!m_bInitialState.HasValue) throw new Exception("SwithItem initial state was not set.");
                else return m_bInitialState != m_bChecked;
            }
        }
        public SwitchItemInfo(Int32 Id, String Title, SwitchItemInfo Parent)
            : this(SwitchItemType.Casual, Id, Title, String.Empty, Parent)
        {
        }
        public SwitchItemInfo(Int32 Id, String Title, String Description, SwitchItemInfo Parent)
            : this(SwitchItemType.Casual, Id, Title, Description, Parent)
        {
        }
        /// <summary>
        /// Builds a root item with id 0 and no parent; the Casual check runs after the chained
        /// constructor has already filled the fields.
        /// </summary>
        public SwitchItemInfo(SwitchItemType ItemType, String Title, String Description)
            : this(ItemType, 0, Title, Description, null)
        {
            if (ItemType == SwitchItemType.Casual)
            {
                throw new Exception("Корневной элемент переключатель не может быть типа Casual.");
            }
        }
        /// <summary>
        /// The parent is only stored here; the new item is not added to the parent's Kids list.
        /// </summary>
        public SwitchItemInfo(SwitchItemType ItemType, Int32 Id, String Title, String Description, SwitchItemInfo Parent)
        {
            m_Kids = new List<SwitchItemInfo>();

            m_ItemType    = ItemType;
            m_nId         = Id;
            m_sTitle      = Title;
            m_sDescription= Description;
            m_Parent      = Parent;
        }

        /// <summary>
        /// Depth-first and pre-order: this node is tested before its kids, so with duplicate ids
        /// the first match in that order wins, and null means no match anywhere in the subtree.
        /// </summary>
        public virtual SwitchItemInfo FindById(Int32 Id)
        {
            if (m_nId == Id) return this;
            if (Kids != null && Kids.Count > 0)
                foreach (SwitchItemInfo item in Kids)
                {
                    SwitchItemInfo FoundItem = item.FindById(Id);
                    if (FoundItem != null) return FoundItem;
                }
            return null;
        }

        /// <summary>
        /// Prepends each ancestor's title while climbing to the root; for root "A", child "B" and
        /// this item "C" with "/" it returns "A/B/C".
        /// </summary>
        public virtual String GetFullPath(String Separator)
        {
            String sRes = Title;
            for (SwitchItemInfo tmpItem = this; tmpItem.Parent != null;  tmpItem = tmpItem.Parent)
                sRes = tmpItem.Parent.Title + Separator + sRes;
            return sRes;
        }


        /// <summary>
        /// Leaves kids untouched, so on a node with kids this does not change State.
        /// </summary>
        public virtual void Check(Boolean Checked)
        {
            m_bChecked = Checked;
        }

        /// <summary>
        /// Sets every node of the subtree, leaves included, so State of this node becomes On or Off
        /// to match.
        /// </summary>
        public virtual void CheckWithKids(Boolean Checked)
        {
            if (m_Kids != null && m_Kids.Count > 0)
            {
                for (Int32 i = 0; i < m_Kids.Count; i++)
                {
                    m_Kids[i].CheckWithKids(Checked);
                }
            }

            m_bChecked = Checked;
        }

        /// <summary>
        /// Copies the current own flag so that SwitchChanged can later compare against it.
        /// </summary>
        public virtual void SaveInitialState()
        {
            m_bInitialState = m_bChecked;
        }
    }
}
