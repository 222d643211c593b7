/*
 * Entry point that runs the single VHD boot window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace BCDVHD
{
static class Program
{
	[STAThread]
	static void Main()
	{
		Application.Run(new frmVHD());
	}
}
}
