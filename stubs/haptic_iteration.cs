// Stand-in for the haptic device's update step: there is no device here.
using System.Threading;

internal partial class Module1
{
	// waits out one 1 ms servo tick
	internal static unsafe void haptic_iteration(void* param)
	{
		Thread.Sleep(1);
	}
}
