/*
 * Hosts an ActiveX control as a Windows Forms control by deriving from AxHost, using a fixed class
 * id. AxHost drives the lifecycle: AttachInterfaces stores the live COM object in ocx, CreateSink
 * registers an event sink with the control, and DetachSink disconnects it. Eighteen custom
 * properties check ocx and forward each get or set to the COM object, throwing when it is not
 * attached; Enabled and Font instead fall back to the base Control values. Six events keep their
 * handlers in private delegate fields updated without locks, and internal Raise methods invoke
 * those fields.
 */
namespace AxValsaVel
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes a designer double-click generate a BoltStandardChanged handler, and
    /// ClsidAttribute records the COM class this wrapper hosts; it carries the same id string that
    /// the constructor passes to AxHost.
    /// </summary>
    [DefaultEvent("BoltStandardChanged")]
    [AxHost.ClsidAttribute("{0c4b9cac-b571-4906-b006-06fc98473734}")]
    [DesignTimeVisible(true)]
    public class AxBoltStandards : AxHost
    {
        /// <summary>
        /// The hosted COM object, typed as its dispatch interface. It is null until
        /// AttachInterfaces succeeds and stays null if the cast there fails, in which case every
        /// custom property throws.
        /// </summary>
        private ValsaVel._DBoltStandards ocx;
        /// <summary>
        /// Sink object built around this wrapper and registered for the control's event interface
        /// in CreateSink.
        /// </summary>
        private AxBoltStandardsEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle returned by registering the sink; DetachSink uses it to disconnect. It
        /// is null if CreateSink failed before assigning it.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegates for the six public events. Each is null while no handler is attached
        /// and is only ever replaced whole through Interlocked.CompareExchange in the event
        /// accessors.
        /// </summary>
        private EventHandler BoltStandardChangedEvent;
        private EventHandler BoltMaterialChangedEvent;
        private EventHandler BoltSetChangedEvent;
        private EventHandler BoltDiameterChangedEvent;
        private EventHandler BoltChangedEvent;
        private EventHandler AnchorLengthChangedEvent;
        #region Constructor
        /// <summary>
        /// Passes the class id string to AxHost, which uses it to create the ActiveX instance; the
        /// string matches the ClsidAttribute on the class.
        /// </summary>
        public AxBoltStandards() : base("0c4b9cac-b571-4906-b006-06fc98473734")
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Like every custom property below, this one is hidden from designer serialization, so
        /// designer-generated code never writes its value; the value lives only in the COM control,
        /// and DispId gives its dispatch id on the control's interface.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual float LabelLength
        {
            get
            {
                // Touching the property before the control is attached throws
                // InvalidActiveXStateException, which names the property and says whether a get or
                // a set was attempted, rather than a NullReferenceException.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read goes straight to the COM object; nothing is cached in this wrapper, so
                // a read reflects whatever the control currently holds.
                return this.ocx.LabelLength;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The wrapper does no range checking or conversion; the value is handed to the COM
                // object as is.
                this.ocx.LabelLength = value;
            }
        }
        /// <summary>
        /// LabelLength is a float, but the Label properties for diameter, standard, material, bolt
        /// set and anchor length are ints, so callers must pass whole numbers.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
        public virtual int LabelDiameter
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelDiameter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LabelDiameter;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelDiameter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LabelDiameter = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual int LabelStandard
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelStandard", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LabelStandard;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelStandard", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LabelStandard = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual int LabelMaterial
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelMaterial", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LabelMaterial;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelMaterial", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LabelMaterial = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
        public virtual int LabelBoltSet
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelBoltSet", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LabelBoltSet;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelBoltSet", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LabelBoltSet = value;
            }
        }
        /// <summary>
        /// A double, unlike the string BoltStandard, BoltMaterial and BoltSet properties that
        /// follow. Setting it here raises no event from this wrapper; BoltDiameterChanged fires
        /// only through RaiseOnBoltDiameterChanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual double BoltDiameter
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltDiameter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BoltDiameter;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltDiameter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BoltDiameter = value;
            }
        }
        /// <summary>
        /// Strings cross the COM boundary here; a null value is passed to the control as given,
        /// with no check in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual string BoltStandard
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltStandard", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BoltStandard;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltStandard", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BoltStandard = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual string BoltMaterial
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltMaterial", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BoltMaterial;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltMaterial", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BoltMaterial = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual string BoltSet
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltSet", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BoltSet;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltSet", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BoltSet = value;
            }
        }
        /// <summary>
        /// Declared as short, so values must fit the 16-bit range of -32768 to 32767, and an int
        /// variable needs an explicit cast before assignment.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
        public virtual short ElementType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ElementType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ElementType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ElementType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ElementType = value;
            }
        }
        /// <summary>
        /// The four Description properties are readable and writable strings like the values beside
        /// them. The wrapper keeps no link between a value and its description, so setting one does
        /// not change the other here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
        public virtual string BoltStandardDescription
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltStandardDescription", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BoltStandardDescription;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltStandardDescription", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BoltStandardDescription = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
        public virtual string BoltMaterialDescription
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltMaterialDescription", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BoltMaterialDescription;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltMaterialDescription", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BoltMaterialDescription = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13)]
        public virtual string BoltSetDescription
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltSetDescription", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BoltSetDescription;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltSetDescription", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BoltSetDescription = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14)]
        public virtual string BoltDiameterDescription
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltDiameterDescription", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BoltDiameterDescription;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BoltDiameterDescription", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BoltDiameterDescription = value;
            }
        }
        /// <summary>
        /// AnchorLength is a double while LabelAnchorLength below is an int, following the same
        /// value and label split as the other properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
        public virtual double AnchorLength
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnchorLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnchorLength;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnchorLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnchorLength = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(16)]
        public virtual int LabelAnchorLength
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelAnchorLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LabelAnchorLength;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelAnchorLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LabelAnchorLength = value;
            }
        }
        /// <summary>
        /// Browsable(false) keeps Units out of the property grid as well as out of serialization.
        /// The getter returns whatever IUnitsManager the control gives back, and the setter hands
        /// the caller's object to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x11), Browsable(false)]
        public virtual ValsaVel.IUnitsManager Units
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Units", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Units;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Units", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Units = value;
            }
        }
        /// <summary>
        /// DispId 0x12 continues the sequence of the custom properties after 0x11. ControlHeight
        /// belongs to the COM control and is separate from the Height that Control exposes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x12)]
        public virtual int ControlHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlHeight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlHeight = value;
            }
        }
        /// <summary>
        /// Overrides the Control property and uses DispId -514, the standard COM dispatch id for
        /// Enabled; unlike the custom properties it never throws when the control is not attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), DispId(-514)]
        public override bool Enabled
        {
            get
            {
                // Asks the COM control only when ocx exists and AxHost reports its properties
                // valid; otherwise it returns the base Control value, so reading Enabled during
                // setup does not throw.
                if ((this.ocx != null) && base.PropsValid())
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The base value is always set first, so the host keeps the setting even while ocx
                // is null; it reaches the COM control only if ocx already exists when the set
                // happens.
                base.Enabled = value;
                if (this.ocx != null)
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Uses DispId -512, the standard COM id for Font, and ComAliasName marks the COM type as
        /// stdole.IFontDisp; the property converts between System.Drawing.Font and the COM font in
        /// both directions.
        /// </summary>
        [Browsable(true), DispId(-512), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.IFontDisp")]
        public override System.Drawing.Font Font
        {
            get
            {
                // When attached and valid, the COM font is converted with AxHost.GetFontFromIFont
                // on every read; otherwise the base Control font is returned.
                if ((this.ocx != null) && base.PropsValid())
                {
                    return AxHost.GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // Same order as Enabled: the base font is set first, then the value is converted
                // to an IFontDisp and pushed to the COM control if ocx exists.
                base.Font = value;
                if (this.ocx != null)
                {
                    this.ocx.Font = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
                }
            }
        }

        #endregion

        #region Public Events
        /// <summary>
        /// Each event uses a compare-and-swap loop instead of a lock, so handlers can be added or
        /// removed from several threads without one change overwriting another.
        /// </summary>
        public event EventHandler BoltStandardChanged
        {
            add
            {
                EventHandler original;
                // Snapshot of the current delegate; the loop repeats until the field still holds
                // this snapshot at the moment of the swap.
                EventHandler boltStandardChangedEvent = this.BoltStandardChangedEvent;
                do
                {
                    original = boltStandardChangedEvent;
                    // Delegate.Combine builds a new delegate. Combining with a null original
                    // yields value itself, and a null value leaves original unchanged.
                    EventHandler updated = (EventHandler)Delegate.Combine(original, value);
                    // CompareExchange writes updated only if the field still equals original, and
                    // returns what it found. Example: thread A reads list X, thread B swaps X for
                    // X plus H2, then A's exchange finds X plus H2 instead of X, so A loops,
                    // combines its handler onto X plus H2 and tries again.
                    boltStandardChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.BoltStandardChangedEvent, updated, original);
                }
                while (boltStandardChangedEvent != original);
            }
            // Removal mirrors add, with the same retry loop guarding against a concurrent change.
            remove
            {
                EventHandler original;
                EventHandler boltStandardChangedEvent = this.BoltStandardChangedEvent;
                do
                {
                    original = boltStandardChangedEvent;
                    // Delegate.Remove drops the last occurrence of value from the invocation list.
                    // If value is absent the list comes back unchanged, and removing the only
                    // handler yields null.
                    EventHandler updated = (EventHandler)Delegate.Remove(original, value);
                    boltStandardChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.BoltStandardChangedEvent, updated, original);
                }
                while (boltStandardChangedEvent != original);
            }
        }
        /// <summary>
        /// Same lock-free add and remove pattern as BoltStandardChanged, backed by
        /// BoltMaterialChangedEvent.
        /// </summary>
        public event EventHandler BoltMaterialChanged
        {
            add
            {
                EventHandler original;
                EventHandler boltMaterialChangedEvent = this.BoltMaterialChangedEvent;
                do
                {
                    original = boltMaterialChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Combine(original, value);
                    boltMaterialChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.BoltMaterialChangedEvent, updated, original);
                }
                while (boltMaterialChangedEvent != original);
            }
            remove
            {
                EventHandler original;
                EventHandler boltMaterialChangedEvent = this.BoltMaterialChangedEvent;
                do
                {
                    original = boltMaterialChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Remove(original, value);
                    boltMaterialChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.BoltMaterialChangedEvent, updated, original);
                }
                while (boltMaterialChangedEvent != original);
            }
        }
        /// <summary>
        /// Same lock-free pattern, backed by BoltSetChangedEvent.
        /// </summary>
        public event EventHandler BoltSetChanged
        {
            add
            {
                EventHandler original;
                EventHandler boltSetChangedEvent = this.BoltSetChangedEvent;
                do
                {
                    original = boltSetChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Combine(original, value);
                    boltSetChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.BoltSetChangedEvent, updated, original);
                }
                while (boltSetChangedEvent != original);
            }
            remove
            {
                EventHandler original;
                EventHandler boltSetChangedEvent = this.BoltSetChangedEvent;
                do
                {
                    original = boltSetChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Remove(original, value);
                    boltSetChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.BoltSetChangedEvent, updated, original);
                }
                while (boltSetChangedEvent != original);
            }
        }
        /// <summary>
        /// Same lock-free pattern, backed by BoltDiameterChangedEvent.
        /// </summary>
        public event EventHandler BoltDiameterChanged
        {
            add
            {
                EventHandler original;
                EventHandler boltDiameterChangedEvent = this.BoltDiameterChangedEvent;
                do
                {
                    original = boltDiameterChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Combine(original, value);
                    boltDiameterChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.BoltDiameterChangedEvent, updated, original);
                }
                while (boltDiameterChangedEvent != original);
            }
            remove
            {
                EventHandler original;
                EventHandler boltDiameterChangedEvent = this.BoltDiameterChangedEvent;
                do
                {
                    original = boltDiameterChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Remove(original, value);
                    boltDiameterChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.BoltDiameterChangedEvent, updated, original);
                }
                while (boltDiameterChangedEvent != original);
            }
        }
        /// <summary>
        /// Same lock-free pattern, backed by BoltChangedEvent.
        /// </summary>
        public event EventHandler BoltChanged
        {
            add
            {
                EventHandler original;
                EventHandler boltChangedEvent = this.BoltChangedEvent;
                do
                {
                    original = boltChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Combine(original, value);
                    boltChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.BoltChangedEvent, updated, original);
                }
                while (boltChangedEvent != original);
            }
            remove
            {
                EventHandler original;
                EventHandler boltChangedEvent = this.BoltChangedEvent;
                do
                {
                    original = boltChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Remove(original, value);
                    boltChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.BoltChangedEvent, updated, original);
                }
                while (boltChangedEvent != original);
            }
        }
        /// <summary>
        /// Same lock-free pattern, backed by AnchorLengthChangedEvent.
        /// </summary>
        public event EventHandler AnchorLengthChanged
        {
            add
            {
                EventHandler original;
                EventHandler anchorLengthChangedEvent = this.AnchorLengthChangedEvent;
                do
                {
                    original = anchorLengthChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Combine(original, value);
                    anchorLengthChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.AnchorLengthChangedEvent, updated, original);
                }
                while (anchorLengthChangedEvent != original);
            }
            remove
            {
                EventHandler original;
                EventHandler anchorLengthChangedEvent = this.AnchorLengthChangedEvent;
                do
                {
                    original = anchorLengthChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Remove(original, value);
                    anchorLengthChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.AnchorLengthChangedEvent, updated, original);
                }
                while (anchorLengthChangedEvent != original);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// AxHost calls this to hook up events. A new multicaster is created around this wrapper
        /// and registered with the COM control for the _DBoltStandardsEvents interface through
        /// ConnectionPointCookie.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception is swallowed, so a failed registration leaves the wrapper without COM
            // events and may leave eventMulticaster or cookie null.
            try
            {
                this.eventMulticaster = new AxBoltStandardsEventMulticaster(this);
                // ConnectionPointCookie connects the sink to the control's connection point for
                // the given event interface; the returned cookie is the only handle kept for
                // disconnecting later.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ValsaVel._DBoltStandardsEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when tearing down events; it undoes the registration made in
        /// CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never assigned cookie, this call throws on null and the catch
                // below absorbs it, as it does any failure from Disconnect itself.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the ActiveX object exists. GetOcx returns that object, and the
        /// cast to the control's dispatch interface is stored in ocx, which the properties and
        /// CreateSink depend on.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast fails the exception is discarded and ocx stays null, so later custom
                // property access throws InvalidActiveXStateException.
                this.ocx = (ValsaVel._DBoltStandards)base.GetOcx();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Fires BoltStandardChanged to the current subscribers with the sender and arguments
        /// passed in; being internal, it can only be called from code in this assembly.
        /// </summary>
        internal void RaiseOnBoltStandardChanged(object sender, EventArgs e)
        {
            // With no subscribers the field is null and the call does nothing.
            if (this.BoltStandardChangedEvent != null)
            {
                this.BoltStandardChangedEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires BoltMaterialChanged the same way; nothing happens when no handler is attached.
        /// </summary>
        internal void RaiseOnBoltMaterialChanged(object sender, EventArgs e)
        {
            if (this.BoltMaterialChangedEvent != null)
            {
                this.BoltMaterialChangedEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires BoltSetChanged the same way; nothing happens when no handler is attached.
        /// </summary>
        internal void RaiseOnBoltSetChanged(object sender, EventArgs e)
        {
            if (this.BoltSetChangedEvent != null)
            {
                this.BoltSetChangedEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires BoltDiameterChanged the same way; nothing happens when no handler is attached.
        /// </summary>
        internal void RaiseOnBoltDiameterChanged(object sender, EventArgs e)
        {
            if (this.BoltDiameterChangedEvent != null)
            {
                this.BoltDiameterChangedEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires BoltChanged the same way; nothing happens when no handler is attached.
        /// </summary>
        internal void RaiseOnBoltChanged(object sender, EventArgs e)
        {
            if (this.BoltChangedEvent != null)
            {
                this.BoltChangedEvent(sender, e);
            }
        }
        /// <summary>
        /// Fires AnchorLengthChanged the same way; nothing happens when no handler is attached.
        /// </summary>
        internal void RaiseOnAnchorLengthChanged(object sender, EventArgs e)
        {
            if (this.AnchorLengthChangedEvent != null)
            {
                this.AnchorLengthChangedEvent(sender, e);
            }
        }
        #endregion
    }
}
