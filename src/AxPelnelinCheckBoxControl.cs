/*
 * Wraps a native ActiveX check box in an AxHost so a form can read and set its checked state and
 * caption key. It follows the same lifecycle as the combo wrapper: AttachInterfaces stores the
 * native interface, CreateSink connects the event sink and DetachSink releases it. Custom
 * properties throw InvalidActiveXStateException until the native object is attached, while Enabled
 * and Font fall back to the host's values. RaiseOnClickEvent passes calls on to ClickEvent
 * subscribers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AxValsaVel
{
    /// <summary>
    /// Must match the id passed to the base constructor, since AxHost creates the native control
    /// from it.
    /// </summary>
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{17d55625-30d6-421f-8a3f-85c615ffa93c}")]
    public class AxPelnelinCheckBoxControl : AxHost
    {
        private ValsaVel._DPelnelinCheckBoxControl ocx;
        private AxPelnelinCheckBoxControlEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxPelnelinCheckBoxControl() : base("17d55625-30d6-421f-8a3f-85c615ffa93c") { }

        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int captionKey
        {
            get
            {
                // Accessing this before the native object is attached throws instead of returning
                // a default.
                if (ocx == null) { throw new InvalidActiveXStateException("captionKey", ActiveXInvokeKind.PropertyGet); }
                return ocx.captionKey;
            }
            set
            {
                if (ocx == null) { throw new InvalidActiveXStateException("captionKey", ActiveXInvokeKind.PropertySet); }
                ocx.captionKey = value;
            }
        }

        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Value
        {
            get
            {
                if (ocx == null) { throw new InvalidActiveXStateException("Value", ActiveXInvokeKind.PropertyGet); }
                return ocx.Value;
            }
            set
            {
                if (ocx == null) { throw new InvalidActiveXStateException("Value", ActiveXInvokeKind.PropertySet); }
                ocx.Value = value;
            }
        }

        [DispId(-514), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // The native value is used only when ocx exists and PropsValid is true; otherwise
                // the host's stored value is returned.
                if (ocx != null && PropsValid()) return ocx.Enabled;
                return base.Enabled;
            }
            set
            {
                // Stored on the host first so the value is not lost when ocx is still null.
                base.Enabled = value;
                if (ocx != null) ocx.Enabled = value;
            }
        }

        [ComAliasName("stdole.IFontDisp"), DispId(-512), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Font Font
        {
            get
            {
                if (ocx != null && PropsValid()) return GetFontFromIFont(ocx.Font);
                return base.Font;
            }
            set
            {
                base.Font = value;
                if (ocx != null) ocx.Font = (stdole.IFontDisp)GetIFontFromFont(value);
            }
        }

        public event EventHandler ClickEvent;

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPelnelinCheckBoxControlEventMulticaster(this);
                // Connects to the check box's own source interface; failures are swallowed,
                // leaving no native events connected.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster,
                  typeof(ValsaVel._DPelnelinCheckBoxControlEvents));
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
                // A failed cast leaves ocx null, so Value and captionKey keep throwing.
                ocx = (ValsaVel._DPelnelinCheckBoxControl)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            // Does nothing when ClickEvent has no subscribers.
            if (ClickEvent != null)
            {
                ClickEvent(sender, e);
            }
        }
    }
}
