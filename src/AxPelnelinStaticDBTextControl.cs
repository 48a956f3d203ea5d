/*
 * Hosts the native static prompt inside Windows Forms by deriving from AxHost. AxHost creates the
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
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{4c2ef026-d052-4f4c-a35c-bb0120be60b0}")]
    public class AxPelnelinStaticDBTextControl : AxHost
    {
        private ValsaVel._DPelnelinStaticPrompt ocx;
        private AxPelnelinStaticDBTextControlEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxPelnelinStaticDBTextControl() : base("4c2ef026-d052-4f4c-a35c-bb0120be60b0") { }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPelnelinStaticDBTextControlEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster,
                  typeof(ValsaVel._DPelnelinStaticPromptEvents));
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
                ocx = (ValsaVel._DPelnelinStaticPrompt)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
