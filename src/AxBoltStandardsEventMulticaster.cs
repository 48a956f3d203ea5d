/*
 * Receives each bolt-standards change through the _DBoltStandardsEvents interface and forwards it
 * to the owning AxBoltStandards, which raises the matching event with itself as sender and empty
 * EventArgs.
 */
using System;
using System.Runtime.InteropServices;
using ValsaVel;

namespace AxValsaVel
{
	/// <summary>
	///Helper class containing all events for BoltStandards.
	///</summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxBoltStandardsEventMulticaster : _DBoltStandardsEvents
	{
		/// <summary>
		/// Every notification goes to this wrapper. It is set once in the constructor and never
		/// checked, so a null parent makes each handler throw.
		/// </summary>
		private AxBoltStandards parent;

		public AxBoltStandardsEventMulticaster(AxBoltStandards parent)
		{
			this.parent = parent;
		}

		public virtual void BoltStandardChanged()
		{
			System.EventArgs e = new System.EventArgs();
			// The sender is the parent, so handlers see the wrapper control rather than this sink.
			parent.RaiseOnBoltStandardChanged(parent, e);
		}

		public virtual void BoltMaterialChanged()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnBoltMaterialChanged(parent, e);
		}

		public virtual void BoltSetChanged()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnBoltSetChanged(parent, e);
		}

		public virtual void BoltDiameterChanged()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnBoltDiameterChanged(parent, e);
		}

		public virtual void BoltChanged()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnBoltChanged(parent, e);
		}

		public virtual void AnchorLengthChanged()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnAnchorLengthChanged(parent, e);
		}
	}
}
