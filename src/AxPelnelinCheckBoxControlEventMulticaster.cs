/*
 * Serves as the COM event sink for the check box, forwarding each click to RaiseOnClickEvent on the
 * wrapper, which is passed as sender.
 */
using System;

namespace AxValsaVel
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxPelnelinCheckBoxControlEventMulticaster : ValsaVel._DPelnelinCheckBoxControlEvents
	{
		private AxPelnelinCheckBoxControl parent;

		public AxPelnelinCheckBoxControlEventMulticaster(AxPelnelinCheckBoxControl parent)
		{
			this.parent = parent;
		}

		public virtual void Click()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}
	}
}
