/*
 * Hosts the native profile combo inside Windows Forms by deriving from AxHost. AxHost creates the
 * COM object from the class id, then calls AttachInterfaces and CreateSink, and calls DetachSink on
 * teardown. AttachInterfaces stores the native interface in ocx, and a connection point links the
 * native control's events to a sink object built around this wrapper. RaiseOnProfileChanged,
 * RaiseOnCheckPressed and RaiseOnDropDown pass calls on to the ProfileChanged, CheckPressed and
 * DropDown subscribers; DropDown carries bShow, x and y.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxValsaVel
{
    public class _DPelnelinProfileControlEvents_DropDownEvent
    {
        public int bShow;
        public int x;
        public int y;

        public _DPelnelinProfileControlEvents_DropDownEvent(int bShow, int x, int y)
        {
            this.bShow = bShow;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DPelnelinProfileControlEvents_DropDownEventHandler(object sender, _DPelnelinProfileControlEvents_DropDownEvent e);

    /// <summary>
    /// The class id here and the string passed to the base constructor must name the same COM
    /// class, since AxHost uses it to create the native control.
    /// </summary>
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{4ae7b1ac-5d90-4f83-a7f6-0feb6c2ffd0c}")]
    public class AxPelnelinComboProfile : AxHost
    {
        private ValsaVel._DPelnelinProfileControl ocx;
        private AxPelnelinComboProfileEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxPelnelinComboProfile() : base("4ae7b1ac-5d90-4f83-a7f6-0feb6c2ffd0c") { }

        public event EventHandler ProfileChanged;
        public event EventHandler CheckPressed;
        public event _DPelnelinProfileControlEvents_DropDownEventHandler DropDown;

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPelnelinComboProfileEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster,
                  typeof(ValsaVel._DPelnelinProfileControlEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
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
                ocx = (ValsaVel._DPelnelinProfileControl)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnProfileChanged(object sender, EventArgs e)
        {
            if (ProfileChanged != null)
            {
                ProfileChanged(sender, e);
            }
        }

        internal void RaiseOnCheckPressed(object sender, EventArgs e)
        {
            if (CheckPressed != null)
            {
                CheckPressed(sender, e);
            }
        }

        internal void RaiseOnDropDown(object sender, _DPelnelinProfileControlEvents_DropDownEvent e)
        {
            if (DropDown != null)
            {
                DropDown(sender, e);
            }
        }
    }
}
