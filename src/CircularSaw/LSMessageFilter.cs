using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CG;

namespace CircularSaw
{
    public partial class LSMessageFilter : IMessageFilter, IDisposable
    {
        private SELVONOR.GUIDlgCryptIxletra FOwner;

        private unsafe TLSStringList* m_pDropStringList;

        private unsafe TLSOwner* m_pLSOwner;

        private unsafe void FreeNativeResources()
        {
            if (m_pDropStringList != null)
            {
                Module1.rup(m_pDropStringList);
            }
            m_pDropStringList = null;
            if (m_pLSOwner != null)
            {
                Module1.ruv(m_pLSOwner);
            }
            m_pLSOwner = null;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                FreeNativeResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
