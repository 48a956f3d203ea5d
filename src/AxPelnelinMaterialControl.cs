/*
 * Hosts the native material selector inside Windows Forms by deriving from AxHost. AxHost creates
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
    public delegate void _DPelnelinMaterialControlEvents_SelChangeEventHandler(object sender, _DPelnelinMaterialControlEvents_SelChangeEvent e);

    /// <summary>
    /// The class id here and the string passed to the base constructor must name the same COM
    /// class, since AxHost uses it to create the native control.
    /// </summary>
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{9da3d3ea-349d-4466-883d-07196eb1fab5}")]
    public class AxPelnelinMaterialControl : AxHost
    {
        private ValsaVel._DPelnelinMaterialControl ocx;
        private AxPelnelinMaterialControlEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxPelnelinMaterialControl() : base("9da3d3ea-349d-4466-883d-07196eb1fab5") { }

        public event _DPelnelinMaterialControlEvents_SelChangeEventHandler SelChange;

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPelnelinMaterialControlEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster,
                  typeof(ValsaVel._DPelnelinMaterialControlEvents));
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
                ocx = (ValsaVel._DPelnelinMaterialControl)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnSelChange(object sender, _DPelnelinMaterialControlEvents_SelChangeEvent e)
        {
            if (SelChange != null)
            {
                SelChange(sender, e);
            }
        }
    }
}
