// Stand-in for BcdStore_API of the BCD sample library (Microsoft.Samples.BcdSampleLib), which works
// on the Windows boot configuration store through WMI. This one keeps the store in a plain text file
// whose path the environment variable BCDVHD_STORE gives: one object a block, blocks parted by a blank
// line, each line an element name and its value, the first "identifier {guid}". The boot manager's
// displayorder lists loader GUIDs parted by spaces.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Samples.BcdSampleLib
{
public static class BcdStore_API
{
	private const string BootManagerGuid = "{9dea862c-5cdd-4e70-acc1-f32b344d4795}";

	private static string StorePath
	{
		get { return Environment.GetEnvironmentVariable("BCDVHD_STORE"); }
	}

	private static List<Dictionary<string, string>> Load()
	{
		List<Dictionary<string, string>> objects = new List<Dictionary<string, string>>();
		Dictionary<string, string> current = null;
		foreach (string line in File.ReadAllLines(StorePath))
		{
			if (line.Trim().Length == 0)
			{
				current = null;
				continue;
			}
			if (current == null)
			{
				current = new Dictionary<string, string>();
				objects.Add(current);
			}
			string[] parts = line.Trim().Split(new char[] { ' ' }, 2);
			current[parts[0]] = parts.Length > 1 ? parts[1] : "";
		}
		return objects;
	}

	private static void Save(List<Dictionary<string, string>> objects)
	{
		List<string> lines = new List<string>();
		foreach (Dictionary<string, string> obj in objects)
		{
			foreach (KeyValuePair<string, string> element in obj)
			{
				lines.Add(element.Key + " " + element.Value);
			}
			lines.Add("");
		}
		File.WriteAllLines(StorePath, lines);
	}

	private static Dictionary<string, string> Find(List<Dictionary<string, string>> objects, string guid)
	{
		return objects.Find(o => o["identifier"] == guid);
	}

	public static List<string> GetBootManagerGUIDEntriesDisplayListAsList()
	{
		string order = Find(Load(), BootManagerGuid)["displayorder"];
		return new List<string>(order.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
	}

	// store "" is the system store, the file that BCDVHD_STORE names.
	public static bool SetOSDisplayListGuids(string[] guids, string store, ref string displayOrder)
	{
		List<Dictionary<string, string>> objects = Load();
		displayOrder = string.Join(" ", guids);
		Find(objects, BootManagerGuid)["displayorder"] = displayOrder;
		Save(objects);
		return true;
	}

	public static bool DeleteOsEntry(string guid)
	{
		List<Dictionary<string, string>> objects = Load();
		if (objects.RemoveAll(o => o["identifier"] == guid) == 0)
		{
			return false;
		}
		Save(objects);
		return true;
	}

	// null when the store holds no such object or element.
	public static string GetOsEntryElement(string guid, string element)
	{
		Dictionary<string, string> obj = Find(Load(), guid);
		string value = null;
		if (obj != null)
		{
			obj.TryGetValue(element, out value);
		}
		return value;
	}

	public static void SetOsEntryElement(string guid, string element, string value)
	{
		List<Dictionary<string, string>> objects = Load();
		Find(objects, guid)[element] = value;
		Save(objects);
	}

	// Copies the object into a new one with a new GUID and returns that GUID.
	public static string CopyOsEntry(string guid)
	{
		List<Dictionary<string, string>> objects = Load();
		Dictionary<string, string> copy = new Dictionary<string, string>(Find(objects, guid));
		copy["identifier"] = Guid.NewGuid().ToString("B");
		objects.Add(copy);
		Save(objects);
		return copy["identifier"];
	}
}
}
