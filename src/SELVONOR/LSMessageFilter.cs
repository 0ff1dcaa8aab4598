/*
 * Watches the application's message loop for message 2035, and on seeing it asks the owning dialog
 * to show normally and consumes the message. It also holds a counted reference on a native owner,
 * taken in the constructor and dropped on disposal.
 */
using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SELVONOR {
	public class LSMessageFilter : IMessageFilter, IDisposable {

		public unsafe LSMessageFilter(TLSOwner* pLSOwner, GUIDlgSafe aOwner) {
			m_pLSOwner = pLSOwner;
			if (m_pLSOwner != null) {
				Module1.AddRefOwner(m_pLSOwner);
			}
			FOwner = aOwner;
		}

		private unsafe void ReleaseOwner() {
			if (m_pLSOwner != null) {
				Module1.ReleaseOwner(m_pLSOwner);
			}
			// Nulling the pointer makes a repeated Dispose release nothing.
			m_pLSOwner = (TLSOwner*)0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool PreFilterMessage(ref Message m) {
			bool rspm;

			rspm = false;
			if (m.Msg == 2035) {
				// Returning true keeps Windows Forms from dispatching this message further.
				rspm = true;
				FOwner.DoShowNormal();
			}
			return rspm;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			if (disposing) {
				ReleaseOwner();
			}
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private GUIDlgSafe FOwner;
		private unsafe TLSOwner* m_pLSOwner;
	}
}
