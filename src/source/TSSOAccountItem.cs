/*
 * Holds a validity flag and two independent native pointers, one to a TAPMLogonSSO and one to a
 * TAPMCardSSO. Dispose releases them in that order.
 */
using CG.Animation;
using System;
using System.Runtime.InteropServices;

public class tag_TSSOAccountItem
{

    [MarshalAs(UnmanagedType.U1)]
    public bool bValid;
    public unsafe TAPMLogonSSO* pAPMLogonSSO;
    public unsafe TAPMCardSSO* pAPMCardSSO;

    // Methods
    public tag_TSSOAccountItem()
    {
    }
}

public class TSSOAccountItem : tag_TSSOAccountItem, IDisposable
{
    // Methods
    private unsafe void ReleaseNativeData()
    {
        // Each pointer is checked on its own, so a null logon pointer does not stop the card
        // pointer from being released.
        if (base.pAPMLogonSSO != null)
        {
            // The logon pointer is deleted with the size 0x9d8 and the card pointer below with
            // 0x754.
            Module1.delete(base.pAPMLogonSSO, 0x9d8L);
        }
        base.pAPMLogonSSO = null;
        if (base.pAPMCardSSO != null)
        {
            Module1.delete(base.pAPMCardSSO, 0x754L);
        }
        base.pAPMCardSSO = null;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // Both pointers are released only when the argument is true.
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
