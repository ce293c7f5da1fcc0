using System;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace FarsiLibrary.Win
{
    /// <summary>
    /// Tab page of the tabstrip, carried by the tabstrip event arguments below
    /// </summary>
    public class FATabStripItem : Panel
    {
    }

    /// <summary>
    /// Represent event arguments when tabstrip item is closing
    /// </summary>
    public class TabStripItemClosingEventArgs : EventArgs
    {
        /// <summary>
        /// False by default, so the item closes unless a handler sets Cancel to true.
        /// </summary>
        private bool _cancel=false;

        private FATabStripItem _item;

        /// <summary>
        /// The item passed here is the one being closed. A handler may replace it through Item.
        /// </summary>
        public TabStripItemClosingEventArgs(FATabStripItem item)
        {
            _item = item;
        }

        /// <summary>
        /// Tabstrip item
        /// </summary>
        public FATabStripItem Item
        {
            get { return (_item); }
            set { _item= value; }
        }

        /// <summary>
        /// Specify cancel close
        /// </summary>
        public bool Cancel
        {
            get { return (_cancel); }
            set { _cancel = value; }
        }

    }
    /// <summary>
    /// Represen event arguments for changes in tabstrip items
    /// </summary>
    public class TabStripItemChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Both values are fixed at construction and have no setters. Handlers can read them but
        /// cannot change them.
        /// </summary>
        FATabStripItem itm;
        FATabStripItemChangeTypes changeType;
        public TabStripItemChangedEventArgs(FATabStripItem item, FATabStripItemChangeTypes type)
        {
            changeType=type;
            itm = item;
        }

        /// <summary>
        /// Type of change
        /// </summary>
        public FATabStripItemChangeTypes ChangeType
        {
            get { return (changeType); }
        }

        /// <summary>
        /// TabPage that is changed
        /// </summary>
        public FATabStripItem Item
        {
            get {  return (itm); }
        }
    }
}
