/*
 * Hosts the native model-role selector inside Windows Forms by deriving from AxHost. AxHost creates
 * the COM object from the class id, then calls AttachInterfaces and CreateSink, and calls
 * DetachSink on teardown. AttachInterfaces stores the native interface in ocx, and a connection
 * point links the native control's events to a sink object built around this wrapper.
 * RaiseOnSelChange passes each selection, with its name, on to SelChange subscribers.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxValsaVel
{
    public delegate void _DPelnelinModelRoleControlEvents_SelChangeEventHandler(object sender, _DPelnelinModelRoleControlEvents_SelChangeEvent e);

    /// <summary>
    /// The class id here and the string passed to the base constructor must name the same COM
    /// class, since AxHost uses it to create the native control.
    /// </summary>
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{23d7530d-8cab-4609-9532-89aa53b3d098}")]
    public class AxPelnelinModelRoleControl : AxHost
    {
        private ValsaVel._DPelnelinModelRoleControl ocx;
        private AxPelnelinModelRoleControlEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxPelnelinModelRoleControl() : base("23d7530d-8cab-4609-9532-89aa53b3d098") { }

        public event _DPelnelinModelRoleControlEvents_SelChangeEventHandler SelChange;

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPelnelinModelRoleControlEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster,
                  typeof(ValsaVel._DPelnelinModelRoleControlEvents));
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
                ocx = (ValsaVel._DPelnelinModelRoleControl)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnSelChange(object sender, _DPelnelinModelRoleControlEvents_SelChangeEvent e)
        {
            if (SelChange != null)
            {
                SelChange(sender, e);
            }
        }
    }
}
