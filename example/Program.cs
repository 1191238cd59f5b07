/*
 * Runs one fixed sequence against a CGMCMT_Interface instance and prints its state to the console.
 * It starts it with constant handles and numbers and turns on the bone view, then simulates one
 * mouse move and applies an image. It selects and plays motion frame 3 and writes the log, then
 * cleans up and releases.
 */
using System;
using GMCMTI;

namespace Example
{
	internal static class Program
	{
		private static void Main()
		{
			// The using block disposes the instance when the block exits, even if a call inside it
			// throws.
			using (CGMCMT_Interface editor = new CGMCMT_Interface())
			{
				editor.Initialize(new IntPtr(1), new IntPtr(2), new IntPtr(3), new IntPtr(4), new IntPtr(5), 0, 0, 800, 600, 800, 0, 240, 300, 800, 300, 240, 300, 0, 600, 800, 160, 1040, 0, 200, 760, 4096, false, false, 1, true, 0.5f);
				editor.SetBoneView(true);
				editor.MainMouseMove(true, 120, 80, 100, 60, true, true, false, false);
				editor.ApplyImage();
				editor.SelectMotionFrame(3);
				editor.PlayMotion(true);
				editor.OutputLog();
				Console.WriteLine("revision " + editor.GetRevisionNumber() + ", max texture size " + editor.GetMaxTextureSize());
				Console.WriteLine("parts " + editor.GetCurrentGMSPPartsCount() + ", motions " + editor.GetCurrentGMSPMotionCount() + ", frame " + editor.GetMotionFrame());
				Console.WriteLine("history " + editor.GetHistoryCurrentID() + " next " + editor.GetHistoryNextID() + ", changed " + editor.IsProjectChanged());
				editor.CleanupProject();
				editor.Release();
			}
		}
	}
}
