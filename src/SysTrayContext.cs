using System;
using System.Windows.Forms;
using System.Timers;

namespace TimeTrax_2_3
{
	public class SysTrayContext : ApplicationContext 
	{	
		SysTrayNotification notification;

		// Splash Screen
		Splash sp;


		/// <summary>
		/// Windows Forms needs a single-threaded apartment, and a context with no main form keeps
		/// the message loop running.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Bring the whole thing up
			Application.Run(new SysTrayContext());
		}

		public SysTrayContext()
		{
			// Set up tray
			notification = new SysTrayNotification();
			notification.Visible = true;
			
			// Splash Screen
			sp = new Splash();
		}
	}
}
