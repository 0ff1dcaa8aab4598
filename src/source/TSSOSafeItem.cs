/*
 * Holds a validity flag and a pointer to a native TAPMLogonSAFE. Disposal passes the pointer and
 * the size 0x1210 to Module1.delete, then clears the field.
 */
using CG.Animation;
using System;
using System.Runtime.InteropServices;


    public class tag_TSSOSafeItem
    {
        [MarshalAs(UnmanagedType.U1)]
        public bool bValid;
        public unsafe TAPMLogonSAFE* pAPMLogonSAFE;

        // Methods
        public tag_TSSOSafeItem()
        {
        }
    }

    public class TSSOSafeItem : tag_TSSOSafeItem, IDisposable
    {
        // Methods
        private unsafe void ReleaseNativeData()
        {
            if (base.pAPMLogonSAFE != null)
            {
                Module1.delete(base.pAPMLogonSAFE, 0x1210L);
            }
            // Clearing the field after the delete makes a repeated Dispose call a no-op instead of
            // passing the same pointer to delete again.
            base.pAPMLogonSAFE = null;
        }

  
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Only a true argument releases the pointer. The public Dispose always passes true and
            // then calls GC.SuppressFinalize.
            if (A_0) 
            {      
                this.ReleaseNativeData();           
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
