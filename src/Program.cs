using System;
using System.Windows.Forms;

namespace MelriNix
{
	static class Program
	{
		/// <summary>
		/// Windows Forms needs an STA thread for clipboard and dialogs.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Returns, ending the program, only after frmMain closes.
			Application.Run(new frmMain());
		}
	}
}
