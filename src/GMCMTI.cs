/*
 * Wraps one native application object and exposes it to managed code as a disposable class, with
 * each public method forwarding its arguments to a native function that takes the object pointer
 * first. The constructor allocates and constructs the object in native memory. Initialize hands it
 * the panel window handles and layout and caches its revision number. The remaining methods relay
 * settings, mouse and keyboard input and queries for the main view, UV editor, parts tree and time
 * table. Release only uninitializes the native side; Dispose destructs and frees the object, after
 * which pApp is null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using GMCMT_Main;

namespace GMCMTI
{
	public partial class CGMCMT_Interface : IDisposable
	{
		/// <summary>
		/// Native application object owned by this wrapper. It is null if allocation returned null,
		/// and again after ReleaseApp. Every forwarding method passes it through without checking
		/// for null.
		/// </summary>
		private unsafe CGMCMT_App* pApp;

		/// <summary>
		/// Filled in by Initialize from the native side, so GetRevisionNumber returns 0 until
		/// Initialize has run.
		/// </summary>
		private int RevisionNumber;

		/// <summary>
		/// Builds the native object in two steps: raw memory sized to CGMCMT_App, then the native
		/// constructor run in place on that block.
		/// </summary>
		public unsafe CGMCMT_Interface()
		{
			CGMCMT_App* ptr = (CGMCMT_App*)@new((uint)sizeof(CGMCMT_App));
			try
			{
				// When allocation yields null, no constructor runs and pApp stays null.
				pApp = (ptr != null) ? CGMCMT_App_Construct(ptr) : null;
			}
			catch
			{
				// If the native constructor throws, the raw block is freed here so it does not
				// leak. The exception is then rethrown unchanged, and pApp was never assigned.
				delete(ptr);
				throw;
			}
		}

		/// <summary>
		/// The destructor runs before the memory is freed, because it needs the object still in
		/// valid memory. Nulling pApp afterwards turns a second call into a no-op.
		/// </summary>
		private unsafe void ReleaseApp()
		{
			if (pApp != null)
			{
				CGMCMT_App_Destruct(pApp);
				delete(pApp);
				pApp = null;
			}
		}

		/// <summary>
		/// Passes the five panel window handles and each panel's left, top, width and height to
		/// native code, together with the texture size, axis and rotation reversal, collision view
		/// mode, logging flag and time-table slider ratio. The native result is returned unchanged.
		/// </summary>
		public unsafe int Initialize(IntPtr h_main_window, IntPtr h_sprite_palette, IntPtr h_uv_editor, IntPtr h_time_table, IntPtr h_parts_tree, uint main_left, uint main_top, uint main_width, uint main_height, uint spp_left, uint spp_top, uint spp_width, uint spp_height, uint uve_left, uint uve_top, uint uve_width, uint uve_height, uint tt_left, uint tt_top, uint tt_width, uint tt_height, uint pt_left, uint pt_top, uint pt_width, uint pt_height, uint sp_texture_size, [MarshalAs(UnmanagedType.U1)] bool b_y_reverse, [MarshalAs(UnmanagedType.U1)] bool b_rot_reverse, uint collision_rect_view, [MarshalAs(UnmanagedType.U1)] bool verbose_log, float f_tt_slider_ratio)
		{
			// Each IntPtr handle goes through ToInt32 and is cast to the native window pointer
			// type before the call.
			int result = ImageLoadPanelApp_Initialize(pApp, (HWND__*)h_main_window.ToInt32(), (HWND__*)h_sprite_palette.ToInt32(), (HWND__*)h_uv_editor.ToInt32(), (HWND__*)h_time_table.ToInt32(), (HWND__*)h_parts_tree.ToInt32(), main_left, main_top, main_width, main_height, spp_left, spp_top, spp_width, spp_height, uve_left, uve_top, uve_width, uve_height, tt_left, tt_top, tt_width, tt_height, pt_left, pt_top, pt_width, pt_height, sp_texture_size, b_y_reverse, b_rot_reverse, collision_rect_view, verbose_log, f_tt_slider_ratio);
			// Read only once the native initialization call has returned, and cached so later
			// GetRevisionNumber calls need no native call.
			RevisionNumber = test_GetVersionNumber(pApp);
			return result;
		}

		/// <summary>
		/// Only uninitializes the native side; the object stays allocated until Dispose runs
		/// ReleaseApp.
		/// </summary>
		public unsafe int Release()
		{
			return ImageLoadPanelApp_uninitialize(pApp);
		}

		/// <summary>
		/// Each panel's values come in width, height, left, top order. Initialize uses left, top,
		/// width, height instead, so callers must not reuse that argument order here.
		/// </summary>
		public unsafe void ResizeWindows(uint m_w, uint m_h, uint m_l, uint m_t, uint s_w, uint s_h, uint s_l, uint s_t, uint u_w, uint u_h, uint u_l, uint u_t, uint tt_w, uint tt_h, uint tt_l, uint tt_t, uint pt_w, uint pt_h, uint pt_l, uint pt_t)
		{
			ImageLoadPanelApp_ResizeWindows(pApp, m_w, m_h, m_l, m_t, s_w, s_h, s_l, s_t, u_w, u_h, u_l, u_t, tt_w, tt_h, tt_l, tt_t, pt_w, pt_h, pt_l, pt_t);
		}

		/// <summary>
		/// Colors are passed as raw uint values with no conversion; the two grid toggles and the
		/// two step values go through the same way.
		/// </summary>
		public unsafe void BGSetting(uint bg_color, uint mot_bg_color, uint mot_play_bg_color, uint combo_mot_play_bg_color, uint grid_color, uint sub_grid_color, uint pt_base_color, uint pt_glyph_color, uint tt_bg_color, [MarshalAs(UnmanagedType.U1)] bool b_enable_grid, [MarshalAs(UnmanagedType.U1)] bool b_enable_sub_grid, uint grid_step, uint sub_grid_step)
		{
			ImageLoadPanelApp_BGSetting(pApp, bg_color, mot_bg_color, mot_play_bg_color, combo_mot_play_bg_color, grid_color, sub_grid_color, pt_base_color, pt_glyph_color, tt_bg_color, b_enable_grid, b_enable_sub_grid, grid_step, sub_grid_step);
		}

		public unsafe void UpdateEditLock([MarshalAs(UnmanagedType.U1)] bool b_lock_bone, [MarshalAs(UnmanagedType.U1)] bool b_lock_image, [MarshalAs(UnmanagedType.U1)] bool b_lock_colllision, [MarshalAs(UnmanagedType.U1)] bool b_h_mirror, [MarshalAs(UnmanagedType.U1)] bool b_v_mirror, uint axis_move_mode, [MarshalAs(UnmanagedType.U1)] bool b_sc_move_mode_is_parent)
		{
			ImageLoadPanelApp_UpdateEditLock(pApp, b_lock_bone, b_lock_image, b_lock_colllision, b_h_mirror, b_v_mirror, axis_move_mode, b_sc_move_mode_is_parent);
		}

		public unsafe void ZoomSetting(float view_zoom, float view_pos_x, float view_pos_y, [MarshalAs(UnmanagedType.U1)] bool b_grid_view_on, [MarshalAs(UnmanagedType.U1)] bool b_bone_link_view)
		{
			ImageLoadPanelApp_ZoomSetting(pApp, view_zoom, view_pos_x, view_pos_y, b_grid_view_on, b_bone_link_view);
		}

		/// <summary>
		/// The move call, which carries position and drag origin, is made only when b_move is true.
		/// The button-state call always follows, so a click with no movement still reaches native
		/// code. Unlike the UV editor version, b_left_down is not passed to the move call.
		/// </summary>
		public unsafe void MainMouseMove([MarshalAs(UnmanagedType.U1)] bool b_move, uint mouse_x, uint mouse_y, uint drag_begin_x, uint drag_begin_y, [MarshalAs(UnmanagedType.U1)] bool b_now_drag, [MarshalAs(UnmanagedType.U1)] bool b_left_down, [MarshalAs(UnmanagedType.U1)] bool b_shift, [MarshalAs(UnmanagedType.U1)] bool b_ctrl)
		{
			if (b_move)
			{
				ImageLoadPanelApp_MouseMove(pApp, mouse_x, mouse_y, drag_begin_x, drag_begin_y, b_now_drag, b_shift, b_ctrl);
			}
			ImageLoadPanelApp_MouseDown(pApp, b_left_down, b_shift, b_ctrl);
		}

		public unsafe int UpdateScreens()
		{
			return ImageLoadPanelApp_UpdateScreens(pApp);
		}

		/// <summary>
		/// The frame time is received as a double and narrowed to float. b_matrix_animation is sent
		/// as the integer 1 or 0.
		/// </summary>
		public unsafe void SPPCurrentSpriteAnimationSetting([MarshalAs(UnmanagedType.U1)] bool b_animation, uint frame_count, uint x_step, uint y_step, [MarshalAs(UnmanagedType.U1)] bool b_sat, [MarshalAs(UnmanagedType.U1)] bool b_aa, [MarshalAs(UnmanagedType.U1)] bool b_rev_h, [MarshalAs(UnmanagedType.U1)] bool b_rev_v, double f_frame_time, [MarshalAs(UnmanagedType.U1)] bool b_matrix_animation, uint animation_matrix_row)
		{
			ImageLoadPanelApp_SPP_SpriteAnimSetting(pApp, b_animation, frame_count, x_step, y_step, b_sat, b_aa, b_rev_h, b_rev_v, (float)f_frame_time, b_matrix_animation ? 1 : 0, animation_matrix_row);
		}

		public unsafe int GetCurrentGMSPPartsCount()
		{
			return ImageLoadPanelApp_GetCurrentParts_Count(pApp);
		}

		public unsafe int GetCurrentGMSPMotionCount()
		{
			return ImageLoadPanelApp_GetCurrentMotion_Count(pApp);
		}

		public unsafe int CleanupProject()
		{
			return ImageLoadPanelApp_CleanupProject(pApp);
		}

		public unsafe void SetAutoSaveState([MarshalAs(UnmanagedType.U1)] bool b_on, uint step, uint keep_count)
		{
			ImageLoadPanelApp_SetAutoSaveState(pApp, b_on, step, keep_count);
		}

		public unsafe int IsSaveProjectFailed()
		{
			return ImageLoadPanelApp_IsSaveProjectFailed(pApp);
		}

		public unsafe void SetBoneView([MarshalAs(UnmanagedType.U1)] bool b_on)
		{
			// The native function takes an integer flag, so true becomes 1 and false becomes 0.
			ImageLoadPanelApp_SetBoneView(pApp, b_on ? 1 : 0);
		}

		public unsafe void UpdateYReverse([MarshalAs(UnmanagedType.U1)] bool b_y_reverse, [MarshalAs(UnmanagedType.U1)] bool b_rot_reverse)
		{
			ImageLoadPanelApp_UpdateYReverse(pApp, b_y_reverse, b_rot_reverse);
		}

		public unsafe void SetCollisionRectView(uint col_rect_view)
		{
			ImageLoadPanelApp_SetCollisionRectView(pApp, col_rect_view);
		}

		public unsafe void SetAllCollisionView([MarshalAs(UnmanagedType.U1)] bool all_col_view)
		{
			ImageLoadPanelApp_SetAllCollisionView(pApp, all_col_view);
		}

		public unsafe void SetBoneForcusColor(uint bone_forcus_color)
		{
			ImageLoadPanelApp_SetBoneForcusColor(pApp, bone_forcus_color);
		}

		public unsafe void SelectMotionFrame(int frame)
		{
			ImageLoadPanelApp_SelectMotionFrame(pApp, frame);
		}

		public unsafe uint GetMotionFrame()
		{
			return ImageLoadPanelApp_GetMotionFrame(pApp);
		}

		public unsafe int RemoveCurrentMotion()
		{
			return ImageLoadPanelApp_RemoveCurrentMotion(pApp);
		}

		public unsafe int KeyboardShortCut(int sc_type)
		{
			return ImageLoadPanelApp_KeyboardShortCut(pApp, sc_type);
		}

		public unsafe int GetCurrentHistoryType()
		{
			return ImageLoadPanelApp_GetCurrentHistoryType(pApp);
		}

		/// <summary>
		/// The first three flags are already ints and pass through unchanged. The last three bools
		/// become 1 or 0. For example, b_enable_ik true with the other two false sends 0, 0, 1.
		/// </summary>
		public unsafe int SetMotionParams(int b_bone_ip, int b_image_ip, int b_loop, float fps, [MarshalAs(UnmanagedType.U1)] bool b_col_enable, [MarshalAs(UnmanagedType.U1)] bool b_disable_last_frame, [MarshalAs(UnmanagedType.U1)] bool b_enable_ik)
		{
			return ImageLoadPanelApp_SetMotionParams(pApp, b_bone_ip, b_image_ip, b_loop, fps, b_col_enable ? 1 : 0, b_disable_last_frame ? 1 : 0, b_enable_ik ? 1 : 0);
		}

		public unsafe int SetMotionFrameCount(uint frame_count, uint add_type)
		{
			return ImageLoadPanelApp_SetMotionFrameCount(pApp, frame_count, add_type);
		}

		public unsafe void RemoveSelectItem([MarshalAs(UnmanagedType.U1)] bool b_remove_children)
		{
			// Converted to 1 or 0 because the native side expects an integer.
			ImageLoadPanelApp_RemoveSelectItem(pApp, b_remove_children ? 1 : 0);
		}

		public unsafe void ApplyImage()
		{
			ImageLoadPanelApp_ApplyImage(pApp);
		}

		public unsafe void AddCollision([MarshalAs(UnmanagedType.U1)] bool b_sphere)
		{
			// true sends 1 and false sends 0 to the native call.
			ImageLoadPanelApp_AddCollision(pApp, b_sphere ? 1 : 0);
		}

		public unsafe void SetPartsSelectionLock([MarshalAs(UnmanagedType.U1)] bool b_lock)
		{
			ImageLoadPanelApp_SetPartsSelectionLock(pApp, b_lock);
		}

		public unsafe void SetSaveHexFlag([MarshalAs(UnmanagedType.U1)] bool b_hex)
		{
			ImageLoadPanelApp_SetSaveHexFlag(pApp, b_hex);
		}

		public unsafe void FixPartsPriority()
		{
			ImageLoadPanelApp_FixPartsPriority(pApp);
		}

		public unsafe void SetItemImageVisible(uint item_image_visible)
		{
			ImageLoadPanelApp_SetItemImageVisible(pApp, item_image_visible);
		}

		public unsafe uint GetCurrentGMSPMeshedImageCount()
		{
			return ImageLoadPanelApp_GetCurrentGMSPMeshedImage_Count(pApp);
		}

		/// <summary>
		/// Returns the value cached by Initialize without a native call.
		/// </summary>
		public int GetRevisionNumber()
		{
			return RevisionNumber;
		}

		public unsafe ulong GetHistoryCurrentID()
		{
			return ImageLoadPanelApp_GetHistory_CurrentID(pApp);
		}

		public unsafe ulong GetHistoryNextID()
		{
			return ImageLoadPanelApp_GetHistory_NextID(pApp);
		}

		public unsafe ulong GetClipboardID()
		{
			return ImageLoadPanelApp_GetClipboard_ID(pApp);
		}

		public unsafe void SetDisableUpdateSprite(uint disable_frame_ct)
		{
			ImageLoadPanelApp_DisableUpdateSprite(pApp, disable_frame_ct);
		}

		public unsafe void PlayMotion([MarshalAs(UnmanagedType.U1)] bool b_play)
		{
			ImageLoadPanelApp_PlayMotion(pApp, b_play);
		}

		public unsafe void PauseMotion([MarshalAs(UnmanagedType.U1)] bool b_pause)
		{
			ImageLoadPanelApp_PauseMotion(pApp, b_pause);
		}

		public unsafe void LockEditUnderMotionPlay([MarshalAs(UnmanagedType.U1)] bool b_lock)
		{
			ImageLoadPanelApp_LockEditUnderMotionPlay(pApp, b_lock);
		}

		public unsafe void SetIKMode([MarshalAs(UnmanagedType.U1)] bool b_mode)
		{
			ImageLoadPanelApp_SetIKMode(pApp, b_mode);
		}

		public unsafe void SetCompColorMode([MarshalAs(UnmanagedType.U1)] bool b_comp_color_mode)
		{
			ImageLoadPanelApp_SetCompColorMode(pApp, b_comp_color_mode);
		}

		public unsafe void RequestSetCurrentFrame()
		{
			ImageLoadPanelApp_RequestSetCurrentFrame(pApp);
		}

		public unsafe int CheckAutoUpdateMotionFrame()
		{
			return ImageLoadPanelApp_CheckAutoUpdateMotionFrame(pApp);
		}

		public unsafe uint CheckAppRequestCursor()
		{
			return ImageLoadPanelApp_CheckAppRequestCursor(pApp);
		}

		public unsafe void ReverseProjectYAxis()
		{
			ImageLoadPanelApp_ReverseProjectYAxis(pApp);
		}

		public unsafe void ReverseProjectRotation()
		{
			ImageLoadPanelApp_ReverseProjectRotation(pApp);
		}

		public unsafe uint GetMainContextMenu_ItemCount()
		{
			return ImageLoadPanelApp_GetMainContextMenu_ItemCount(pApp);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsProjectChanged()
		{
			// Any nonzero native result counts as changed; only 0 maps to false.
			return ImageLoadPanelApp_IsProjectChanged(pApp) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsProjectOpened()
		{
			// Nonzero means opened; 0 maps to false.
			return ImageLoadPanelApp_IsProjectOpened(pApp) != 0;
		}

		public unsafe uint GetMaxTextureSize()
		{
			// Reads the field directly from the native object's texture editor member rather than
			// through a function call. The value reflects whatever that field holds at call time.
			return (uint)pApp->mSPP_TextureEditor.max_texture_size;
		}

		public unsafe void SetComboMotionPlay([MarshalAs(UnmanagedType.U1)] bool b_combo_play_mode)
		{
			ImageLoadPanelApp_SetComboMotionPlay(pApp, b_combo_play_mode);
		}

		public unsafe int ReloadAllImages()
		{
			return ImageLoadPanelApp_ReloadAllImages(pApp);
		}

		public unsafe void UVE_ZoomSetting(float view_zoom, float view_pos_x, float view_pos_y)
		{
			ImageLoadPanelApp_UVE_ZoomSetting(pApp, view_zoom, view_pos_x, view_pos_y);
		}

		/// <summary>
		/// Follows the same pattern as MainMouseMove: the move call runs only when b_move is true,
		/// and the button call always runs. Here the move call also receives b_left_down.
		/// </summary>
		public unsafe void UVEMouseMove([MarshalAs(UnmanagedType.U1)] bool b_move, uint mouse_x, uint mouse_y, uint drag_begin_x, uint drag_begin_y, [MarshalAs(UnmanagedType.U1)] bool b_now_drag, [MarshalAs(UnmanagedType.U1)] bool b_left_down, [MarshalAs(UnmanagedType.U1)] bool b_shift, [MarshalAs(UnmanagedType.U1)] bool b_ctrl)
		{
			if (b_move)
			{
				ImageLoadPanelApp_UVE_Mouse_Move(pApp, mouse_x, mouse_y, drag_begin_x, drag_begin_y, b_now_drag, b_left_down, b_shift, b_ctrl);
			}
			ImageLoadPanelApp_UVE_Mouse_Down(pApp, b_left_down, b_shift, b_ctrl);
		}

		public unsafe int KeyboardShortCut_ForUVE(int sc_type)
		{
			return ImageLoadPanelApp_UVE_KeyboardShortCut(pApp, sc_type);
		}

		public unsafe void UVE_SetTextValue(uint value_type, float f_value)
		{
			ImageLoadPanelApp_UVE_SetTextValue(pApp, value_type, f_value);
		}

		public unsafe uint UVE_SetTextValue_FD(uint value_type, int value)
		{
			// Returns the native uint result unchanged to the caller.
			return ImageLoadPanelApp_UVE_SetTextValue_FD(pApp, value_type, value);
		}

		public unsafe uint UVE_SetValue_SubMeshIPType(int value)
		{
			return ImageLoadPanelApp_UVE_SubMeshIPType(pApp, value);
		}

		public unsafe void UVE_ResetVertices()
		{
			ImageLoadPanelApp_UVE_ResetVertices(pApp);
		}

		public unsafe void UVE_ChangeMeshDivCount(uint div_count_x, uint div_count_y, uint insert_pos_x, uint insert_pos_y)
		{
			ImageLoadPanelApp_UVE_ChangeMeshDivCount(pApp, div_count_x, div_count_y, insert_pos_x, insert_pos_y);
		}

		public unsafe void ReplaceUVEImage()
		{
			ImageLoadPanelApp_UVE_ReplaceImage(pApp);
		}

		public unsafe void PartsTree_Scroll(float scroll_value)
		{
			ImageLoadPanelApp_PartsTree_Scroll(pApp, scroll_value);
		}

		/// <summary>
		/// Forwards position, drag origin and button state in a single native call, with no b_move
		/// gate as in the main view and UV editor.
		/// </summary>
		public unsafe void PartsTreeMouseMove(uint mouse_x, uint mouse_y, uint drag_begin_x, uint drag_begin_y, [MarshalAs(UnmanagedType.U1)] bool b_now_drag, [MarshalAs(UnmanagedType.U1)] bool b_left_down, [MarshalAs(UnmanagedType.U1)] bool b_shift, [MarshalAs(UnmanagedType.U1)] bool b_ctrl)
		{
			ImageLoadPanelApp_MouseDown_PartsTree(pApp, mouse_x, mouse_y, drag_begin_x, drag_begin_y, b_now_drag, b_left_down, b_shift, b_ctrl);
		}

		public unsafe void PartsTreeMouseClick(uint mouse_x, uint mouse_y, [MarshalAs(UnmanagedType.U1)] bool b_left_down, [MarshalAs(UnmanagedType.U1)] bool b_middle_down, [MarshalAs(UnmanagedType.U1)] bool b_shift, [MarshalAs(UnmanagedType.U1)] bool b_ctrl, [MarshalAs(UnmanagedType.U1)] bool b_left_double_click)
		{
			ImageLoadPanelApp_PartsTree_ClickDown(pApp, mouse_x, mouse_y, b_left_down, b_middle_down, b_shift, b_ctrl, b_left_double_click);
		}

		public unsafe void PT_ToolButton(uint button_type)
		{
			ImageLoadPanelApp_PT_ToolButton(pApp, button_type);
		}

		public unsafe void TimeTableMouseMove(uint mouse_x, uint mouse_y, uint drag_begin_x, uint drag_begin_y, [MarshalAs(UnmanagedType.U1)] bool b_now_drag, [MarshalAs(UnmanagedType.U1)] bool b_left_down, [MarshalAs(UnmanagedType.U1)] bool b_shift, [MarshalAs(UnmanagedType.U1)] bool b_ctrl)
		{
			ImageLoadPanelApp_MouseMove_TimeTable(pApp, mouse_x, mouse_y, drag_begin_x, drag_begin_y, b_now_drag, b_left_down, b_shift, b_ctrl);
		}

		/// <summary>
		/// Forwards left, right and middle button states together. Unlike PartsTreeMouseClick,
		/// there is no double-click flag.
		/// </summary>
		public unsafe void TimeTableMouseClick(uint mouse_x, uint mouse_y, [MarshalAs(UnmanagedType.U1)] bool b_left_down, [MarshalAs(UnmanagedType.U1)] bool b_right_down, [MarshalAs(UnmanagedType.U1)] bool b_middle_down, [MarshalAs(UnmanagedType.U1)] bool b_shift, [MarshalAs(UnmanagedType.U1)] bool b_ctrl)
		{
			ImageLoadPanelApp_TimeTable_ClickDown(pApp, mouse_x, mouse_y, b_left_down, b_right_down, b_middle_down, b_shift, b_ctrl);
		}

		public unsafe void TimeTableMouseOut()
		{
			ImageLoadPanelApp_TimeTable_MouseOut(pApp);
		}

		public unsafe void TimeTableMouseUp([MarshalAs(UnmanagedType.U1)] bool b_left_down, [MarshalAs(UnmanagedType.U1)] bool b_middle_down, [MarshalAs(UnmanagedType.U1)] bool b_shift, [MarshalAs(UnmanagedType.U1)] bool b_ctrl)
		{
			ImageLoadPanelApp_MouseUp_TimeTable(pApp, b_left_down, b_middle_down, b_shift, b_ctrl);
		}

		public unsafe void TimeTable_Scroll(float scroll_value, uint mouse_x, uint mouse_y, [MarshalAs(UnmanagedType.U1)] bool b_shift, [MarshalAs(UnmanagedType.U1)] bool b_ctrl)
		{
			ImageLoadPanelApp_TimeTable_Scroll(pApp, scroll_value, mouse_x, mouse_y, b_shift, b_ctrl);
		}

		public unsafe void TimeTable_GridStep(uint grid_step)
		{
			ImageLoadPanelApp_TimeTable_GridStep(pApp, grid_step);
		}

		public unsafe void TimeTable_SetVolume([MarshalAs(UnmanagedType.U1)] bool b_zoom_up)
		{
			ImageLoadPanelApp_TimeTable_SetVolume(pApp, b_zoom_up);
		}

		public unsafe void OutputLog()
		{
			ImageLoadPanelApp_OutputCurrentMotionInformation_Test(pApp);
		}

		/// <summary>
		/// Frees the native object whether disposing is true or false, since the garbage collector
		/// does not reclaim native memory.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ReleaseApp();
		}

		/// <summary>
		/// A second call does nothing further, because ReleaseApp has already nulled pApp.
		/// SuppressFinalize keeps the finalization queue from running Dispose again.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
