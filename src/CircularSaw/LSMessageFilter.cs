/*
 * Intercepts Windows WM_DROPFILES messages, copies the dropped file paths into a native string
 * list and passes that list to the owner dialog's OnDropFiles. The constructor takes a reference
 * on the native owner, and disposal frees the current list and releases that reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CG;

namespace CircularSaw
{
    public partial class LSMessageFilter : IMessageFilter, IDisposable
    {
        private const int WM_DROPFILES = 0x0233;

        private SELVONOR.GUIDlgCryptIxletra FOwner;

        private unsafe TLSStringList* m_pDropStringList;

        private unsafe TLSOwner* m_pLSOwner;

        public unsafe LSMessageFilter(TLSOwner* pLSOwner, SELVONOR.GUIDlgCryptIxletra aOwner)
        {
            m_pLSOwner = pLSOwner;
            if (m_pLSOwner != null)
            {
                Module1.AddRefOwner(m_pLSOwner);
            }
            FOwner = aOwner;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool PreFilterMessage(ref Message m)
        {
            bool rspm = false;
            // With a null owner the message is left unhandled and dispatched normally.
            if (m.Msg == WM_DROPFILES && FOwner != null)
            {
                // Returning true stops further dispatch of the drop message.
                rspm = true;
                // Die Liste der Dateien dieses Ablegens
                if (m_pDropStringList != null)
                {
                    // Each drop replaces the previous list, which is freed here.
                    Module1.FreeStringList(m_pDropStringList);
                }
                m_pDropStringList = Module1.StringList_Create();
                // Passing index 0xFFFFFFFF makes DragQueryFileW return the file count instead of
                // copying a name.
                uint dwFiles = Module1.DragQueryFileW(m.WParam, 0xFFFFFFFF, null, 0);
                char* pszFile = stackalloc char[1024];
                for (uint i = 0; i < dwFiles; i++)
                {
                    Module1.DragQueryFileW(m.WParam, i, pszFile, 1024);
                    Module1.StringList_Add(m_pDropStringList, new string(pszFile));
                }
                // DragFinish releases the drop handle, so it cannot be queried after this.
                Module1.DragFinish(m.WParam);
                FOwner.OnDropFiles(m_pDropStringList);
            }
            return rspm;
        }

        private unsafe void FreeNativeResources()
        {
            if (m_pDropStringList != null)
            {
                Module1.FreeStringList(m_pDropStringList);
            }
            // Nulling both pointers makes a repeated Dispose free nothing twice.
            m_pDropStringList = null;
            if (m_pLSOwner != null)
            {
                Module1.ReleaseOwner(m_pLSOwner);
            }
            m_pLSOwner = null;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Native resources are released only on the disposing path.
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
