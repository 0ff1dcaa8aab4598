/*
 * Holds a validity flag and a pointer to a native TAPMLogonAccounts. Disposal passes that pointer
 * and the size 0xff8 to Module1.delete, then resets the field to null.
 */
using CG.Animation;
using System;
using System.Runtime.InteropServices;

public class tag_TABYLogonAccountsItem
{

    [MarshalAs(UnmanagedType.U1)]
    public bool bValid;
    public unsafe TAPMLogonAccounts* pAPMLogonAccounts;

    // Methods
    public tag_TABYLogonAccountsItem()
    {
    }
}

public class TABYLogonAccountsItem : tag_TABYLogonAccountsItem, IDisposable
{
    // Methods
    private unsafe void ReleaseNativeData()
    {
        if (base.pAPMLogonAccounts != null)
        {
            Module1.delete(base.pAPMLogonAccounts, 0xff8L);
        }
        // Setting the field to null after the delete means a repeated Dispose call never passes
        // the same pointer to delete twice.
        base.pAPMLogonAccounts = null;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // Native data is freed only on the explicit Dispose path, which passes true.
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
