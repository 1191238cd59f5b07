using System;
using System.Globalization;
using System.IO;
using GMCMTI;
using Xunit;

namespace GMCMTI.Tests
{
	public class CGMCMT_InterfaceTests
	{
		private readonly StringWriter console = new StringWriter { NewLine = "\n" };

		private string initialized;

		private CGMCMT_Interface Start()
		{
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			Console.SetOut(console);
			CGMCMT_Interface editor = new CGMCMT_Interface();
			Assert.Equal(0, editor.Initialize(new IntPtr(11), new IntPtr(12), new IntPtr(13), new IntPtr(14), new IntPtr(15), 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 2048, true, false, 2, true, 0.5f));
			initialized = console.ToString();
			console.GetStringBuilder().Clear();
			return editor;
		}

		[Fact]
		public void InitializeOpensTheProjectAndReleaseClosesIt()
		{
			CGMCMT_Interface editor = Start();
			Assert.Equal("ImageLoadPanelApp_Initialize 11 12 13 14 15 1 2 3 4 5 6 7 8 9 10 11 12 13 14 15 16 17 18 19 20 2048 True False 2 True 0.5\n", initialized);
			Assert.NotEqual(0, editor.GetRevisionNumber());
			Assert.Equal(2048u, editor.GetMaxTextureSize());
			Assert.True(editor.IsProjectOpened());
			Assert.Equal(0, editor.Release());
			Assert.False(editor.IsProjectOpened());
			Assert.Equal("ImageLoadPanelApp_uninitialize\n", console.ToString());
			editor.Dispose();
			editor.Dispose();
		}
	}
}
