/*
 * Hosts the native label designer inside Windows Forms by deriving from AxHost. AxHost creates the
 * COM object from the class id, then calls AttachInterfaces and CreateSink, and calls DetachSink on
 * teardown. AttachInterfaces stores the native interface in ocx, and a connection point links the
 * native control's events to a sink object built around this wrapper. RaiseOnOnTextChanged passes
 * calls on to OnTextChanged subscribers.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxValsaVel
{
    /// <summary>
    /// The class id here and the string passed to the base constructor must name the same COM
    /// class, since AxHost uses it to create the native control.
    /// </summary>
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{34b2847f-fce3-468a-8ef7-e111e99aa23b}")]
    public class AxLabelDesigner : AxHost
    {
        private ValsaVel._DLabelDesigner ocx;
        private AxLabelDesignerEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxLabelDesigner() : base("34b2847f-fce3-468a-8ef7-e111e99aa23b") { }

        public new event EventHandler OnTextChanged;

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxLabelDesignerEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster,
                  typeof(ValsaVel._DLabelDesignerEvents));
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
                ocx = (ValsaVel._DLabelDesigner)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnOnTextChanged(object sender, EventArgs e)
        {
            if (OnTextChanged != null)
            {
                OnTextChanged(sender, e);
            }
        }
    }
}
