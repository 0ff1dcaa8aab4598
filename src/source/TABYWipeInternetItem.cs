/*
 * Holds a validity flag and a pointer to a native TAPMInternetSettings. Dispose passes that
 * pointer and the size 0x10c to Module1.delete and then clears the field.
 */
using CG.Animation;
using System;
using System.Runtime.InteropServices;

public class tag_TABYWipeInternetItem
{

    [MarshalAs(UnmanagedType.U1)]
    public bool bValid;
    public unsafe TAPMInternetSettings* pAPMWipeInternetSettings;

    // Methods
    public tag_TABYWipeInternetItem()
    {
    }
}

public class TABYWipeInternetItem : tag_TABYWipeInternetItem, IDisposable
{
    // Methods
    private unsafe void ReleaseNativeData()
    {
        if (base.pAPMWipeInternetSettings != null)
        {
            Module1.delete(base.pAPMWipeInternetSettings, 0x10cL);
        }
        // The field is cleared even when it was already null, so any repeated Dispose call finds
        // nothing left to delete.
        base.pAPMWipeInternetSettings = null;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // Called with false, this method releases nothing.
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
