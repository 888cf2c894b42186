using System;
using System.Threading;
using System.Windows.Forms;

internal partial class Module1
{
	// set while the haptic thread may step the device
	internal static volatile int haptics_enabled;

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

	// Windows Forms requires a single-threaded apartment on the UI thread before
	// Application.Run.
	[STAThread]
	static int Main()
	{
		return WinMain(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 0);
	}

	// runs the haptic thread while the main window is open
	internal static unsafe int WinMain(IntPtr hInstance, IntPtr hPrevInstance, IntPtr lpCmdLine, int nCmdShow)
	{
		haptics_enabled = 1;
		new Thread(() => haptic_loop(null)).Start();
		Application.Run(new tri_tri_collisions.Form1());
		haptics_enabled = 0;
		return 0;
	}
}
