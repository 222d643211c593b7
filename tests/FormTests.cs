/*
 * Tests the frmVHD window against a temporary copy of the sample store. Each test gets its own
 * copy, created in the constructor and deleted in Dispose. Private controls are reached by
 * reflection. Modal dialogs are closed by a timer so a button click can return.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BCDVHD;
using Microsoft.Samples.BcdSampleLib;
using Xunit;

// Drives frmVHD as Program.Main shows it, on a temporary copy of the sample store.
public class FormTests : IDisposable
{
	const string Win7 = "{1f0e5a4c-7d3b-4a2e-9c61-0b8d2f4e6a01}";
	const string Server = "{6c3b9e27-2f8a-4d15-b0e4-93a7c1d5f802}";
	/// <summary>
	/// xUnit builds a new instance for every test, so each test gets a fresh folder and its own
	/// copy of the store.
	/// </summary>
	readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
	readonly string store;
	readonly frmVHD form;

	public FormTests()
	{
		Directory.CreateDirectory(dir);
		store = Path.Combine(dir, "bcd-store.txt");
		File.Copy(Path.Combine(Root(), "stubs", "bcd-store.txt"), store);
		// This is set before the form is built, because the form lists entries as soon as it is
		// created, as the first test checks.
		Environment.SetEnvironmentVariable("BCDVHD_STORE", store);
		form = new frmVHD();
		form.Show();
	}

	public void Dispose()
	{
		form.Dispose();
		Directory.Delete(dir, true);
	}

	/// <summary>
	/// CallerFilePath fills in this source file's path when compiled, so two GetDirectoryName steps
	/// climb from root/tests/FormTests.cs up to root.
	/// </summary>
	static string Root([System.Runtime.CompilerServices.CallerFilePath] string file = "")
	{
		return Path.GetDirectoryName(Path.GetDirectoryName(file));
	}

	T Get<T>(string name)
	{
		// If a field is renamed, GetField returns null and this throws a NullReferenceException.
		return (T)typeof(frmVHD).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	List<KeyValuePair<string, string>> Listed()
	{
		// The cast assumes the combo box holds the pairs that EnumerateEntries builds.
		return Get<ComboBox>("cmbBoot").Items.Cast<KeyValuePair<string, string>>().ToList();
	}

	// Clicks the button and closes the dialog it opens, after handing it to answer; gives the
	// message box's text.
	static string ClickThroughDialog(Button button, Action<Form> answer = null)
	{
		// The click blocks until its modal dialog closes, so a WinForms timer closes it from
		// inside that dialog's message loop.
		string text = null;
		Timer timer = new Timer { Interval = 100 };
		timer.Tick += (s, e) =>
		{
			// The first open form that is not the main window is taken as the dialog.
			Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is frmVHD));
			if (dialog == null)
			{
				return;
			}
			// The timer stops on the first dialog it finds, so no later tick touches another form.
			timer.Stop();
			// A dialog without this private field gives null.
			text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog) as string;
			if (answer != null)
			{
				answer(dialog);
			}
			else
			{
				dialog.Close();
			}
		};
		timer.Start();
		button.PerformClick();
		// This also stops the timer when the click opened no dialog.
		timer.Stop();
		return text;
	}

	[Fact]
	public void StartListsDisplayOrderByDescription()
	{
		Assert.Equal("Boot VHD", form.Text);
		// Entries follow the store's displayorder, and each one is shown by its description.
		Assert.Equal(new[] { Win7 + " Windows 7", Server + " Windows Server 2008 R2" }, Listed().Select(p => p.Key + " " + p.Value));
	}

	[Fact]
	public void ChooseVhdFillsTheVhdFileBox()
	{
		string vhd = Path.Combine(dir, "win7.vhd");
		File.WriteAllText(vhd, "");
		ClickThroughDialog(Get<Button>("btnVHD"), dialog =>
		{
			Assert.Equal("Find VHD", dialog.Text);
			List<Control> controls = new List<Control>();
			for (Control c = dialog.GetNextControl(dialog, true); c != null; c = dialog.GetNextControl(c, true))
			{
				controls.Add(c);
			}
			// The empty combo box is taken as the file-name box, and filling it then pressing Open
			// picks the file.
			controls.OfType<ComboBox>().First(c => c.Text == "").Text = vhd;
			controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
		});
		Assert.Equal(vhd, Get<TextBox>("txtVHD").Text);
	}

	[Fact]
	public void CreateBootFromVhdCopiesThePickedEntry()
	{
		string vhd = Path.Combine(dir, "win7.vhd");
		Get<TextBox>("txtVHD").Text = vhd;
		string before = File.ReadAllText(store);
		// A missing file is refused before anything is written, so the store text stays the same.
		Assert.Equal("The vhd file " + vhd + " does not exists", ClickThroughDialog(Get<Button>("btnCreate")));
		Assert.Equal(before, File.ReadAllText(store));

		File.WriteAllText(vhd, "");
		Get<ComboBox>("cmbBoot").SelectedIndex = 1;
		Get<Button>("btnCreate").PerformClick();
		List<string> order = BcdStore_API.GetBootManagerGUIDEntriesDisplayListAsList();
		// The new copy is added after the existing entries, and the order of those entries does
		// not change.
		Assert.Equal(new[] { Win7, Server }, order.Take(2));
		string copy = order[2];
		Assert.Equal("win7", BcdStore_API.GetOsEntryElement(copy, "description"));
		Assert.Equal("vhd=[]" + vhd, BcdStore_API.GetOsEntryElement(copy, "device"));
		Assert.Equal("vhd=[]" + vhd, BcdStore_API.GetOsEntryElement(copy, "osdevice"));
		Assert.Equal(@"\Windows\system32\winload.exe", BcdStore_API.GetOsEntryElement(copy, "path"));
		// Only the copy changes, and the entry it was copied from keeps its original device.
		Assert.Equal("partition=D:", BcdStore_API.GetOsEntryElement(Server, "device"));
		Assert.Equal(new KeyValuePair<string, string>(copy, "win7"), Listed()[2]);
	}

	[Fact]
	public void CreateCopyPutsTheDriveInBrackets()
	{
		// A path with a drive letter goes through the helper directly: "C:" moves into the
		// brackets.
		BCDHelper.CreateCopy(Win7, @"C:\vm\win7.vhd", "win7");
		string copy = BcdStore_API.GetBootManagerGUIDEntriesDisplayListAsList()[2];
		Assert.Equal(@"vhd=[C:]\vm\win7.vhd", BcdStore_API.GetOsEntryElement(copy, "osdevice"));
	}

	[Fact]
	public void DeleteRemovesThePickedEntry()
	{
		// With nothing picked, the first entry, Win7, is deleted from both the store and the list.
		Assert.Equal("successful deletion,now cleanup", ClickThroughDialog(Get<Button>("btnDelete")));
		Assert.Null(BcdStore_API.GetOsEntryElement(Win7, "description"));
		Assert.Equal(new[] { Server }, BcdStore_API.GetBootManagerGUIDEntriesDisplayListAsList());
		Assert.Equal(new[] { Server }, Listed().Select(p => p.Key));
	}

	[Fact]
	public void DeleteOfAnEntryTheStoreLacksFails()
	{
		const string missing = "{00000000-0000-0000-0000-000000000001}";
		// Here displayorder names a GUID that has no object in the store, and the rebound list
		// selects it first. DeleteOsEntry then returns false and the order is left as it was.
		File.WriteAllText(store, File.ReadAllText(store).Replace("displayorder " + Win7, "displayorder " + missing + " " + Win7));
		Get<ComboBox>("cmbBoot").DataSource = BCDHelper.EnumerateEntries();
		Assert.Equal("failure to delete", ClickThroughDialog(Get<Button>("btnDelete")));
		Assert.Equal(new[] { missing, Win7, Server }, BcdStore_API.GetBootManagerGUIDEntriesDisplayListAsList());
	}

	[Fact]
	public void ToolsOpensTheMenuAndHelpShipsBesideTheProgram()
	{
		Get<Button>("btnTools").PerformClick();
		Assert.True(Get<ContextMenuStrip>("ctsLinks").Visible);
		string help = (string)Get<ToolStripMenuItem>("tsHelp").Tag;
		// CodeBase is a URI, so it is turned into a local path to find the program's folder.
		string program = new Uri(typeof(frmVHD).Assembly.CodeBase).LocalPath;
		Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(program), help)));
	}

	[Fact]
	public void ExitClosesTheWindow()
	{
		Get<Button>("btnExit").PerformClick();
		Assert.True(form.IsDisposed);
	}
}
