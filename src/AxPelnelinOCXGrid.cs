/*
 * Hosts the native grid inside Windows Forms by deriving from AxHost. AxHost creates the COM object
 * from the class id, then calls AttachInterfaces and CreateSink, and calls DetachSink on teardown.
 * AttachInterfaces stores the native interface in ocx, and a connection point links the native
 * control's events to a sink object built around this wrapper. Each RaiseOn... method passes calls
 * on to the subscribers of the grid event of the same name, with the row and column, the column
 * alone, or the row, column and check state.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxValsaVel
{
    /// <summary>
    /// Carries the row and column of a double click to OnLButtonDblClk subscribers. Both are public
    /// fields, so any handler can change them before later handlers run.
    /// </summary>
    public class _DPelnelinOCXGridEvents_OnLButtonDblClkEvent
    {
        public int nRow;
        public int nCol;

        public _DPelnelinOCXGridEvents_OnLButtonDblClkEvent(int nRow, int nCol)
        {
            this.nRow = nRow;
            this.nCol = nCol;
        }
    }

    /// <summary>
    /// Holds the row and column of an edited cell, which are passed to OnGridCellEdited
    /// subscribers.
    /// </summary>
    public class _DPelnelinOCXGridEvents_OnGridCellEditedEvent
    {
        public int nRow;
        public int nCol;

        public _DPelnelinOCXGridEvents_OnGridCellEditedEvent(int nRow, int nCol)
        {
            this.nRow = nRow;
            this.nCol = nCol;
        }
    }

    /// <summary>
    /// Holds only a column, so OnFillComboItems subscribers receive no row.
    /// </summary>
    public class _DPelnelinOCXGridEvents_OnFillComboItemsEvent
    {
        public int nCol;

        public _DPelnelinOCXGridEvents_OnFillComboItemsEvent(int nCol)
        {
            this.nCol = nCol;
        }
    }

    /// <summary>
    /// Has the same shape as the combo-items argument but is raised through OnFillListItems.
    /// </summary>
    public class _DPelnelinOCXGridEvents_OnFillListItemsEvent
    {
        public int nCol;

        public _DPelnelinOCXGridEvents_OnFillListItemsEvent(int nCol)
        {
            this.nCol = nCol;
        }
    }

    /// <summary>
    /// Adds nCheck, a short, next to the row and column, and keeps the value exactly as given to
    /// the constructor.
    /// </summary>
    public class _DPelnelinOCXGridEvents_OnCheckBoxClickedEvent
    {
        public int nRow;
        public int nCol;
        public short nCheck;

        public _DPelnelinOCXGridEvents_OnCheckBoxClickedEvent(int nRow, int nCol, short nCheck)
        {
            this.nRow = nRow;
            this.nCol = nCol;
            this.nCheck = nCheck;
        }
    }

    /// <summary>
    /// Holds the row and column of a single click in its own type, even though its fields match the
    /// double-click type.
    /// </summary>
    public class _DPelnelinOCXGridEvents_OnLButtonClickEvent
    {
        public int nRow;
        public int nCol;

        public _DPelnelinOCXGridEvents_OnLButtonClickEvent(int nRow, int nCol)
        {
            this.nRow = nRow;
            this.nCol = nCol;
        }
    }

    /// <summary>
    /// Each delegate takes the sender chosen by the caller plus one of the argument types above.
    /// </summary>
    public delegate void _DPelnelinOCXGridEvents_OnLButtonDblClkEventHandler(object sender, _DPelnelinOCXGridEvents_OnLButtonDblClkEvent e);

    public delegate void _DPelnelinOCXGridEvents_OnGridCellEditedEventHandler(object sender, _DPelnelinOCXGridEvents_OnGridCellEditedEvent e);

    public delegate void _DPelnelinOCXGridEvents_OnFillComboItemsEventHandler(object sender, _DPelnelinOCXGridEvents_OnFillComboItemsEvent e);

    public delegate void _DPelnelinOCXGridEvents_OnFillListItemsEventHandler(object sender, _DPelnelinOCXGridEvents_OnFillListItemsEvent e);

    public delegate void _DPelnelinOCXGridEvents_OnCheckBoxClickedEventHandler(object sender, _DPelnelinOCXGridEvents_OnCheckBoxClickedEvent e);

    public delegate void _DPelnelinOCXGridEvents_OnLButtonClickEventHandler(object sender, _DPelnelinOCXGridEvents_OnLButtonClickEvent e);

    /// <summary>
    /// The class id here and the string passed to the base constructor must name the same COM
    /// class, since AxHost uses it to create the native control.
    /// </summary>
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{1693e41a-174d-4b34-be97-87513a03ffa0}")]
    public class AxPelnelinOCXGrid : AxHost
    {
        /// <summary>
        /// AttachInterfaces fills this and CreateSink reads it, so it stays null if the cast in
        /// AttachInterfaces fails.
        /// </summary>
        private ValsaVel._DPelnelinOCXGrid ocx;
        private AxPelnelinOCXGridEventMulticaster eventMulticaster;
        /// <summary>
        /// CreateSink sets this, and DetachSink uses it to break the connection to the native
        /// control.
        /// </summary>
        private ConnectionPointCookie cookie;

        public AxPelnelinOCXGrid() : base("1693e41a-174d-4b34-be97-87513a03ffa0") { }

        /// <summary>
        /// Subscribers added to these events are reached only through the matching RaiseOnOn
        /// methods below.
        /// </summary>
        public event _DPelnelinOCXGridEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
        public event _DPelnelinOCXGridEvents_OnGridCellEditedEventHandler OnGridCellEdited;
        public event _DPelnelinOCXGridEvents_OnFillComboItemsEventHandler OnFillComboItems;
        public event _DPelnelinOCXGridEvents_OnFillListItemsEventHandler OnFillListItems;
        public event _DPelnelinOCXGridEvents_OnCheckBoxClickedEventHandler OnCheckBoxClicked;
        public event _DPelnelinOCXGridEvents_OnLButtonClickEventHandler OnLButtonClick;

        /// <summary>
        /// Needs ocx to be set already, and AxHost ensures this by calling AttachInterfaces first.
        /// Every exception is caught, so a failed connection leaves cookie null and no grid events
        /// arrive.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPelnelinOCXGridEventMulticaster(this);
                // Registers eventMulticaster with the _DPelnelinOCXGridEvents connection point of
                // ocx. The returned cookie is the only handle for disconnecting later.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster,
                  typeof(ValsaVel._DPelnelinOCXGridEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this call throws and the catch below absorbs it,
                // so teardown continues.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // The cast throws if the object from GetOcx does not expose _DPelnelinOCXGrid. The
                // catch then leaves ocx unchanged.
                ocx = (ValsaVel._DPelnelinOCXGrid)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The null check skips the call when nobody has subscribed. Handlers receive sender and e
        /// unchanged.
        /// </summary>
        internal void RaiseOnOnLButtonDblClk(object sender, _DPelnelinOCXGridEvents_OnLButtonDblClkEvent e)
        {
            if (OnLButtonDblClk != null)
            {
                OnLButtonDblClk(sender, e);
            }
        }

        /// <summary>
        /// Follows the same pattern as the double-click raiser, for edited cells.
        /// </summary>
        internal void RaiseOnOnGridCellEdited(object sender, _DPelnelinOCXGridEvents_OnGridCellEditedEvent e)
        {
            if (OnGridCellEdited != null)
            {
                OnGridCellEdited(sender, e);
            }
        }

        /// <summary>
        /// Passes the column-only argument to OnFillComboItems subscribers.
        /// </summary>
        internal void RaiseOnOnFillComboItems(object sender, _DPelnelinOCXGridEvents_OnFillComboItemsEvent e)
        {
            if (OnFillComboItems != null)
            {
                OnFillComboItems(sender, e);
            }
        }

        /// <summary>
        /// Works like the combo raiser, but for OnFillListItems subscribers.
        /// </summary>
        internal void RaiseOnOnFillListItems(object sender, _DPelnelinOCXGridEvents_OnFillListItemsEvent e)
        {
            if (OnFillListItems != null)
            {
                OnFillListItems(sender, e);
            }
        }

        /// <summary>
        /// Handlers receive nCheck exactly as it came in, with no range check here.
        /// </summary>
        internal void RaiseOnOnCheckBoxClicked(object sender, _DPelnelinOCXGridEvents_OnCheckBoxClickedEvent e)
        {
            if (OnCheckBoxClicked != null)
            {
                OnCheckBoxClicked(sender, e);
            }
        }

        /// <summary>
        /// Like the other raisers, this one runs its handlers synchronously on the calling thread,
        /// in subscription order.
        /// </summary>
        internal void RaiseOnOnLButtonClick(object sender, _DPelnelinOCXGridEvents_OnLButtonClickEvent e)
        {
            if (OnLButtonClick != null)
            {
                OnLButtonClick(sender, e);
            }
        }
    }
}
