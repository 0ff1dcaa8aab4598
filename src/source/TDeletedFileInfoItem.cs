using System;

public class TDeletedFileInfoItem : IDisposable
{
	public unsafe TDeletedFileInfo* pDeletedFileInfo;

	public void Dispose()
	{
		GC.SuppressFinalize(this);
	}
}
