using System.IO;

public unsafe class ModuleTests
{
	[Fact]
	public void ClearIECacheDeletesTheFileItIsHandedAndNeedsAContext()
	{
		string file = Path.GetTempFileName();
		TWipeInfoEnv* context = Module1.New<TWipeInfoEnv>();
		Assert.False(Module1.OnClearIEChache(null, Ui.Str(file), 0, 0));
		Assert.True(File.Exists(file));
		Assert.True(Module1.OnClearIEChache(context, Ui.Str(file), 0, 0));
		Assert.False(File.Exists(file));
	}
}
