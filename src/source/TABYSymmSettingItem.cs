/*
 * Holds a validity flag and a pointer to a native property block; Dispose(true) frees the block
 * through Module1.delete and clears the pointer.
 */
using CG.Animation;
using System;
using System.Runtime.InteropServices;

public class tag_TABYSymmSettingItem
{

    [MarshalAs(UnmanagedType.U1)]
    public bool bValid;
    public unsafe TAPMTVProp* pAPMTVProp;

    // Methods
    public tag_TABYSymmSettingItem()
    {
    }
}

public class TABYSymmSettingItem : tag_TABYSymmSettingItem, IDisposable
{
    // Methods
    private unsafe void ReleaseNativeData()
    {
        if (base.pAPMTVProp != null)
        {
            Module1.delete(base.pAPMTVProp, 280L);
        }
        // Clearing the pointer makes a repeated Dispose free nothing twice.
        base.pAPMTVProp = null;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // Only the disposing path frees native data; Dispose(false) does nothing.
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
