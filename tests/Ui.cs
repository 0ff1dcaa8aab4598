using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// Dialog tests share Application.OpenForms: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives a dialog as a user would: runs the call on an STA thread and, once the form is open, acts on it.</summary>
internal static class Ui
{
	/// <summary>Runs <paramref name="call"/>; <paramref name="act"/> gets the first form that opens (called again while it returns false).</summary>
	public static void Drive(Action call, Func<Form, bool> act, int maxStackSize = 0)
	{
		Exception error = null;
		var thread = new Thread(() =>
		{
			var timer = new System.Windows.Forms.Timer { Interval = 300 };
			timer.Tick += (s, e) =>
			{
				Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
				if (form == null)
				{
					return;
				}
				timer.Stop();
				if (form.Tag as string != "activated")
				{
					form.Tag = "activated";
					// Xvfb has no window manager to hand the window the focus: raise what activation raises.
					typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
					timer.Start();
					return;
				}
				try
				{
					if (act(form))
					{
						return;
					}
				}
				catch (Exception ex)
				{
					error = ex;
					form.Close();
					return;
				}
				timer.Start();
			};
			timer.Start();
			try
			{
				call();
			}
			catch (Exception ex)
			{
				error = error ?? ex;
			}
			timer.Stop();
		}, maxStackSize);
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		Assert.True(thread.Join(60000), "the dialog did not close");
		if (error != null)
		{
			throw new Exception("in the dialog", error);
		}
	}

	/// <summary>A control or field of the form by its name.</summary>
	public static T Get<T>(object form, string name)
	{
		for (Type t = form.GetType(); t != null; t = t.BaseType)
		{
			FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (f != null)
			{
				return (T)f.GetValue(form);
			}
		}
		throw new MissingFieldException(form.GetType().Name, name);
	}

	public static void Click(object form, string button)
	{
		object b = Get<object>(form, button);
		if (b is Button button1)
		{
			button1.PerformClick();
		}
		else
		{
			((ToolStripItem)b).PerformClick();
		}
	}

	/// <summary>Clicks a button of the form and answers the dialog it opens (the next form shown) while it is open.</summary>
	public static void ClickAndAnswer(Form form, string button, Action<Form> answer)
	{
		using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
		{
			timer.Tick += (s, e) =>
			{
				Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f != form);
				if (dlg != null)
				{
					timer.Stop();
					answer(dlg);
				}
			};
			timer.Start();
			Click(form, button);
		}
	}

	/// <summary>Picks a file in Mono's file dialog (its form's owner is the dialog).</summary>
	public static void PickFile(Form dlg, string path)
	{
		object fileDialog = Get<object>(dlg, "owner");
		Get<ComboBox>(fileDialog, "fileNameComboBox").Text = path;
		Click(fileDialog, "openSaveButton");
	}

	public static unsafe sbyte* Str(string s) => Module1.NewString(s);

	public static unsafe string Read(sbyte* s) => s == null ? null : new string(s);
}
