// Stand-in for the native engine's functions of the information area (About, Donate, registration): its texts and
// links say what their names say; its About, Donate and registration windows are this module's own dialogs, which it
// opens through their STA_ functions; registration stays in force: every key is refused.
internal partial class Module1
{
	internal static unsafe sbyte* XLS_TXT_HOMEPAGELINK(TLSOwner* owner)
	{
		return Text("https://www.example.com");
	}

	internal static unsafe sbyte* XLS_TXT_DSGVOLINK(TLSOwner* owner)
	{
		return Text("https://www.example.com/privacy");
	}

	internal static unsafe sbyte* XLS_GLOBAL_SPENDENLINK(TLSOwner* owner)
	{
		return Text("https://www.example.com/donate");
	}

	internal static unsafe sbyte* XLS_PROGRAM_ORDER_URL(TLSOwner* owner, sbyte* pProductID)
	{
		return Text("https://www.example.com/order");
	}

	internal static unsafe sbyte* XLS_PROGRAM_ORDER_RABATTURL(TLSOwner* owner, sbyte* pProductID)
	{
		return Text("https://www.example.com/order-discount");
	}

	/// <summary>Checks a registration key (and name) for a product or module: the stand-in refuses every key.</summary>
	internal static unsafe bool XLS_RegisterKey(TLSOwner* owner, sbyte* pProductID, sbyte* pName, sbyte* pKey)
	{
		return false;
	}

	/// <summary>Shows the About window (XLS_AboutEx).</summary>
	internal static unsafe bool XLS_AboutEx(TLSOwner* owner, sbyte* pProductID, sbyte* pCaption, bool bWait)
	{
		return STA_DoInputAbout(owner, null, pCaption);
	}

	/// <summary>Shows the Donate window.</summary>
	internal static unsafe bool ShowDonate(TLSOwner* owner, sbyte* pProductID, sbyte* pCaption, bool bWait, bool bShowSure)
	{
		return STA_DoInputDonate(owner, null, pCaption, bShowSure);
	}

	/// <summary>Shows the registration window (XLS_APIRegister); true when the product is registered afterwards.</summary>
	internal static unsafe bool XLS_APIRegister(TLSOwner* owner, sbyte* pProductID, bool bShow)
	{
		return STA_DoInputDlgRegistry(owner, null, bShow);
	}

	/// <summary>Updates the owner's status display; the stand-in has none.</summary>
	internal static unsafe bool UpdateOwnerStatus(TLSOwner* owner, sbyte* pProductID, uint dwWhat)
	{
		return false;
	}
}
