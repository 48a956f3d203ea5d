/*
 * Hosts a native label-designer shape inside Windows Forms by deriving from AxHost. AxHost creates
 * the COM object from the class id, then calls AttachInterfaces and CreateSink, and calls
 * DetachSink on teardown. AttachInterfaces stores the native interface in ocx, and a connection
 * point links the native control's events to a sink object built around this wrapper. The control's
 * events interface carries no events, so the sink only keeps this wrapper.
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
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{08625116-1957-4c56-b9cb-f8b459e8db55}")]
    public class AxLabelDesignerShape : AxHost
    {
        private ValsaVel._DLabelDesignerShape ocx;
        private AxLabelDesignerShapeEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxLabelDesignerShape() : base("08625116-1957-4c56-b9cb-f8b459e8db55") { }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxLabelDesignerShapeEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster,
                  typeof(ValsaVel._DLabelDesignerShapeEvents));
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
                ocx = (ValsaVel._DLabelDesignerShape)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
