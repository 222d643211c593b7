/*
 * Lets the user pick a VHD file and a boot entry from the BCD store, then either copy that entry
 * so it boots from the VHD or delete it. The combo box is filled from BCDHelper.EnumerateEntries
 * on load and refilled after a delete or a create. Its items are key/value pairs whose Key is the
 * loader GUID passed to the BCD calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Samples.BcdSampleLib;

namespace BCDVHD
{
public partial class frmVHD : Form
{
	public frmVHD()
	{
		this.InitializeComponent();
	}

	private void btnVHD_Click(object sender, EventArgs e)
	{
		if (this.ofdVHD.ShowDialog(this) == DialogResult.OK)
		{
			this.txtVHD.Text = this.ofdVHD.FileName;
		}
	}

	private void frmVHD_Load(object sender, EventArgs e)
	{
		this.DisplayPrimaryBoot();
	}

	private void DisplayPrimaryBoot()
	{
		this.cmbBoot.DataSource = BCDHelper.EnumerateEntries();
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	private void btnDelete_Click(object sender, EventArgs e)
	{
		string strDisplayOrder = "";
		// With an empty list, SelectedItem is null and the cast below would throw, so the method
		// returns early.
		if (this.cmbBoot.Items.Count == 0)
		{
			return;
		}
		KeyValuePair<string, string> entry = (KeyValuePair<string, string>)this.cmbBoot.SelectedItem;
		string selectedOsLoaderGuid = entry.Key;
		bool success = BcdStore_API.DeleteOsEntry(selectedOsLoaderGuid);
		if (success)
		{
			MessageBox.Show("successful deletion,now cleanup");

			// The deleted GUID is dropped from the boot manager display list. The list is
			// rewritten only if that GUID was in it.
			List<string> entries = BcdStore_API.GetBootManagerGUIDEntriesDisplayListAsList();
			bool bDeleteFound = false;
			List<string> bootdisplaylist = new List<string>();

			foreach (string g in entries)
			{
				if (g == selectedOsLoaderGuid)
				{
					bDeleteFound = true;
					continue;
				}
				bootdisplaylist.Add(g);
			}
			if (bDeleteFound)
			{
				success = BcdStore_API.SetOSDisplayListGuids(bootdisplaylist.ToArray(), "", ref strDisplayOrder);
				if (!success)
				{
					MessageBox.Show("deletion went thru okay, but trouble removing some of the guid references in the display list");
				}
			}
		}
		else
		{
			MessageBox.Show("failure to delete");
		}
		this.DisplayPrimaryBoot();
	}

	private void btnCreate_Click(object sender, EventArgs e)
	{
		if (this.cmbBoot.Items.Count == 0)
		{
			return;
		}
		string vhdfile = this.txtVHD.Text;
		// A missing path, including an empty box, shows a message and leaves the store unchanged.
		if (!File.Exists(vhdfile))
		{
			MessageBox.Show(this, string.Format("The vhd file {0} does not exists", vhdfile));
		}
		else
		{
			KeyValuePair<string, string> entry = (KeyValuePair<string, string>)this.cmbBoot.SelectedItem;
			// The file name without its extension is the third argument; for example,
			// C:\vm\win7.vhd gives "win7".
			BCDHelper.CreateCopy(entry.Key, vhdfile, Path.GetFileNameWithoutExtension(vhdfile));
			this.DisplayPrimaryBoot();
		}
	}

	private void btnTools_Click(object sender, EventArgs e)
	{
		this.ctsLinks.Show(this.btnTools, 0, 0);
	}

	private void ctsLinks_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
	{
		// Each Tag holds a file name or a URL, which is started as a process.
		Process.Start(e.ClickedItem.Tag.ToString());
	}
}
}
