/*
 * Static helpers for a native-interop program: thin forwarders that open input dialogs, cleanup
 * for native certificate items, a window-icon swapper, and a wipe callback that turns option bits
 * into a method mask. Shell item ID lists are walked by their byte counts up to a zero-length
 * terminator. WinForms tree and list views are walked to collect or find nodes and to dispose the
 * objects kept in their Tag properties before the controls are cleared. GDI+ objects are reached
 * through the native handle stored in the first field of each wrapper, and each call's status is
 * routed through SetGraphicsStatus or SetPenStatus. The last group keeps the C++ module's load and
 * unload state in shared static flags and counters, which appdomain unload and load-failure
 * cleanup update with interlocked operations.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Diagnostics;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using CrtImplementationDetails;


internal partial class Module1
{
/// <summary>
/// Each of the rf* methods from here to rfj ignores its first argument and passes the rest
/// unchanged to the matching STA_ dialog routine, returning that routine's result; results that
/// come back through out pointers such as pbAbort are written by the callee.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool rfc(TfrmDlgWrapperInt *a, TLSOwner *pLSOwner, HWND__ *hWndOwner, TLSCryptCert **ppLSCryptCertP, uint *pdwCryptCert, TLSStore *pParaLSStore, uint dwCertificateMgrOption, bool *pbAbort, [MarshalAs(UnmanagedType.U1)] bool bTryOnMemError)
{
 bool b = STA_DoInputDlgCertificateMgr(pLSOwner, hWndOwner, ppLSCryptCertP, pdwCryptCert, pParaLSStore, dwCertificateMgrOption, pbAbort, bTryOnMemError);
 return b;
}

[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool rfd(TfrmDlgWrapperInt *a, TLSOwner *pLSOwner, HWND__ *hWndOwner, sbyte *pRegKey, TLSCryptCert *pLSCryptCert, uint dwCryptCert, bool *pbAbort)
{
 bool b = STA_DoInputCheckCertificate(pLSOwner, hWndOwner, pRegKey, pLSCryptCert, dwCryptCert, pbAbort);
 return b;
}

[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool rfe(TfrmDlgWrapperInt *a, TLSOwner *pLSOwner, HWND__ *hWndOwner, TLSCryptCert *pLSCryptCert, uint dwCryptCert, sbyte *pSerialStr)
{
 bool b = STA_DoInputDlgCRLInfo(pLSOwner, hWndOwner, pLSCryptCert, dwCryptCert, pSerialStr);
 return b;
}

[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool rff(TfrmDlgWrapperInt *a, TLSOwner *pLSOwner, HWND__ *hWndOwner, sbyte *pFileName, sbyte *pIMGFile, ulong dwFileSize, uint dwContent, sbyte *pFileCreate, sbyte *pFileModified, sbyte *pFileLastAcess, bool *pbReadOnly, bool *pbHidden, bool *pbAbort)
{
 bool b = STA_DoInputFileProperties(pLSOwner, hWndOwner, pFileName, pIMGFile, dwFileSize, dwContent, pFileCreate, pFileModified, pFileLastAcess, pbReadOnly, pbHidden, pbAbort);
 return b;
}

[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool rfg(TfrmDlgWrapperInt *a, TLSOwner *pLSOwner, HWND__ *hWndOwner, sbyte *pPassword, bool *pbAbort)
{
 bool b = STA_DoInputKeyGenerator(pLSOwner, hWndOwner, pPassword, pbAbort);
 return b;
}

[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool rfh(TfrmDlgWrapperInt *a, TLSOwner *pLSOwner, HWND__ *hWndOwner, sbyte *pFile, sbyte *pSaveTo, bool *pbSave, bool *pbAbort)
{
 bool b = STA_DoInputOpenOrSave(pLSOwner, hWndOwner, pFile, pSaveTo, pbSave, pbAbort);
 return b;
}

[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool rfi(TfrmDlgWrapperInt *a, TLSOwner *pLSOwner, HWND__ *hWndOwner, TLSList *pLSList, bool *pbAbort)
{
 bool b = STA_DoShowSigInfo(pLSOwner, hWndOwner, pLSList, pbAbort);
 return b;
}

[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool rfj(TfrmDlgWrapperInt *a, TLSOwner *pLSOwner, HWND__ *hWndOwner, sbyte *pCaption, uint *pdwHandle, bool *pbReady)
{
 bool b = STA_DoWait(pLSOwner, hWndOwner, pCaption, pdwHandle, pbReady);
 return b;
}

/// <summary>
/// Initializes the copy-and-move record as though it were a TLSCryptCert and returns the same
/// pointer, so the call can be chained where an initialized record is expected.
/// </summary>
internal unsafe static tag_TLSCertForCopyAndMove* rfu(tag_TLSCertForCopyAndMove* a)
{
 InitCryptCert((TLSCryptCert*)a);
 return a;
}

/// <summary>
/// The item's first 8 bytes hold a string pointer; it is freed only when non-zero and is always
/// zeroed afterwards, so calling this twice on the same item does no second free.
/// </summary>
internal unsafe static void DestroyCheckCertItem(TLSCheckCertItem *a)
{
 if (*(long*)(a) != 0)
 {
  FreeString((void*)*(long*)(a));
 }
 *(long*)(a) = 0;
}

/// <summary>
/// Destroys the item's contents and, only when bit 0 of A_0 is set, also releases its 16-byte
/// block. For example A_0 = 1 frees the memory, A_0 = 0 only clears the string. The incoming
/// pointer is returned in both cases.
/// </summary>
internal unsafe static void *DeleteCheckCertItem(TLSCheckCertItem *a, uint A_0)
{
 DestroyCheckCertItem(a);
 if ((A_0 & 1) != 0)
 {
  delete(a, 16);
 }
 void *b = a;
 return b;
}

/// <summary>
/// Replaces the class icons of hWnd's window class. Class icons are shared by every window of that
/// class. A null handle leaves its slot untouched.
/// </summary>
internal unsafe static void SetClassIcon(HWND__ *hWnd, HICON__ *hLarge, HICON__ *hSmall)
{
 HICON__ *a;
 if (hLarge != null)
 {
  // The icon already in the class slot is destroyed before the new one is stored, so it is not
  // leaked once it is no longer referenced.
  a = GetClassLongPtrW(hWnd, -14);
  if (a != null)
  {
   DestroyIcon(a);
  }
  SetClassLongPtrW(hWnd, -14, hLarge);
 }
 if (hSmall != null)
 {
  a = GetClassLongPtrW(hWnd, -34);
  if (a != null)
  {
   DestroyIcon(a);
  }
  SetClassLongPtrW(hWnd, -34, hSmall);
 }
}

/// <summary>
/// Zeroes the first 800 bytes of the credential record and returns the same pointer for chaining.
/// </summary>
internal unsafe static TAPMSafeCred* rhs(TAPMSafeCred *a)
{
 memset(a, 0, 800);
 return a;
}

/// <summary>
/// Callback for clearing browser cache entries. pvParam must point to a TWipeInfoEnv. A null
/// context returns false. A null pFileName skips the wipe but still returns true, because only
/// bResult is cleared while b0Ready stays true.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool OnClearIEChache(void *pvParam, sbyte *pFileName, uint dwCur, uint dwOption)
{
 uint dwMethod;
 bool bResult;
 bool b0Ready = true;
 TWipeInfoEnv *pCtx;
 bool bCC000;
 bResult = true;
 dwMethod = 0;
 pCtx = null;

 pCtx = (TWipeInfoEnv*)pvParam;
 if (pCtx == null)
 {
  bCC000 = false;
 }
 else
 {
  if (b0Ready && bResult)
  {
   if (pFileName != null)
   {
    bResult = true;
   }
   else
   {
    bResult = false;
   }
  }
  if (b0Ready && bResult)
  {
   // Builds the method mask from a base of 4 plus flags chosen by dwOption. Five different option
   // bits all add the same 512 flag. For example dwOption = 0x9 (bits 1 and 8) gives 4 | 512 =
   // 516, and dwOption = 0x200000 gives 4 | 64 = 68.
   dwMethod = 4;
   if ((dwOption & 1048576u) != 0)
   {
    dwMethod |= 256;
   }
   if ((dwOption & 8u) != 0)
   {
    dwMethod |= 512;
   }
   if ((dwOption & 1u) != 0)
   {
    dwMethod |= 512;
   }
   if ((dwOption & 4u) != 0)
   {
    dwMethod |= 512;
   }
   if ((dwOption & 16u) != 0)
   {
    dwMethod |= 512;
   }
   if ((dwOption & 32u) != 0)
   {
    dwMethod |= 512;
   }
   if ((dwOption & 2097152u) != 0)
   {
    dwMethod |= 64;
   }
  }
  if (b0Ready && bResult)
  {
   // dwCur is passed for two parameters, and pvParam is passed through so the enumerator can reach
   // the same context.
   b0Ready = OnCleanUpInternetTracks(pCtx->pInternetEnum, dwMethod, pFileName, dwCur, dwCur, pvParam);
  }
  bCC000 = b0Ready;
 }
 return bCC000;
}

/// <summary>
/// Returns the shell item at Index, or null when the list is null or the index is out of range.
/// Casting to uint also rejects negative indexes: -1 becomes 4294967295, which is never below the
/// count.
/// </summary>
internal unsafe static PShellItem *rir(TGUIProp *a, TLSList *pList, int Index)
{
 PShellItem *t_pShellItem;
 if (pList == null || List_GetCount(pList) <= (uint)Index)
 {
  t_pShellItem = null;
 }
 else
 {
  t_pShellItem = (PShellItem*)List_GetItem(pList, (uint)Index);
 }
 return t_pShellItem;
}

/// <summary>
/// Same bounds rule as rir with the test inverted; a negative Index also turns into a large
/// unsigned value and yields null.
/// </summary>
internal unsafe static PShellItem *riu(TGUIProp *a, TLSList *pTVFIDList, int Index)
{
 PShellItem *t_pShellItem;
 if (pTVFIDList != null && (uint)Index < List_GetCount(pTVFIDList))
 {
  t_pShellItem = (PShellItem*)List_GetItem(pTVFIDList, (uint)Index);
 }
 else
 {
  t_pShellItem = null;
 }
 return t_pShellItem;
}

/// <summary>
/// Counts the bytes of an ID list, including the 2-byte zero terminator. For example, items with cb
/// 10 and 20 give 2 + 10 + 20 = 32. A null list yields 0.
/// </summary>
internal unsafe static int GetIDListSize(TGUIProp *a, _ITEMIDLIST *IDList)
{
 int size = 0;
 if (IDList != null)
 {
  size = (sizeof(ushort) * 1);
  while (IDList->mkid.cb != 0)
  {
   size += IDList->mkid.cb;
   IDList = GetNextItemID(a, IDList);
  }
 }
 int t_iSize = size;
 return t_iSize;
}

/// <summary>
/// Walks to the last non-empty item and sets its cb to 0, so that item becomes the terminator and
/// the list loses its final element. The pointer returned is that new terminator, not the start of
/// the list. For an empty list, the existing terminator is rewritten and returned.
/// </summary>
internal unsafe static _ITEMIDLIST *riy(TGUIProp *a, _ITEMIDLIST *IDList)
{
 _ITEMIDLIST *pRet = null;
 pRet = IDList;
 if (IDList != null)
 {
  while (IDList->mkid.cb != 0)
  {
   pRet = IDList;
   IDList = GetNextItemID(a, IDList);
  }
  pRet->mkid.cb = 0;
 }
 _ITEMIDLIST *t__pRet__1 = pRet;
 return t__pRet__1;
}

/// <summary>
/// Copies the whole ID list, terminator included, into a block from AllocateIDList sized by
/// GetIDListSize. The copy happens only when allocation succeeds, otherwise null is returned. A
/// null list asks for a size of 0.
/// </summary>
internal unsafe static _ITEMIDLIST *rja(TGUIProp *a, _ITEMIDLIST *IDList)
{
 _ITEMIDLIST *pShellItemIDList;
 int iSize = 0;
 pShellItemIDList = null;
 iSize = GetIDListSize(a, IDList);
 pShellItemIDList = AllocateIDList(a, iSize);
 if (pShellItemIDList != null)
 {
  memcpy(pShellItemIDList, IDList, (ulong)iSize);
 }
 _ITEMIDLIST *t_pShellItemIDList = pShellItemIDList;
 return t_pShellItemIDList;
}

/// <summary>
/// Returns false only when the tree or the list is null. A true result means the walk ran, not that
/// any item was collected.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool rji(TGUIProp *a, System.Windows.Forms.TreeView ptv, TLSList *pLSList, uint dwType, [MarshalAs(UnmanagedType.U1)] bool bOwnAlloc)
{
 bool b0Result = true;
 if (ptv != null && pLSList != null)
 {
  b0Result = true;
 }
 else
 {
  b0Result = false;
 }
 if (b0Result)
 {
  CollectCheckedItemsInTree(a, ptv, pLSList, dwType, bOwnAlloc);
 }
 bool t_b0Result = b0Result;
 return t_b0Result;
}

/// <summary>
/// treeView must be non-null; rji checks this before calling. Each top-level node is handed, in
/// order, to the subtree collector together with the same list, type and ownership flag.
/// </summary>
internal unsafe static void CollectCheckedItemsInTree(TGUIProp *a, System.Windows.Forms.TreeView treeView, TLSList *pLSList, uint dwType, [MarshalAs(UnmanagedType.U1)] bool bOwnAlloc)
{
 System.Collections.IEnumerator IEtor = null;
 System.Windows.Forms.TreeNode pNode = null;
 System.Windows.Forms.TreeNodeCollection pNodeCollection = null;
 IEtor = null;
 pNode = null;
 pNodeCollection = treeView.Nodes;
 IEtor = pNodeCollection.GetEnumerator();
 try
 {
  while (IEtor != null && IEtor.MoveNext())
  {
   pNode = (System.Windows.Forms.TreeNode)IEtor.Current;
   CollectCheckedItemsInSubtree(a, pNode, pLSList, dwType, bOwnAlloc);
  }
 }
 finally
 {
 }
}

/// <summary>
/// Does nothing unless all three arguments are non-null. The walk keeps going only while *pbResult
/// stays true, so a subtree call that clears it stops the remaining top-level nodes from being
/// visited.
/// </summary>
internal unsafe static void rjn(TGUIProp *a, System.Windows.Forms.TreeView treeView, bool *pbResult, bool *pbChecked)
{
 System.Collections.IEnumerator myEnumerator = null;
 System.Windows.Forms.TreeNode pNode = null;
 System.Windows.Forms.TreeNodeCollection pNodeCollection = null;
 myEnumerator = null;
 pNode = null;
 if (treeView != null && pbResult != null && pbChecked != null)
 {
  pNodeCollection = treeView.Nodes;
  myEnumerator = pNodeCollection.GetEnumerator();
  try
  {
   while (*pbResult && myEnumerator != null && myEnumerator.MoveNext())
   {
    pNode = (System.Windows.Forms.TreeNode)myEnumerator.Current;
    FindCheckedNodeInSubtree(a, pNode, pbResult, pbChecked);
   }
  }
  finally
  {
  }
 }
}

/// <summary>
/// A zero dwType or a null tree or item returns null without searching.
/// </summary>
internal unsafe static System.Windows.Forms.TreeNode rjo(TGUIProp *a, System.Windows.Forms.TreeView ptv, void *pItem, uint dwType)
{
 System.Windows.Forms.TreeNode pNode_result = null;
 pNode_result = null;
 if (ptv != null && pItem != null && dwType != 0)
 {
  pNode_result = FindNodeByItemInTree(a, ptv, pItem, dwType);
 }
 System.Windows.Forms.TreeNode t_pNode_result = pNode_result;
 return t_pNode_result;
}

/// <summary>
/// Searches the top-level subtrees in display order and returns the first node found. ptv must be
/// non-null; a tree with no match yields null.
/// </summary>
internal unsafe static System.Windows.Forms.TreeNode FindNodeByItemInTree(TGUIProp *a, System.Windows.Forms.TreeView ptv, void *pItem, uint dwType)
{
 System.Windows.Forms.TreeNode ceresult = null;
 System.Collections.IEnumerator myEnumerator = null;
 System.Windows.Forms.TreeNodeCollection pNodeCollection = null;
 System.Windows.Forms.TreeNode pNode = null;
 System.Windows.Forms.TreeNode pNode_result = null;
 pNodeCollection = ptv.Nodes;
 myEnumerator = pNodeCollection.GetEnumerator();
 try
 {
  while (myEnumerator.MoveNext())
  {
   pNode = (System.Windows.Forms.TreeNode)myEnumerator.Current;
   pNode_result = FindNodeByItemInSubtree(a, pNode, pItem, dwType);
   if (pNode_result != null)
   {
    ceresult = pNode_result;
    break;
   }
  }
 }
 finally
 {
 }
 return ceresult;
}

/// <summary>
/// Disposes the tag objects before clearing the nodes, because once Clear runs the nodes can no
/// longer be reached to release their tags. Returns false only for a null tree.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool rjr(TGUIProp *a, System.Windows.Forms.TreeView ptv)
{
 bool b0Result = true;
 if (ptv != null)
 {
  b0Result = true;
 }
 else
 {
  b0Result = false;
 }
 if (b0Result)
 {
  DisposeOleItemsInTree(a, ptv);
  ptv.Nodes.Clear();
 }
 bool t_b0Result = b0Result;
 return t_b0Result;
}

/// <summary>
/// Disposes this node's tag and then recurses into every child. Each Tag must be null or a
/// TABYOLEItem, otherwise the cast throws. The method returns null on every path.
/// </summary>
internal unsafe static System.Windows.Forms.TreeNode DisposeOleItemsInSubtree(TGUIProp *a, System.Windows.Forms.TreeNode treeNode)
{
 TABYOLEItem pIXLETRAItem;
 System.Collections.IEnumerator IEtor = null;
 TABYOLEItem pIXLETRAItem_resu = null;
 IEtor = null;
 System.Windows.Forms.TreeNode pNode;
 System.IDisposable tp0;
 System.Windows.Forms.TreeNode pTarNod = null;
 pNode = null;
 pIXLETRAItem = null;
 System.Windows.Forms.TreeNode t__pNode__1;
 if (treeNode != null)
 {
  pIXLETRAItem_resu = (TABYOLEItem)treeNode.Tag;
  if (pIXLETRAItem_resu != null)
  {
   tp0 = pIXLETRAItem_resu;
   if (tp0 != null)
   {
    tp0.Dispose();
   }
  }
  pIXLETRAItem_resu = null;
  IEtor = treeNode.Nodes.GetEnumerator();
  try
  {
   while (IEtor != null && IEtor.MoveNext())
   {
    pTarNod = (System.Windows.Forms.TreeNode)IEtor.Current;
    pNode = DisposeOleItemsInSubtree(a, pTarNod);
    if (pNode != null)
    {
     pIXLETRAItem = (TABYOLEItem)pNode.Tag;
     if (pIXLETRAItem != null)
     {
      tp0 = pIXLETRAItem;
      if (tp0 != null)
      {
       tp0.Dispose();
      }
     }
     pIXLETRAItem = null;
    }
   }
  }
  finally
  {
  }
 }
 t__pNode__1 = null;
 return t__pNode__1;
}

/// <summary>
/// Runs the subtree disposal on each top-level node. treeView must be non-null, and the result is
/// always true.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool DisposeOleItemsInTree(TGUIProp *a, System.Windows.Forms.TreeView treeView)
{
 TABYOLEItem pIXLETRAItem;
 System.Collections.IEnumerator myEnumerator = null;
 System.Windows.Forms.TreeNode pNode;
 System.IDisposable tp0;
 System.Windows.Forms.TreeNode treeNode;
 System.Windows.Forms.TreeNodeCollection pNodeCollection = null;
 myEnumerator = null;
 treeNode = null;
 pNode = null;
 pIXLETRAItem = null;
 pNodeCollection = treeView.Nodes;
 myEnumerator = pNodeCollection.GetEnumerator();
 try
 {
  while (myEnumerator != null && myEnumerator.MoveNext())
  {
   treeNode = (System.Windows.Forms.TreeNode)myEnumerator.Current;
   pNode = DisposeOleItemsInSubtree(a, treeNode);
   if (pNode != null)
   {
    pIXLETRAItem = (TABYOLEItem)pNode.Tag;
    if (pIXLETRAItem != null)
    {
     tp0 = pIXLETRAItem;
     if (tp0 != null)
     {
      tp0.Dispose();
     }
    }
    pIXLETRAItem = null;
   }
  }
 }
 finally
 {
 }
 bool t_b0Result = true;
 return t_b0Result;
}

/// <summary>
/// Same order as rjr, dispose first and then clear, but for wipe-internet items. Returns false only
/// when the tree is null.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool rju(TGUIProp *a, System.Windows.Forms.TreeView ptv)
{
 bool b0Result = true;
 if (ptv != null)
 {
  b0Result = true;
 }
 else
 {
  b0Result = false;
 }
 if (b0Result)
 {
  DisposeWipeInternetItemsInTree(a, ptv);
  ptv.Nodes.Clear();
 }
 bool t_b0Result = b0Result;
 return t_b0Result;
}

/// <summary>
/// Unlike the OLE variant, a node whose Tag is null is skipped entirely, so its children are not
/// visited either. A non-null Tag must be a TABYWipeInternetItem. The method returns null on every
/// path.
/// </summary>
internal unsafe static System.Windows.Forms.TreeNode DisposeWipeInternetItemsInSubtree(TGUIProp *a, System.Windows.Forms.TreeNode treeNode)
{
 TABYWipeInternetItem pIXLETRAItem;
 System.Collections.IEnumerator IEtor = null;
 TABYWipeInternetItem pIXLETRAItem_resu = null;
 IEtor = null;
 System.Windows.Forms.TreeNode pNode;
 System.IDisposable tp0;
 System.Windows.Forms.TreeNode pTarNod = null;
 pNode = null;
 pIXLETRAItem = null;
 System.Windows.Forms.TreeNode t__pNode__1;
 if (treeNode != null && treeNode.Tag != null)
 {
  pIXLETRAItem_resu = (TABYWipeInternetItem)treeNode.Tag;
  if (pIXLETRAItem_resu != null)
  {
   tp0 = pIXLETRAItem_resu;
   if (tp0 != null)
   {
    tp0.Dispose();
   }
  }
  pIXLETRAItem_resu = null;
  IEtor = treeNode.Nodes.GetEnumerator();
  try
  {
   while (IEtor != null && IEtor.MoveNext())
   {
    pTarNod = (System.Windows.Forms.TreeNode)IEtor.Current;
    pNode = DisposeWipeInternetItemsInSubtree(a, pTarNod);
    if (pNode != null)
    {
     pIXLETRAItem = (TABYWipeInternetItem)pNode.Tag;
     if (pIXLETRAItem != null)
     {
      tp0 = pIXLETRAItem;
      if (tp0 != null)
      {
       tp0.Dispose();
      }
     }
     pIXLETRAItem = null;
    }
   }
  }
  finally
  {
  }
 }
 t__pNode__1 = null;
 return t__pNode__1;
}

/// <summary>
/// Runs the wipe-item subtree disposal on each top-level node. treeView must be non-null, and the
/// result is always true.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool DisposeWipeInternetItemsInTree(TGUIProp *a, System.Windows.Forms.TreeView treeView)
{
 TABYWipeInternetItem pIXLETRAItem;
 System.Collections.IEnumerator myEnumerator = null;
 System.Windows.Forms.TreeNode pNode;
 System.IDisposable tp0;
 System.Windows.Forms.TreeNode pResultNode;
 System.Windows.Forms.TreeNodeCollection pNodeCollection = null;
 myEnumerator = null;
 pResultNode = null;
 pNode = null;
 pIXLETRAItem = null;
 pNodeCollection = treeView.Nodes;
 myEnumerator = pNodeCollection.GetEnumerator();
 try
 {
  while (myEnumerator != null && myEnumerator.MoveNext())
  {
   pResultNode = (System.Windows.Forms.TreeNode)myEnumerator.Current;
   pNode = DisposeWipeInternetItemsInSubtree(a, pResultNode);
   if (pNode != null && pNode.Tag != null)
   {
    pIXLETRAItem = (TABYWipeInternetItem)pNode.Tag;
    if (pIXLETRAItem != null)
    {
     tp0 = pIXLETRAItem;
     if (tp0 != null)
     {
      tp0.Dispose();
     }
    }
    pIXLETRAItem = null;
   }
  }
 }
 finally
 {
 }
 bool t_b0Result = true;
 return t_b0Result;
}

/// <summary>
/// Returns the first non-null selected item, or null when the view is null, empty or has no
/// selection.
/// </summary>
internal unsafe static System.Windows.Forms.ListViewItem rjy(TGUIProp *a, System.Windows.Forms.ListView pLV)
{
 System.Windows.Forms.ListViewItem pListViewItem = null;
 System.Collections.IEnumerator enumerator = null;
 System.Windows.Forms.ListViewItem pSelLVItem = null;
 bool b3 = false;
 pListViewItem = null;
 if (pLV != null && pLV.Items.Count > 0 && pLV.SelectedItems != null && pLV.SelectedItems.Count > 0)
 {
  enumerator = pLV.SelectedItems.GetEnumerator();
  while (enumerator.MoveNext() && !b3)
  {
   pListViewItem = (System.Windows.Forms.ListViewItem)enumerator.Current;
   if (pListViewItem != null)
   {
    pSelLVItem = pListViewItem;
    break;
   }
  }
 }
 return pSelLVItem;
}

/// <summary>
/// Callback adapter: pvParam must carry the TGUIProp. When it is null, the export is skipped and
/// false is returned.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool DoExportSettingsXMLInt(sbyte *pXMLCtrlPad, sbyte *pUserName, [MarshalAs(UnmanagedType.U1)] bool bShowGauge, [MarshalAs(UnmanagedType.U1)] bool bDummy, void *pvParam)
{
 bool bResult = true;
 TGUIProp *pGUIProp = (TGUIProp*)pvParam;
 if (pGUIProp != null)
 {
  bResult = true;
 }
 else
 {
  bResult = false;
 }
 if (bResult)
 {
  bResult = ExportSettingsXML(pGUIProp, pXMLCtrlPad, pUserName, bShowGauge, bDummy);
 }
 bool t_bResult = bResult;
 return t_bResult;
}

/// <summary>
/// Same adapter for import. The fixed trailing arguments are passed to ImportSettingsXML unchanged
/// on every call.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool DoImportSettingsXMLInt(sbyte *pXMLCtrlPad, void *pvParam)
{
 bool bResult = true;
 TGUIProp *pGUIProp = (TGUIProp*)pvParam;
 if (pGUIProp != null)
 {
  bResult = true;
 }
 else
 {
  bResult = false;
 }
 if (bResult)
 {
  bResult = ImportSettingsXML(pGUIProp, pXMLCtrlPad, false, true, null, false, null, null);
 }
 bool t_bResult = bResult;
 return t_bResult;
}

/// <summary>
/// Case-insensitive search for pFileName in the string list, stopping at the first match. A null
/// list or name returns false, and so does an empty list.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool rpf(TGUIProp *a, TLSStringList *pStringList, sbyte *pFileName)
{
 bool bMatched = true;
 if (pStringList != null && pFileName != null)
 {
  bMatched = true;
 }
 else
 {
  bMatched = false;
 }
 uint iLoop = 0;
 if (bMatched)
 {
  bMatched = false;
  for (iLoop = 0; iLoop < List_GetCount((TLSList*)pStringList) && !bMatched; iLoop++)
  {
   if (__stricmp((sbyte*)StringList_GetItem(pStringList, iLoop), pFileName) == 0)
   {
    bMatched = true;
   }
  }
 }
 bool t_bMatched = bMatched;
 return t_bMatched;
}

/// <summary>
/// Each item's Tag must be null or a TDeletedFileInfoItem. The native 832-byte record it points to
/// is freed and the pointer nulled before the tag is disposed, then all items are removed. Always
/// returns true, even for a null view.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool rpu(TGUIProp *a, System.Windows.Forms.ListView lvScanDrives)
{
 TDeletedFileInfoItem pLVItemTag = null;
 int __position = 0;
 if (lvScanDrives != null)
 {
  for (__position = 0;
   __position < lvScanDrives.Items.Count;
   __position++)
  {
   pLVItemTag = (TDeletedFileInfoItem)lvScanDrives.Items[__position].Tag;
   if (pLVItemTag != null)
   {
    if (pLVItemTag.pDeletedFileInfo != null)
    {
     delete(pLVItemTag.pDeletedFileInfo, 832);
    }
    pLVItemTag.pDeletedFileInfo = null;
    if (pLVItemTag != null)
    {
     ((System.IDisposable)pLVItemTag).Dispose();
    }
    pLVItemTag = null;
   }
  }
  lvScanDrives.Items.Clear();
 }
 bool t_b0Result = true;
 return t_b0Result;
}

/// <summary>
/// rqw and rqy both release memory through GdipFree; blocks from rqx's GdipAlloc should be released
/// through one of them.
/// </summary>
internal unsafe static void rqw(void *in_pVoid)
{
 GdipFree(in_pVoid);
}

internal unsafe static void *rqx(ulong in_size)
{
 void *t_in_pVoid = GdipAlloc(in_size);
 return t_in_pVoid;
}

internal unsafe static void rqy(void *in_pVoid)
{
 GdipFree(in_pVoid);
}

/// <summary>
/// Stores the packed ARGB value in the first 4 bytes of the colour and returns the same pointer;
/// rrc reads those bytes back.
/// </summary>
internal unsafe static Gdiplus.Color *rrb(Gdiplus.Color *e, byte a, byte r, byte g, byte b)
{
 *(int*)(e) = (int)MakeArgb(a, r, g, b);
 return e;
}

internal unsafe static uint rrc(Gdiplus.Color *a)
{
 uint t_Value = (uint)(*(int*)(a));
 return t_Value;
}

/// <summary>
/// Packs the channels with alpha in the top byte and blue in the bottom byte. For example a=255,
/// r=0x10, g=0x20, b=0x30 gives 0xFF102030.
/// </summary>
internal static uint MakeArgb(byte a, byte r, byte g, byte b)
{
 uint t__b_ = b | ((uint)g << 8) | ((uint)r << 16) | ((uint)a << 24);
 return t__b_;
}

/// <summary>
/// Solid and gradient brushes share one release path through their common Brush base.
/// </summary>
internal unsafe static void rrm(Gdiplus.SolidBrush *a)
{
 DestroyBrush((Gdiplus.Brush*)(a));
}

internal unsafe static void rrp(Gdiplus.LinearGradientBrush *a)
{
 DestroyBrush((Gdiplus.Brush*)(a));
}

/// <summary>
/// Each wrapper keeps its native GDI+ handle in its first field; rrr, rru, rrv, rry and rsk read
/// that field and delete the native object.
/// </summary>
internal unsafe static void rrr(Gdiplus.Pen *a)
{
 GdipDeletePen(*(Gdiplus.GpPen**)(a));
}

/// <summary>
/// The native status is recorded on the pen through SetPenStatus and that result is returned.
/// </summary>
internal unsafe static Gdiplus.Status rrs(Gdiplus.Pen *a, Gdiplus.LineJoin lineJoin)
{
 Gdiplus.Status t_Result = SetPenStatus(a, GdipSetPenLineJoin(*(Gdiplus.GpPen**)(a), lineJoin));
 return t_Result;
}

internal unsafe static void rru(Gdiplus.StringFormat *a)
{
 GdipDeleteStringFormat(*(Gdiplus.GpStringFormat**)(a));
}

internal unsafe static void rrv(Gdiplus.GraphicsPath *a)
{
 GdipDeletePath(*(Gdiplus.GpPath**)(a));
}

internal unsafe static void rry(Gdiplus.Graphics *a)
{
 GdipDeleteGraphics(*(Gdiplus.GpGraphics**)(a));
}

/// <summary>
/// Returns the device context obtained from the graphics object; the status is recorded on the
/// wrapper and not returned.
/// </summary>
internal unsafe static void rrz(Gdiplus.Graphics *a, HDC__ *hdc)
{
 SetGraphicsStatus(a, GdipReleaseDC(*(Gdiplus.GpGraphics**)(a), hdc));
}

/// <summary>
/// This and the drawing calls below pass the native result through SetGraphicsStatus and return
/// what it gives back.
/// </summary>
internal unsafe static Gdiplus.Status SetInterpolationMode(Gdiplus.Graphics *a, Gdiplus.InterpolationMode interpolationMode)
{
 Gdiplus.Status t_Result = SetGraphicsStatus(a, GdipSetInterpolationMode(*(Gdiplus.GpGraphics**)(a), interpolationMode));
 return t_Result;
}

internal unsafe static Gdiplus.Status rsb(Gdiplus.Graphics *a, Gdiplus.SmoothingMode smoothingMode)
{
 Gdiplus.Status t_Result = SetGraphicsStatus(a, GdipSetSmoothingMode(*(Gdiplus.GpGraphics**)(a), smoothingMode));
 return t_Result;
}

internal unsafe static Gdiplus.Status rsc(Gdiplus.Graphics *a, Gdiplus.Pen *pen, int x, int y, int width, int height, float startAngle, float sweepAngle)
{
 Gdiplus.Status t_Result = SetGraphicsStatus(a, GdipDrawArcI(*(Gdiplus.GpGraphics**)(a), *(Gdiplus.GpPen**)(pen), x, y, width, height, startAngle, sweepAngle));
 return t_Result;
}

internal unsafe static Gdiplus.Status rsd(Gdiplus.Graphics *a, Gdiplus.Pen *pen, int x, int y, int width, int height)
{
 Gdiplus.Status t_Result = SetGraphicsStatus(a, GdipDrawRectangleI(*(Gdiplus.GpGraphics**)(a), *(Gdiplus.GpPen**)(pen), x, y, width, height));
 return t_Result;
}

/// <summary>
/// A null pen or path wrapper is passed to GdipDrawPath as a null native handle instead of being
/// dereferenced.
/// </summary>
internal unsafe static Gdiplus.Status rse(Gdiplus.Graphics *a, Gdiplus.Pen *pen, Gdiplus.GraphicsPath *path)
{
 Gdiplus.GpPen *tp0;
 Gdiplus.GpPath *tp1;
 if (path != null)
 {
  tp1 = *(Gdiplus.GpPath**)(path);
 }
 else
 {
  tp1 = null;
 }
 if (pen != null)
 {
  tp0 = *(Gdiplus.GpPen**)(pen);
 }
 else
 {
  tp0 = null;
 }
 Gdiplus.Status t_Result = SetGraphicsStatus(a, GdipDrawPath(*(Gdiplus.GpGraphics**)(a), tp0, tp1));
 return t_Result;
}

/// <summary>
/// Attaches an existing native graphics handle by writing it into the wrapper's first field,
/// without checking what was there before.
/// </summary>
internal unsafe static void rsh(Gdiplus.Graphics *a, Gdiplus.GpGraphics *graphics)
{
 *(Gdiplus.GpGraphics**)(a) = graphics;
}

internal unsafe static void rsk(Gdiplus.FontFamily *a)
{
 GdipDeleteFontFamily(*(Gdiplus.GpFontFamily**)(a));
}

/// <summary>
/// Used when cleanup after a load failure throws again; both exceptions are kept in the one thrown.
/// </summary>
internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
{
 throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
}

internal static void rsm(string errorMessage)
{
 throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
}

internal static void rsm(string errorMessage, Exception innerException)
{
 throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
}

/// <summary>
/// Adds the handler to the module uninitializer so it runs when the appdomain unloads; rtj
/// registers OnDomainUnload this way.
/// </summary>
internal static void RegisterModuleUninitializer(EventHandler handler)
{
 CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
}

/// <summary>
/// True only when __scrt_native_dllmain_reason is above 1; values 0 and 1 give false.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool __scrt_is_safe_for_managed_code()
{
 int t__scrt_current_native_startup_state__1;
 if (__scrt_native_dllmain_reason > 1u)
 {
  t__scrt_current_native_startup_state__1 = 1;
 }
 else
 {
  t__scrt_current_native_startup_state__1 = 0;
 }
 return t__scrt_current_native_startup_state__1 != 0;
}

/// <summary>
/// The cookie is ignored and 0 is always returned.
/// </summary>
[SecuritySafeCritical]
internal unsafe static int rsr(void *cookie)
{
 GC.KeepAlive(int.MaxValue);
 return 0;
}

/// <summary>
/// &amp;&amp; binds tighter than ||, so the result is true when (DefaultDomainHasPerProcess and
/// !qnb) or (DefaultDomainHasNative and !qnh and native startup is still uninitialized).
/// </summary>
[SecuritySafeCritical]
[return: MarshalAs(UnmanagedType.U1)]
internal static bool rsu()
{
 int t_qmw__1;
 if (DefaultDomainHasPerProcess() && !qnb || DefaultDomainHasNative() && !qnh && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_uninitialized)
 {
  t_qmw__1 = 1;
 }
 else
 {
  t_qmw__1 = 0;
 }
 return (byte)(t_qmw__1) != 0;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static bool rsv()
{
 return qmz;
}

/// <summary>
/// rsx through rtd each reset one shared flag or progress field to its starting value.
/// </summary>
internal static void rsx()
{
 qnd = 0;
}

internal static void rsy()
{
 qmu = 0;
}

internal static void rsz()
{
 qnf = false;
}

internal static void rta()
{
 qng = Progress._NotStarted;
}

internal static void rtb()
{
 qmw = Progress._NotStarted;
}

internal static void rtc()
{
 qni = Progress._NotStarted;
}

internal static void rtd()
{
 qmy = Progress._NotStarted;
}

/// <summary>
/// The error text is set before initialization so that a failure inside InitializeDefaultDomain is
/// reported with this message.
/// </summary>
[SecuritySafeCritical]
internal unsafe static void rtf(LanguageSupport *a)
{
 SetModuleLoadError(&a->_NativeDll, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
 InitializeDefaultDomain();
}

/// <summary>
/// Sets the registration error message first, then hooks OnDomainUnload into the uninitializer.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough()]
internal unsafe static void rtj(LanguageSupport *a)
{
 SetModuleLoadError(&a->_NativeDll, "The C++ module failed to load during registration for the unload events.\n");
 RegisterModuleUninitializer(new EventHandler(OnDomainUnload));
}

[SecurityCritical]
internal static void UninitializeAppDomain()
{
 _app_exit_callback();
}

/// <summary>
/// Runs the exit callback and clears qnb. Only when qne is set does it run _cexit, return native
/// startup to uninitialized and clear qne. qnh is cleared in every case.
/// </summary>
[SecurityCritical]
internal unsafe static int rtm(void *cookie)
{
 _exit_callback();
 qnb = false;
 if (qne)
 {
  _cexit();
  __scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_uninitialized;
  qne = false;
 }
 qnh = false;
 return 0;
}

/// <summary>
/// Interlocked.Exchange on qmu lets only the first call per domain proceed, and only once qnd is
/// non-zero. The decrement of qnc decides which domain is the last one; only that domain also
/// uninitializes the default domain.
/// </summary>
[ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
[SecurityCritical]
[PrePrepareMethod()]
internal static void OnDomainUnload(object A_0, EventArgs A_1)
{
 if (qnd != 0 && Interlocked.Exchange(ref qmu, 1) == 0)
 {
  bool wasLast = Interlocked.Decrement(ref qnc) == 0;
  UninitializeAppDomain();
  if (wasLast)
  {
   UninitializeDefaultDomain();
  }
 }
}

/// <summary>
/// Cleanup after a failed load, using the same decrement-and-uninitialize steps as OnDomainUnload.
/// An exception thrown here is rethrown together with the original failure.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough()]
[ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
internal unsafe static void rtp(LanguageSupport *a, Exception innerException)
{
 try
 {
  bool wasLast = Interlocked.Decrement(ref qnc) == 0;
  UninitializeAppDomain();
  if (wasLast)
  {
   UninitializeDefaultDomain();
  }
 }
 catch (Exception e)
 {
  ThrowNestedModuleLoadException(innerException, e);
 }
}

/// <summary>
/// Prepares the load-error slot inside the native DLL state and returns the same pointer; rtr
/// clears it again.
/// </summary>
[SecurityCritical]
internal unsafe static LanguageSupport *rtq(LanguageSupport *a)
{
 InitModuleLoadError(&a->_NativeDll);
 return a;
}

[SecurityCritical]
internal unsafe static void rtr(LanguageSupport *a)
{
 ClearModuleLoadError(&a->_NativeDll);
}
}
