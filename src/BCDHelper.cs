using System.Collections.Generic;
using Microsoft.Samples.BcdSampleLib;

namespace BCDVHD
{
public static class BCDHelper
{
	// One pair per boot menu entry, in display order: the key is the loader GUID, the value its
	// description (the GUID where the store has none).
	public static List<KeyValuePair<string, string>> EnumerateEntries()
	{
		List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
		foreach (string guid in BcdStore_API.GetBootManagerGUIDEntriesDisplayListAsList())
		{
			entries.Add(new KeyValuePair<string, string>(guid, BcdStore_API.GetOsEntryElement(guid, "description") ?? guid));
		}
		return entries;
	}

	// Copies the loader entry, names the copy and boots it from the VHD, then appends it to the
	// boot menu.
	public static void CreateCopy(string guid, string vhdfile, string name)
	{
		string newGuid = BcdStore_API.CopyOsEntry(guid);
		// The drive goes in brackets, as bcdedit writes it: "C:\vm\win7.vhd" gives "vhd=[C:]\vm\win7.vhd".
		int drive = vhdfile.IndexOf(':') + 1;
		string device = "vhd=[" + vhdfile.Substring(0, drive) + "]" + vhdfile.Substring(drive);
		BcdStore_API.SetOsEntryElement(newGuid, "description", name);
		BcdStore_API.SetOsEntryElement(newGuid, "device", device);
		BcdStore_API.SetOsEntryElement(newGuid, "osdevice", device);
		List<string> displayOrder = BcdStore_API.GetBootManagerGUIDEntriesDisplayListAsList();
		displayOrder.Add(newGuid);
		string written = "";
		BcdStore_API.SetOSDisplayListGuids(displayOrder.ToArray(), "", ref written);
	}
}
}
