/*
 * Relays callbacks from the embedded grid and the weld, material and model-role selectors to their
 * hosting wrappers. Each multicaster keeps the wrapper it was built with. Each callback packs its
 * arguments into a matching event object and calls that wrapper's raise method, passing the
 * wrapper as both target and sender. The grid's callbacks carry a row and column, or a column
 * alone, while the selectors carry only a name.
 */
namespace AxValsaVel {
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented event interface, so the control
    /// can call back only through its methods.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxPelnelinOCXGridEventMulticaster : ValsaVel._DPelnelinOCXGridEvents {
        /// <summary>
        /// Set once by the constructor and never replaced; a null here makes every callback throw
        /// NullReferenceException.
        /// </summary>
        private AxPelnelinOCXGrid parent;

        public AxPelnelinOCXGridEventMulticaster(AxPelnelinOCXGrid parent) {
            this.parent = parent;
        }

        public virtual void OnLButtonDblClk(int nRow, int nCol) {
            _DPelnelinOCXGridEvents_OnLButtonDblClkEvent e = new _DPelnelinOCXGridEvents_OnLButtonDblClkEvent(nRow, nCol);
            // The wrapper goes in twice: once as the object whose event fires and once as the
            // sender handlers receive.
            this.parent.RaiseOnOnLButtonDblClk(this.parent, e);
        }

        public virtual void OnGridCellEdited(int nRow, int nCol) {
            _DPelnelinOCXGridEvents_OnGridCellEditedEvent e = new _DPelnelinOCXGridEvents_OnGridCellEditedEvent(nRow, nCol);
            this.parent.RaiseOnOnGridCellEdited(this.parent, e);
        }

        /// <summary>
        /// Fill requests carry only a column, so handlers can supply the same items for every row
        /// of that column.
        /// </summary>
        public virtual void OnFillComboItems(int nCol) {
            _DPelnelinOCXGridEvents_OnFillComboItemsEvent e = new _DPelnelinOCXGridEvents_OnFillComboItemsEvent(nCol);
            this.parent.RaiseOnOnFillComboItems(this.parent, e);
        }

        public virtual void OnFillListItems(int nCol) {
            _DPelnelinOCXGridEvents_OnFillListItemsEvent e = new _DPelnelinOCXGridEvents_OnFillListItemsEvent(nCol);
            this.parent.RaiseOnOnFillListItems(this.parent, e);
        }

        /// <summary>
        /// nCheck is passed on unchanged as a short, and nothing here checks its value.
        /// </summary>
        public virtual void OnCheckBoxClicked(int nRow, int nCol, short nCheck) {
            _DPelnelinOCXGridEvents_OnCheckBoxClickedEvent e = new _DPelnelinOCXGridEvents_OnCheckBoxClickedEvent(nRow, nCol, nCheck);
            this.parent.RaiseOnOnCheckBoxClicked(this.parent, e);
        }

        public virtual void OnLButtonClick(int nRow, int nCol) {
            _DPelnelinOCXGridEvents_OnLButtonClickEvent e = new _DPelnelinOCXGridEvents_OnLButtonClickEvent(nRow, nCol);
            this.parent.RaiseOnOnLButtonClick(this.parent, e);
        }
    }

    /// <summary>
    /// Holds the selection in a public field that handlers read directly; the weld, material and
    /// model-role classes each get their own copy of this shape.
    /// </summary>
    public class _DPelnelinWeldControlEvents_SelChangeEvent {
        public string name;

        public _DPelnelinWeldControlEvents_SelChangeEvent(string name) {
            this.name = name;
        }
    }

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxPelnelinWeldControlEventMulticaster : ValsaVel._DPelnelinWeldControlEvents {
        private AxPelnelinWeldControl parent;

        public AxPelnelinWeldControlEventMulticaster(AxPelnelinWeldControl parent) {
            this.parent = parent;
        }

        /// <summary>
        /// The name is forwarded exactly as received, with no null or empty check, so handlers must
        /// accept whatever the control sends.
        /// </summary>
        public virtual void SelChange(string name) {
            _DPelnelinWeldControlEvents_SelChangeEvent e = new _DPelnelinWeldControlEvents_SelChangeEvent(name);
            this.parent.RaiseOnSelChange(this.parent, e);
        }
    }

    public class _DPelnelinMaterialControlEvents_SelChangeEvent {
        public string name;

        public _DPelnelinMaterialControlEvents_SelChangeEvent(string name) {
            this.name = name;
        }
    }

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxPelnelinMaterialControlEventMulticaster : ValsaVel._DPelnelinMaterialControlEvents {
        private AxPelnelinMaterialControl parent;

        public AxPelnelinMaterialControlEventMulticaster(AxPelnelinMaterialControl parent) {
            this.parent = parent;
        }

        public virtual void SelChange(string name) {
            _DPelnelinMaterialControlEvents_SelChangeEvent e = new _DPelnelinMaterialControlEvents_SelChangeEvent(name);
            // Same forwarding as the weld relay, but it goes to the material wrapper with a
            // material-specific event object.
            this.parent.RaiseOnSelChange(this.parent, e);
        }
    }

    public class _DPelnelinModelRoleControlEvents_SelChangeEvent {
        public string name;

        public _DPelnelinModelRoleControlEvents_SelChangeEvent(string name) {
            this.name = name;
        }
    }

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxPelnelinModelRoleControlEventMulticaster : ValsaVel._DPelnelinModelRoleControlEvents {
        private AxPelnelinModelRoleControl parent;

        public AxPelnelinModelRoleControlEventMulticaster(AxPelnelinModelRoleControl parent) {
            this.parent = parent;
        }

        public virtual void SelChange(string name) {
            _DPelnelinModelRoleControlEvents_SelChangeEvent e = new _DPelnelinModelRoleControlEvents_SelChangeEvent(name);
            // Ends the chain for model-role selection changes, the same way as the weld and
            // material relays.
            this.parent.RaiseOnSelChange(this.parent, e);
        }
    }
}
