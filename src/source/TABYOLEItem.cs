/*
 * Holds a validity flag and a pointer to a native settings block; Dispose(true) frees the block
 * through Module1.delete and clears the pointer.
 */
using CG.Animation;
using System;
using System.Runtime.InteropServices;

public class tag_TABYOLEItem
{

    [MarshalAs(UnmanagedType.U1)]
    public bool bValid;
    public unsafe TAPMOleSettingsTV* pAPMOleSettingsTV;

    // Methods
    public tag_TABYOLEItem()
    {
    }
}

public class TABYOLEItem : tag_TABYOLEItem, IDisposable
{
    // Methods
    private unsafe void ReleaseNativeData()
    {
        if (base.pAPMOleSettingsTV != null)
        {
            Module1.delete(base.pAPMOleSettingsTV, 0x10cL);
        }
        // Clearing the pointer makes a repeated Dispose free nothing twice.
        base.pAPMOleSettingsTV = null;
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
