/*
 * Holds a validity flag, an allocation flag and a pointer to a native TLSSingleSignOnINI. Dispose
 * passes the pointer to Module1.delete with the size 0x11c4 only when bAlloced is set.
 */
using CG.Animation;
using System;
using System.Runtime.InteropServices;

public class tag_TSSOItem
{

    [MarshalAs(UnmanagedType.U1)]
    public bool bValid;
    [MarshalAs(UnmanagedType.U1)]
    public bool bAlloced;
    public unsafe TLSSingleSignOnINI* pLSSingleSignOnINI;

    // Methods
    public tag_TSSOItem()
    {
    }
}

public class TSSOItem : tag_TSSOItem, IDisposable
{
    // Methods
    private unsafe void ReleaseNativeData()
    {
        // Both conditions must hold: when bAlloced is false the pointer is not passed to delete.
        if ((base.pLSSingleSignOnINI != null) && base.bAlloced)
        {
            Module1.delete(base.pLSSingleSignOnINI, 0x11c4L);
        }
        // The field is nulled whether or not the delete ran, so when bAlloced is false the item
        // drops its reference without calling delete.
        base.pLSSingleSignOnINI = null;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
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
