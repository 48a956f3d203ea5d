/*
 * Hosts the native grating selector inside Windows Forms by deriving from AxHost. AxHost creates
 * the COM object from the class id, then calls AttachInterfaces and CreateSink, and calls
 * DetachSink on teardown. AttachInterfaces stores the native interface in ocx, and a connection
 * point links the native control's events to a sink object built around this wrapper.
 * RaiseOnGratingChange and RaiseOnDropDown pass calls on to the GratingChange and DropDown
 * subscribers; DropDown carries bShow, x and y.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxValsaVel
{
    public class _DPelnelinGratingControlEvents_DropDownEvent
    {
        public int bShow;
        public int x;
        public int y;

        public _DPelnelinGratingControlEvents_DropDownEvent(int bShow, int x, int y)
        {
            this.bShow = bShow;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DPelnelinGratingControlEvents_DropDownEventHandler(object sender, _DPelnelinGratingControlEvents_DropDownEvent e);

    /// <summary>
    /// The class id here and the string passed to the base constructor must name the same COM
    /// class, since AxHost uses it to create the native control.
    /// </summary>
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{5e030fdc-4afa-4368-b9d6-e8d3d37a1ef8}")]
    public class AxPelnelinGratingControl : AxHost
    {
        private ValsaVel._DPelnelinGratingControl ocx;
        private AxPelnelinGratingControlEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxPelnelinGratingControl() : base("5e030fdc-4afa-4368-b9d6-e8d3d37a1ef8") { }

        public event EventHandler GratingChange;
        public event _DPelnelinGratingControlEvents_DropDownEventHandler DropDown;

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPelnelinGratingControlEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster,
                  typeof(ValsaVel._DPelnelinGratingControlEvents));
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
                ocx = (ValsaVel._DPelnelinGratingControl)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnGratingChange(object sender, EventArgs e)
        {
            if (GratingChange != null)
            {
                GratingChange(sender, e);
            }
        }

        internal void RaiseOnDropDown(object sender, _DPelnelinGratingControlEvents_DropDownEvent e)
        {
            if (DropDown != null)
            {
                DropDown(sender, e);
            }
        }
    }
}
