/*
 * Starts the tester by running a FormTest message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace ePadvisionTester
{
	static class Program
	{
		/// <summary>
		/// Windows Forms and the COM controls it hosts need a single-threaded apartment on the UI
		/// thread.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new FormTest());
		}
	}
}
