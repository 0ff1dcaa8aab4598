using System.Reflection;
using System.Windows.Forms;

internal partial class Module1
{
	/// <summary>The native item that a tree node's tag holds: the first pointer its item class keeps.</summary>
	private static unsafe void* TagItem(object tag)
	{
		if (tag == null)
		{
			return null;
		}
		foreach (FieldInfo field in tag.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
		{
			if (field.FieldType.IsPointer)
			{
				void* item = Pointer.Unbox(field.GetValue(tag));
				if (item != null)
				{
					return item;
				}
			}
		}
		return null;
	}

	/// <summary>Adds the items of the node and its children that are checked to the list.</summary>
	internal static unsafe void CollectCheckedItemsInSubtree(TGUIProp* a, TreeNode node, TLSList* pLSList, uint dwType, bool bOwnAlloc)
	{
		void* item = TagItem(node.Tag);
		if (node.Checked && item != null)
		{
			List_Add(pLSList, item);
		}
		foreach (TreeNode child in node.Nodes)
		{
			CollectCheckedItemsInSubtree(a, child, pLSList, dwType, bOwnAlloc);
		}
	}

	/// <summary>Looks for a checked node below this one: found, it sets *pbChecked and stops the search.</summary>
	internal static unsafe void FindCheckedNodeInSubtree(TGUIProp* a, TreeNode node, bool* pbResult, bool* pbChecked)
	{
		if (node.Checked)
		{
			*pbChecked = true;
			*pbResult = false;
		}
		foreach (TreeNode child in node.Nodes)
		{
			if (!*pbResult)
			{
				break;
			}
			FindCheckedNodeInSubtree(a, child, pbResult, pbChecked);
		}
	}

	/// <summary>The node, this one or below it, whose tag holds the item.</summary>
	internal static unsafe TreeNode FindNodeByItemInSubtree(TGUIProp* a, TreeNode node, void* pItem, uint dwType)
	{
		if (TagItem(node.Tag) == pItem)
		{
			return node;
		}
		foreach (TreeNode child in node.Nodes)
		{
			TreeNode found = FindNodeByItemInSubtree(a, child, pItem, dwType);
			if (found != null)
			{
				return found;
			}
		}
		return null;
	}

	/// <summary>The next item of a shell item list.</summary>
	internal static unsafe _ITEMIDLIST* GetNextItemID(TGUIProp* a, _ITEMIDLIST* IDList)
	{
		return (_ITEMIDLIST*)((byte*)IDList + IDList->mkid.cb);
	}

	/// <summary>Memory for a shell item list of the given size.</summary>
	internal static unsafe _ITEMIDLIST* AllocateIDList(TGUIProp* a, int size)
	{
		return (_ITEMIDLIST*)malloc((ulong)size);
	}
}
