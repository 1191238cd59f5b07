/*
 * Tests drive CGMCMT_Interface against the console-logging engine stub in stubs/GMCMT_App.cs. Each
 * test gets its editor from Start, which turns on verbose logging and sends standard output into a
 * StringWriter. Start then clears the Initialize line, so later asserts see only the calls the
 * test itself makes. Most tests compare that captured text, with the ImageLoadPanelApp_ prefix
 * stripped, to one exact expected string, so argument order, bool and float formatting, and call
 * order all matter. The rest read back the counters the stub keeps for parts, motions, frame,
 * playback and history.
 */
using System;
using System.Globalization;
using System.IO;
using GMCMTI;
using Xunit;

namespace GMCMTI.Tests
{
	public class CGMCMT_InterfaceTests
	{
		/// <summary>
		/// NewLine is fixed to "\n" so the expected strings match on Windows too, where WriteLine
		/// would otherwise end lines with "\r\n"; xUnit builds a new class instance per test, so
		/// every test starts with an empty writer.
		/// </summary>
		private readonly StringWriter console = new StringWriter { NewLine = "\n" };

		private string initialized;

		/// <summary>
		/// The invariant culture makes floats print as 0.5 or 2.5 rather than with a comma.
		/// Console.SetOut redirects output for the whole process, so every Log and OutputLog line
		/// lands in this writer.
		/// </summary>
		private CGMCMT_Interface Start()
		{
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			Console.SetOut(console);
			CGMCMT_Interface editor = new CGMCMT_Interface();
			// The second-last argument, true, is verbose_log: without it the stub's Log prints
			// nothing and every text assert would compare against an empty string; 2048 is the
			// sprite texture size read back by GetMaxTextureSize.
			Assert.Equal(0, editor.Initialize(new IntPtr(11), new IntPtr(12), new IntPtr(13), new IntPtr(14), new IntPtr(15), 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 2048, true, false, 2, true, 0.5f));
			initialized = console.ToString();
			console.GetStringBuilder().Clear();
			return editor;
		}

		[Fact]
		public void InitializeOpensTheProjectAndReleaseClosesIt()
		{
			CGMCMT_Interface editor = Start();
			// Window handles 11 to 15 print as plain decimal IntPtr values, and the layout values
			// 1 to 20 appear in the same order they were passed.
			Assert.Equal("ImageLoadPanelApp_Initialize 11 12 13 14 15 1 2 3 4 5 6 7 8 9 10 11 12 13 14 15 16 17 18 19 20 2048 True False 2 True 0.5\n", initialized);
			Assert.NotEqual(0, editor.GetRevisionNumber());
			Assert.Equal(2048u, editor.GetMaxTextureSize());
			Assert.True(editor.IsProjectOpened());
			// Release goes through uninitialize to CloseProject, which clears mProjectOpened and
			// returns 0.
			Assert.Equal(0, editor.Release());
			Assert.False(editor.IsProjectOpened());
			Assert.Equal("ImageLoadPanelApp_uninitialize\n", console.ToString());
			editor.Dispose();
			// A second Dispose is expected not to throw.
			editor.Dispose();
		}

		[Fact]
		public void ViewsAreLaidOutAndDrawn()
		{
			CGMCMT_Interface editor = Start();
			editor.ResizeWindows(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20);
			Assert.Equal(0, editor.UpdateScreens());
			editor.BGSetting(1, 2, 3, 4, 5, 6, 7, 8, 9, true, false, 10, 11);
			editor.ZoomSetting(2, 3, 4, true, false);
			editor.SetDisableUpdateSprite(5);
			Assert.Equal("ResizeWindows 1 2 3 4 5 6 7 8 9 10 11 12 13 14 15 16 17 18 19 20\nUpdateScreens\nBGSetting 1 2 3 4 5 6 7 8 9 True False 10 11\nZoomSetting 2 3 4 True False\nDisableUpdateSprite 5\n", console.ToString().Replace("ImageLoadPanelApp_", ""));
		}

		[Fact]
		public void ViewOptionsReachTheEngine()
		{
			CGMCMT_Interface editor = Start();
			// The expected log shows 1 and 0 here, because the stub's b_on parameter is an int, so
			// true and false arrive converted.
			editor.SetBoneView(true);
			editor.SetBoneView(false);
			editor.SetCollisionRectView(2);
			editor.SetAllCollisionView(true);
			editor.SetBoneForcusColor(7);
			editor.SetItemImageVisible(3);
			editor.SetCompColorMode(true);
			editor.UpdateYReverse(true, false);
			Assert.Equal("SetBoneView 1\nSetBoneView 0\nSetCollisionRectView 2\nSetAllCollisionView True\nSetBoneForcusColor 7\nSetItemImageVisible 3\nSetCompColorMode True\nUpdateYReverse True False\n", console.ToString().Replace("ImageLoadPanelApp_", ""));
		}

		[Fact]
		public void MainViewEditsParts()
		{
			CGMCMT_Interface editor = Start();
			// The leading true asks for a MouseMove call ahead of MouseDown; the fourth flag after
			// the coordinates, false, reaches only MouseDown as the left-button state.
			editor.MainMouseMove(true, 1, 2, 3, 4, true, false, true, false);
			Assert.Equal(0, editor.KeyboardShortCut(6));
			editor.UpdateEditLock(true, false, true, false, true, 2, false);
			editor.SetPartsSelectionLock(true);
			editor.ApplyImage();
			editor.ApplyImage();
			// Each ApplyImage adds one part, giving 2; RemoveSelectItem then lowers it to 1, and
			// the stub never lets the count drop below zero.
			Assert.Equal(2, editor.GetCurrentGMSPPartsCount());
			editor.RemoveSelectItem(true);
			Assert.Equal(1, editor.GetCurrentGMSPPartsCount());
			editor.AddCollision(false);
			editor.FixPartsPriority();
			// The stub always returns 0 for both of these.
			Assert.Equal(0u, editor.GetMainContextMenu_ItemCount());
			Assert.Equal(0u, editor.CheckAppRequestCursor());
			Assert.Equal("MouseMove 1 2 3 4 True True False\nMouseDown False True False\nKeyboardShortCut 6\nUpdateEditLock True False True False True 2 False\nSetPartsSelectionLock True\nApplyImage\nApplyImage\nRemoveSelectItem 1\nAddCollision 0\nFixPartsPriority\n", console.ToString().Replace("ImageLoadPanelApp_", ""));
		}

		[Fact]
		public void SpritePaletteAnimationReachesTheEngine()
		{
			CGMCMT_Interface editor = Start();
			// The frame times 0.25 and 1.5 are exact in float, so they print with the same digits
			// after reaching the stub's float parameter.
			editor.SPPCurrentSpriteAnimationSetting(true, 4, 32, 16, false, true, false, true, 0.25, true, 2);
			editor.SPPCurrentSpriteAnimationSetting(false, 1, 8, 0, true, false, true, false, 1.5, false, 3);
			Assert.Equal("SPP_SpriteAnimSetting True 4 32 16 False True False True 0.25 1 2\nSPP_SpriteAnimSetting False 1 8 0 True False True False 1.5 0 3\n", console.ToString().Replace("ImageLoadPanelApp_", ""));
		}

		[Fact]
		public void ProjectStateFollowsEditsAndCleanup()
		{
			CGMCMT_Interface editor = Start();
			Assert.False(editor.IsProjectChanged());
			Assert.Equal(0, editor.GetCurrentGMSPPartsCount());
			// Initialize closes any project and then sets one motion, so a fresh editor reports 1
			// motion and 0 parts.
			Assert.Equal(1, editor.GetCurrentGMSPMotionCount());
			Assert.Equal(0u, editor.GetCurrentGMSPMeshedImageCount());
			Assert.Equal(0, editor.IsSaveProjectFailed());
			editor.SetAutoSaveState(true, 5, 3);
			editor.SetSaveHexFlag(true);
			Assert.Equal(0, editor.ReloadAllImages());
			editor.ReverseProjectYAxis();
			// ReverseProjectYAxis goes through RecordEdit, which sets the changed flag.
			Assert.True(editor.IsProjectChanged());
			editor.ReverseProjectRotation();
			Assert.Equal(0, editor.CleanupProject());
			Assert.False(editor.IsProjectOpened());
			Assert.False(editor.IsProjectChanged());
			// CleanupProject resets the opened and changed flags and the counts to zero.
			Assert.Equal(0, editor.GetCurrentGMSPMotionCount());
			Assert.Equal("SetAutoSaveState True 5 3\nSetSaveHexFlag True\nReloadAllImages\nReverseProjectYAxis\nReverseProjectRotation\nCleanupProject\n", console.ToString().Replace("ImageLoadPanelApp_", ""));
		}

		[Fact]
		public void MotionsArePlayedAndRemoved()
		{
			CGMCMT_Interface editor = Start();
			Assert.Equal(0, editor.SetMotionFrameCount(30, 1));
			Assert.Equal(0, editor.SetMotionParams(1, 0, 1, 24, true, false, true));
			editor.SelectMotionFrame(5);
			Assert.Equal(5u, editor.GetMotionFrame());
			// Auto update needs playing and not paused: before PlayMotion it is 0, after it 1, and
			// PauseMotion(true) brings it back to 0 while mPlayMotion stays set.
			Assert.Equal(0, editor.CheckAutoUpdateMotionFrame());
			editor.PlayMotion(true);
			Assert.Equal(1, editor.CheckAutoUpdateMotionFrame());
			editor.PauseMotion(true);
			Assert.Equal(0, editor.CheckAutoUpdateMotionFrame());
			editor.LockEditUnderMotionPlay(true);
			editor.SetIKMode(false);
			editor.SetComboMotionPlay(true);
			editor.RequestSetCurrentFrame();
			// OutputLog writes with Console.WriteLine directly, so its line would appear even
			// without verbose logging; "playing True" holds because pausing does not clear play.
			editor.OutputLog();
			// The single motion from Initialize is removed, so the call returns 1 and the count
			// becomes 0.
			Assert.Equal(1, editor.RemoveCurrentMotion());
			Assert.Equal(0, editor.GetCurrentGMSPMotionCount());
			Assert.Equal("SetMotionFrameCount 30 1\nSetMotionParams 1 0 1 24 1 0 1\nSelectMotionFrame 5\nPlayMotion True\nPauseMotion True\nLockEditUnderMotionPlay True\nSetIKMode False\nSetComboMotionPlay True\nRequestSetCurrentFrame\nmotion count 1, frame 5, playing True\nRemoveCurrentMotion\n", console.ToString().Replace("ImageLoadPanelApp_", ""));
		}

		[Fact]
		public void HistoryCountsEdits()
		{
			CGMCMT_Interface editor = Start();
			// Initialize records no edit, so the current ID is 0 and the next ID is current plus
			// one.
			Assert.Equal(0ul, editor.GetHistoryCurrentID());
			Assert.Equal(1ul, editor.GetHistoryNextID());
			editor.ApplyImage();
			editor.AddCollision(true);
			// ApplyImage (type 5) and AddCollision (type 6) each raise the ID by one, giving 2 and
			// next 3, and the type is that of the last edit.
			Assert.Equal(2ul, editor.GetHistoryCurrentID());
			Assert.Equal(3ul, editor.GetHistoryNextID());
			Assert.Equal(6, editor.GetCurrentHistoryType());
			Assert.Equal(0ul, editor.GetClipboardID());
		}

		[Fact]
		public void UVEditorEditsTheMesh()
		{
			CGMCMT_Interface editor = Start();
			editor.UVE_ZoomSetting(2, 3, 4);
			// Unlike the main view, the left-button flag true is expected in both UVE_Mouse_Move
			// and UVE_Mouse_Down.
			editor.UVEMouseMove(true, 1, 2, 3, 4, true, true, false, true);
			Assert.Equal(0, editor.KeyboardShortCut_ForUVE(3));
			editor.UVE_SetTextValue(1, 2.5f);
			Assert.Equal(0u, editor.UVE_SetTextValue_FD(2, -3));
			Assert.Equal(0u, editor.UVE_SetValue_SubMeshIPType(4));
			editor.UVE_ResetVertices();
			editor.UVE_ChangeMeshDivCount(2, 3, 1, 0);
			editor.ReplaceUVEImage();
			Assert.Equal("UVE_ZoomSetting 2 3 4\nUVE_Mouse_Move 1 2 3 4 True True False True\nUVE_Mouse_Down True False True\nUVE_KeyboardShortCut 3\nUVE_SetTextValue 1 2.5\nUVE_SetTextValue_FD 2 -3\nUVE_SubMeshIPType 4\nUVE_ResetVertices\nUVE_ChangeMeshDivCount 2 3 1 0\nUVE_ReplaceImage\n", console.ToString().Replace("ImageLoadPanelApp_", ""));
		}

		[Fact]
		public void PartsTreeInputReachesTheEngine()
		{
			CGMCMT_Interface editor = Start();
			editor.PartsTree_Scroll(1.5f);
			// A parts tree move is expected as a single MouseDown_PartsTree call, with no separate
			// down call.
			editor.PartsTreeMouseMove(1, 2, 3, 4, true, false, true, false);
			editor.PartsTreeMouseClick(5, 6, true, false, true, false, true);
			editor.PT_ToolButton(2);
			Assert.Equal("PartsTree_Scroll 1.5\nMouseDown_PartsTree 1 2 3 4 True False True False\nPartsTree_ClickDown 5 6 True False True False True\nPT_ToolButton 2\n", console.ToString().Replace("ImageLoadPanelApp_", ""));
		}

		[Fact]
		public void TimeTableInputReachesTheEngine()
		{
			CGMCMT_Interface editor = Start();
			editor.TimeTableMouseMove(1, 2, 3, 4, true, false, true, false);
			editor.TimeTableMouseClick(5, 6, true, false, true, false, true);
			editor.TimeTableMouseOut();
			editor.TimeTableMouseUp(true, false, true, false);
			editor.TimeTable_Scroll(2, 7, 8, true, false);
			editor.TimeTable_GridStep(4);
			editor.TimeTable_SetVolume(true);
			Assert.Equal("MouseMove_TimeTable 1 2 3 4 True False True False\nTimeTable_ClickDown 5 6 True False True False True\nTimeTable_MouseOut\nMouseUp_TimeTable True False True False\nTimeTable_Scroll 2 7 8 True False\nTimeTable_GridStep 4\nTimeTable_SetVolume True\n", console.ToString().Replace("ImageLoadPanelApp_", ""));
		}

		[Fact]
		public void MouseMoveWithoutMoveSendsOnlyTheButtonState()
		{
			CGMCMT_Interface editor = Start();
			// With the leading false, only the button state is logged, for example True False True
			// from the left, shift and ctrl flags.
			editor.MainMouseMove(false, 1, 2, 3, 4, true, true, false, true);
			editor.UVEMouseMove(false, 1, 2, 3, 4, true, false, true, false);
			Assert.Equal("MouseDown True False True\nUVE_Mouse_Down False True False\n", console.ToString().Replace("ImageLoadPanelApp_", ""));
		}

		[Fact]
		public void RemoveCurrentMotionWithNoMotionLeftIsNoEdit()
		{
			CGMCMT_Interface editor = Start();
			// The first call removes the only motion and records an edit of type 1; the second
			// finds zero motions and returns 0 without RecordEdit, so ID and type stay at 1.
			Assert.Equal(1, editor.RemoveCurrentMotion());
			Assert.Equal(0, editor.RemoveCurrentMotion());
			Assert.Equal(1ul, editor.GetHistoryCurrentID());
			Assert.Equal(1, editor.GetCurrentHistoryType());
		}
	}
}
