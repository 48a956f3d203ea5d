/*
 * Implements the bitmap control's COM event sink with no handlers, keeping only the wrapper that
 * callbacks would reach.
 */
namespace AxValsaVel
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxPelnelinControlsEventMulticaster : ValsaVel._DPelnelinBitmapControlEvents
    {
        private AxPelnelinControls parent;
        public AxPelnelinControlsEventMulticaster(AxPelnelinControls parent)
        {
            this.parent = parent;
        }
    }
}
