/*
 * Serves as the COM event sink for the profile combo, forwarding each callback to a Raise method
 * on the wrapper, which is passed as sender.
 */
using System;

namespace AxValsaVel
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxPelnelinComboProfileEventMulticaster : ValsaVel._DPelnelinProfileControlEvents
	{
		private AxPelnelinComboProfile parent;

		public AxPelnelinComboProfileEventMulticaster(AxPelnelinComboProfile parent)
		{
			this.parent = parent;
		}

		public virtual void ProfileChanged()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnProfileChanged(parent, e);
		}

		public virtual void CheckPressed()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnCheckPressed(parent, e);
		}

		/// <summary>
		/// bShow, x and y go into the event object unchanged; the other two callbacks send an empty
		/// EventArgs.
		/// </summary>
		public virtual void DropDown(int bShow, int x, int y)
		{
			_DPelnelinProfileControlEvents_DropDownEvent e = new _DPelnelinProfileControlEvents_DropDownEvent(bShow, x, y);
			parent.RaiseOnDropDown(parent, e);
		}
	}
}
