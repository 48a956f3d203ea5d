/*
 * Relays COM event callbacks from the label-designer components to their wrapper controls. A
 * text-change callback becomes a standard .NET event raised on the parent wrapper. The shape relay
 * only holds its parent, because its interface carries no events.
 */
namespace AxValsaVel {
    
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxLabelDesignerEventMulticaster : ValsaVel._DLabelDesignerEvents
    {
        
        /// <summary>
        /// Set once by the constructor; OnTextChanged dereferences it on every callback.
        /// </summary>
        private AxValsaVel.AxLabelDesigner parent;
        
        public AxLabelDesignerEventMulticaster(AxValsaVel.AxLabelDesigner parent)
        {
            this.parent = parent;
        }
        
        public virtual void OnTextChanged()
        {
            System.EventArgs e = new System.EventArgs();
            // The wrapper is passed as sender, with empty EventArgs, because the callback carries
            // no data.
            parent.RaiseOnOnTextChanged(parent, e);
        }
    }
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxLabelDesignerShapeEventMulticaster : ValsaVel._DLabelDesignerShapeEvents
    {
        
        private AxValsaVel.AxLabelDesignerShape parent;
        
        public AxLabelDesignerShapeEventMulticaster(AxValsaVel.AxLabelDesignerShape parent)
        {
            this.parent = parent;
        }
    }
}
