using System.IO;
using Microsoft.Win32;

public unsafe class ModuleTests
{
	[Fact]
	public void SettingsExportedAndImportedBackAreEqual()
	{
		string file = Path.Combine(Path.GetTempPath(), "security-settings-test.xml");
		TGUIProp* prop = Module1.New<TGUIProp>();
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Module1.SettingsKey + @"\Test"))
		{
			key.SetValue("Level", 3, RegistryValueKind.DWord);
			key.SetValue("Name", "alpha");
		}
		Assert.True(Module1.DoExportSettingsXMLInt(Ui.Str(file), Ui.Str("user"), false, false, prop));
		Registry.CurrentUser.DeleteSubKeyTree(Module1.SettingsKey + @"\Test");
		Assert.True(Module1.DoImportSettingsXMLInt(Ui.Str(file), prop));
		using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Module1.SettingsKey + @"\Test"))
		{
			Assert.Equal(3, key.GetValue("Level"));
			Assert.Equal("alpha", key.GetValue("Name"));
		}
		Registry.CurrentUser.DeleteSubKeyTree(Module1.SettingsKey + @"\Test");
		Assert.False(Module1.DoImportSettingsXMLInt(Ui.Str(file), null));
		File.Delete(file);
	}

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
