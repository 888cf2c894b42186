using System;
using System.Threading;
using System.Windows.Forms;

internal partial class Module1
{
	// runs the haptic update step while haptics stay enabled
	internal static unsafe uint haptic_loop(void* param)
	{
		// Checked before every iteration; clearing it stops the loop after the current step.
		while (haptics_enabled != 0)
		{
			haptic_iteration(param);
		}
		return 0u;
	}

	internal static int WinMain(IntPtr hInstance, IntPtr hPrevInstance, IntPtr lpCmdLine, int nCmdShow)
	{
		// Windows Forms requires a single-threaded apartment on the UI thread before
		// Application.Run.
		Thread.CurrentThread.ApartmentState = ApartmentState.STA;
		Application.Run(new tri_tri_collisions.Form1());
		return 0;
	}
}
