/*
 * Checks that haptic_loop keeps running while haptics_enabled is 1 and ends within a second once
 * it is cleared, then that WinMain returns 0 with haptics_enabled left at 0; the exit code counts
 * failures.
 */
using System;
using System.Threading;
using System.Windows.Forms;

// one test a job; prints "N passed, N failed"
static class Tests
{
	// runs both jobs' tests
	[STAThread]
	static unsafe void Main()
	{
		Module1.haptics_enabled = 1;
		var loop = new Thread(() => Module1.haptic_loop(null));
		loop.Start();
		Thread.Sleep(100);
		bool running = loop.IsAlive;
		Module1.haptics_enabled = 0;
		// A loop that had already stopped before the flag was cleared, or that is still running
		// after the 1000 ms join, counts as one failure.
		int failed = running && loop.Join(1000) ? 0 : 1;
		Application.Idle += (s, e) => Application.OpenForms[0].Close();
		if (Module1.WinMain(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 0) != 0 || Module1.haptics_enabled != 0) {
			failed++;
		}
		Console.WriteLine(2 - failed + " passed, " + failed + " failed");
		Environment.Exit(failed);
	}
}
