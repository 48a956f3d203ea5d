/*
 * Serves as the COM event sink for the table combo, forwarding each selection change to
 * RaiseOnSelChange on the wrapper, which is passed as sender.
 */
using System;

namespace AxValsaVel
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxPelnelinComboTableControlEventMulticaster : ValsaVel._DPelnelinComboTableControlEvents
	{
		private AxPelnelinComboTableControl parent;

		public AxPelnelinComboTableControlEventMulticaster(AxPelnelinComboTableControl parent)
		{
			this.parent = parent;
		}

		public virtual void SelChange()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnSelChange(parent, e);
		}
	}
}
