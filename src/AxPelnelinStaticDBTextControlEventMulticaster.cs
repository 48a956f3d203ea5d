/*
 * Implements the static prompt control's COM event sink with no handlers, keeping only the wrapper
 * that callbacks would be forwarded to.
 */
namespace AxValsaVel
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxPelnelinStaticDBTextControlEventMulticaster : ValsaVel._DPelnelinStaticPromptEvents
	{
		private AxPelnelinStaticDBTextControl parent;

		public AxPelnelinStaticDBTextControlEventMulticaster(AxPelnelinStaticDBTextControl parent)
		{
			this.parent = parent;
		}
	}
}
