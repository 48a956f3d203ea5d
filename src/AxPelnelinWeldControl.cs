/*
 * Hosts the native weld selector inside Windows Forms by deriving from AxHost. AxHost creates the
 * COM object from the class id, then calls AttachInterfaces and CreateSink, and calls DetachSink on
 * teardown. AttachInterfaces stores the native interface in ocx, and a connection point links the
 * native control's events to a sink object built around this wrapper. RaiseOnSelChange passes each
 * selection, with its name, on to SelChange subscribers.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxValsaVel
{
    public delegate void _DPelnelinWeldControlEvents_SelChangeEventHandler(object sender, _DPelnelinWeldControlEvents_SelChangeEvent e);

    /// <summary>
    /// The class id here and the string passed to the base constructor must name the same COM
    /// class, since AxHost uses it to create the native control.
    /// </summary>
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{a56ed73d-d739-4dac-a4b1-28895814613d}")]
    public class AxPelnelinWeldControl : AxHost
    {
        private ValsaVel._DPelnelinWeldControl ocx;
        private AxPelnelinWeldControlEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxPelnelinWeldControl() : base("a56ed73d-d739-4dac-a4b1-28895814613d") { }

        public event _DPelnelinWeldControlEvents_SelChangeEventHandler SelChange;

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPelnelinWeldControlEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster,
                  typeof(ValsaVel._DPelnelinWeldControlEvents));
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
                ocx = (ValsaVel._DPelnelinWeldControl)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnSelChange(object sender, _DPelnelinWeldControlEvents_SelChangeEvent e)
        {
            if (SelChange != null)
            {
                SelChange(sender, e);
            }
        }
    }
}
