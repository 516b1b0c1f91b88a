/*
 * Declares a callback signature taking a native pointer and an integer flag.
 */
using System;

namespace App
{
	internal delegate void WaitCompletionCallback(IntPtr lpParameter, int TimerOrWaitFired);
}
