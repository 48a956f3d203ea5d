/*
 * Hosts the native bitmap control inside Windows Forms by deriving from AxHost. AxHost creates the
 * COM object from the class id, then calls AttachInterfaces and CreateSink, and calls DetachSink on
 * teardown. AttachInterfaces stores the native interface in ocx, and a connection point links the
 * native control's events to a sink object built around this wrapper. The control's events
 * interface carries no events, so the sink only keeps this wrapper.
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
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{ffe5c304-f8a0-45d2-b3a2-40cbd64d33e3}")]
    public class AxPelnelinControls : AxHost
    {
        private ValsaVel._DPelnelinBitmapControl ocx;
        private AxPelnelinControlsEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxPelnelinControls() : base("ffe5c304-f8a0-45d2-b3a2-40cbd64d33e3") { }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPelnelinControlsEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster,
                  typeof(ValsaVel._DPelnelinBitmapControlEvents));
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
                ocx = (ValsaVel._DPelnelinBitmapControl)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
