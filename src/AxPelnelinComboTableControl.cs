/*
 * Hosts a native ActiveX drop-down inside Windows Forms by deriving from AxHost. AxHost creates
 * the COM object from the class id, then calls AttachInterfaces and CreateSink, and calls
 * DetachSink on teardown. AttachInterfaces stores the native interface in ocx, and every property
 * afterwards reads or writes straight through it. The custom properties throw
 * InvalidActiveXStateException until ocx is set, while Enabled and Font fall back to the values
 * kept by the base control. A connection point links the native control's events to a sink object
 * built around this wrapper, and RaiseOnSelChange passes calls on to SelChange subscribers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AxValsaVel
{
    /// <summary>
    /// The class id here and the string passed to the base constructor must name the same COM
    /// class, since AxHost uses it to create the native control.
    /// </summary>
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{feaa9dcf-65c5-4650-b5cb-b1a914b619fe}")]
    public class AxPelnelinComboTableControl : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; every guarded accessor below depends on it.
        /// </summary>
        private ValsaVel._DPelnelinComboTableControl ocx;
        private AxPelnelinComboTableControlEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxPelnelinComboTableControl() : base("feaa9dcf-65c5-4650-b5cb-b1a914b619fe") { }

        /// <summary>
        /// Hidden from designer serialization, so the designer writes no code for it and the value
        /// must be assigned at run time once the native control exists.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string tableName
        {
            get
            {
                // Reading before the native object is attached raises InvalidActiveXStateException
                // naming the property and access kind instead of a null reference error; each
                // custom property repeats this guard.
                if (ocx == null)
                    throw new InvalidActiveXStateException("tableName", ActiveXInvokeKind.PropertyGet);

                return ocx.tableName;
            }
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("tableName", ActiveXInvokeKind.PropertySet);

                ocx.tableName = value;
            }
        }

        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int comboIndex
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("comboIndex", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.comboIndex;
            }
            set
            {
                if (ocx == null) { throw new InvalidActiveXStateException("comboIndex", ActiveXInvokeKind.PropertySet); }
                ocx.comboIndex = value;
            }
        }

        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string comboCaption
        {
            get
            {
                if (ocx == null) { throw new InvalidActiveXStateException("comboCaption", ActiveXInvokeKind.PropertyGet); }
                return ocx.comboCaption;
            }
            set
            {
                if (ocx == null) { throw new InvalidActiveXStateException("comboCaption", ActiveXInvokeKind.PropertySet); }
                ocx.comboCaption = value;
            }
        }

        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LabelLength
        {
            get
            {
                if (ocx == null) { throw new InvalidActiveXStateException("LabelLength", ActiveXInvokeKind.PropertyGet); }
                return ocx.LabelLength;
            }
            set
            {
                if (ocx == null) { throw new InvalidActiveXStateException("LabelLength", ActiveXInvokeKind.PropertySet); }
                ocx.LabelLength = value;
            }
        }

        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LabelKey
        {
            get
            {
                if (ocx == null) { throw new InvalidActiveXStateException("LabelKey", ActiveXInvokeKind.PropertyGet); }
                return ocx.LabelKey;
            }
            set
            {
                if (ocx == null) { throw new InvalidActiveXStateException("LabelKey", ActiveXInvokeKind.PropertySet); }
                ocx.LabelKey = value;
            }
        }

        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Sort
        {
            get
            {
                if (ocx == null) { throw new InvalidActiveXStateException("Sort", ActiveXInvokeKind.PropertyGet); }
                return ocx.Sort;
            }
            set
            {
                if (ocx == null) { throw new InvalidActiveXStateException("Sort", ActiveXInvokeKind.PropertySet); }
                ocx.Sort = value;
            }
        }

        [DispId(-514), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // The native value is read only when ocx exists and AxHost reports its properties
                // usable; otherwise the host's own Enabled is returned, so early callers get a
                // value instead of an exception.
                if (ocx != null && PropsValid()) return ocx.Enabled;
                return base.Enabled;
            }
            set
            {
                // The base value is set first so it is kept even when no native control is
                // attached yet, and the getter can fall back to it.
                base.Enabled = value;
                if (ocx != null) ocx.Enabled = value;
            }
        }

        [ComAliasName("stdole.IFontDisp"), DispId(-512), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Font Font
        {
            get
            {
                // The native font arrives as an IFontDisp and is turned into a System.Drawing.Font
                // by the AxHost helper; the setter below does the reverse conversion.
                if (ocx != null && PropsValid()) return GetFontFromIFont(ocx.Font);
                return base.Font;
            }
            set
            {
                base.Font = value;
                if (ocx != null) ocx.Font = (stdole.IFontDisp)GetIFontFromFont(value);
            }
        }

        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int longKey
        {
            get
            {
                if (ocx == null) { throw new InvalidActiveXStateException("longKey", ActiveXInvokeKind.PropertyGet); }
                return ocx.longKey;
            }
            set
            {
                if (ocx == null) { throw new InvalidActiveXStateException("longKey", ActiveXInvokeKind.PropertySet); }
                ocx.longKey = value;
            }
        }

        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double doubleKey
        {
            get
            {
                if (ocx == null) { throw new InvalidActiveXStateException("doubleKey", ActiveXInvokeKind.PropertyGet); }
                return ocx.doubleKey;
            }
            set
            {
                if (ocx == null) { throw new InvalidActiveXStateException("doubleKey", ActiveXInvokeKind.PropertySet); }
                ocx.doubleKey = value;
            }
        }

        [DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string stringKey
        {
            get
            {
                if (ocx == null) { throw new InvalidActiveXStateException("stringKey", ActiveXInvokeKind.PropertyGet); }
                return ocx.stringKey;
            }
            set
            {
                if (ocx == null) { throw new InvalidActiveXStateException("stringKey", ActiveXInvokeKind.PropertySet); }
                ocx.stringKey = value;
            }
        }

        public event EventHandler SelChange;

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPelnelinComboTableControlEventMulticaster(this);
                // The sink is handed this wrapper and connected to the control's source interface;
                // if construction or connecting fails, the exception is swallowed and no native
                // events are connected.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster,
                  typeof(ValsaVel._DPelnelinComboTableControlEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // Releases the connection point opened in CreateSink; a failure here, including a
                // null cookie when CreateSink did not finish, is caught and ignored.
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
                // If GetOcx's object does not expose the expected interface, the cast throws, ocx
                // stays null and the guarded properties keep throwing.
                ocx = (ValsaVel._DPelnelinComboTableControl)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnSelChange(object sender, EventArgs e)
        {
            // Skipped when nobody has subscribed; sender and arguments are passed on unchanged.
            if (SelChange != null)
            {
                SelChange(sender, e);
            }
        }
    }
}
