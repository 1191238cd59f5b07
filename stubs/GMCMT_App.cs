// Stand-in for the native GMCMT engine (GMCMT_Main.CGMCMT_App and its ImageLoadPanelApp_* functions): the real one is a GPU renderer and a whole editor, not rebuilt here. It keeps a project's counts, frame, playback and history, and writes each call to the console while verbose_log is on.
using System;
using System.Runtime.InteropServices;
using GMCMT_Main;

internal struct HWND__
{
	private int unused;
}

namespace GMCMT_Main
{
	internal struct CSPP_TextureEditor
	{
		public int max_texture_size;
	}

	[StructLayout(LayoutKind.Sequential, Size = 284)]
	internal struct CGMCMT_App
	{
		public CSPP_TextureEditor mSPP_TextureEditor;

		public int mVerboseLog;

		public int mProjectOpened;

		public int mProjectChanged;

		public int mPartsCount;

		public int mMotionCount;

		public uint mMotionFrame;

		public int mPlayMotion;

		public int mPauseMotion;

		public int mHistoryType;

		public ulong mHistoryCurrentID;
	}
}

namespace GMCMTI
{
	public partial class CGMCMT_Interface
	{
		private static unsafe void* @new(uint size)
		{
			return (void*)Marshal.AllocHGlobal((int)size);
		}

		private static unsafe void delete(void* ptr)
		{
			Marshal.FreeHGlobal((IntPtr)ptr);
		}

		private static unsafe CGMCMT_App* CGMCMT_App_Construct(CGMCMT_App* app)
		{
			*app = default(CGMCMT_App);
			return app;
		}

		private static unsafe void CGMCMT_App_Destruct(CGMCMT_App* app)
		{
			*app = default(CGMCMT_App);
		}

		private static unsafe int test_GetVersionNumber(CGMCMT_App* app)
		{
			return 1;
		}

		private static unsafe void Log(CGMCMT_App* app, string name, params object[] args)
		{
			if (app->mVerboseLog != 0)
			{
				Console.WriteLine(name + string.Concat(Array.ConvertAll(args, arg => " " + arg)));
			}
		}

		private static unsafe void RecordEdit(CGMCMT_App* app, int history_type)
		{
			app->mProjectChanged = 1;
			app->mHistoryCurrentID++;
			app->mHistoryType = history_type;
		}

		private static unsafe int CloseProject(CGMCMT_App* app)
		{
			app->mProjectOpened = 0;
			app->mProjectChanged = 0;
			app->mPartsCount = 0;
			app->mMotionCount = 0;
			app->mMotionFrame = 0;
			app->mPlayMotion = 0;
			return 0;
		}

		private static unsafe int ImageLoadPanelApp_Initialize(CGMCMT_App* app, HWND__* h_main_window, HWND__* h_sprite_palette, HWND__* h_uv_editor, HWND__* h_time_table, HWND__* h_parts_tree, uint main_left, uint main_top, uint main_width, uint main_height, uint spp_left, uint spp_top, uint spp_width, uint spp_height, uint uve_left, uint uve_top, uint uve_width, uint uve_height, uint tt_left, uint tt_top, uint tt_width, uint tt_height, uint pt_left, uint pt_top, uint pt_width, uint pt_height, uint sp_texture_size, bool b_y_reverse, bool b_rot_reverse, uint collision_rect_view, bool verbose_log, float f_tt_slider_ratio)
		{
			app->mVerboseLog = verbose_log ? 1 : 0;
			Log(app, nameof(ImageLoadPanelApp_Initialize), (IntPtr)h_main_window, (IntPtr)h_sprite_palette, (IntPtr)h_uv_editor, (IntPtr)h_time_table, (IntPtr)h_parts_tree, main_left, main_top, main_width, main_height, spp_left, spp_top, spp_width, spp_height, uve_left, uve_top, uve_width, uve_height, tt_left, tt_top, tt_width, tt_height, pt_left, pt_top, pt_width, pt_height, sp_texture_size, b_y_reverse, b_rot_reverse, collision_rect_view, verbose_log, f_tt_slider_ratio);
			app->mSPP_TextureEditor.max_texture_size = (int)sp_texture_size;
			CloseProject(app);
			app->mProjectOpened = 1;
			app->mMotionCount = 1;
			return 0;
		}

		private static unsafe int ImageLoadPanelApp_uninitialize(CGMCMT_App* app)
		{
			Log(app, nameof(ImageLoadPanelApp_uninitialize));
			return CloseProject(app);
		}

		private static unsafe void ImageLoadPanelApp_OutputCurrentMotionInformation_Test(CGMCMT_App* app)
		{
			Console.WriteLine("motion count " + app->mMotionCount + ", frame " + app->mMotionFrame + ", playing " + (app->mPlayMotion != 0));
		}

		private static unsafe int ImageLoadPanelApp_GetCurrentParts_Count(CGMCMT_App* app)
		{
			return app->mPartsCount;
		}

		private static unsafe int ImageLoadPanelApp_GetCurrentMotion_Count(CGMCMT_App* app)
		{
			return app->mMotionCount;
		}

		private static unsafe uint ImageLoadPanelApp_GetMotionFrame(CGMCMT_App* app)
		{
			return app->mMotionFrame;
		}

		private static unsafe int ImageLoadPanelApp_IsProjectOpened(CGMCMT_App* app)
		{
			return app->mProjectOpened;
		}

		private static unsafe int ImageLoadPanelApp_IsProjectChanged(CGMCMT_App* app)
		{
			return app->mProjectChanged;
		}

		private static unsafe int ImageLoadPanelApp_CheckAutoUpdateMotionFrame(CGMCMT_App* app)
		{
			return (app->mPlayMotion != 0 && app->mPauseMotion == 0) ? 1 : 0;
		}

		private static unsafe int ImageLoadPanelApp_GetCurrentHistoryType(CGMCMT_App* app)
		{
			return app->mHistoryType;
		}

		private static unsafe ulong ImageLoadPanelApp_GetHistory_CurrentID(CGMCMT_App* app)
		{
			return app->mHistoryCurrentID;
		}

		private static unsafe ulong ImageLoadPanelApp_GetHistory_NextID(CGMCMT_App* app)
		{
			return app->mHistoryCurrentID + 1;
		}

		private static unsafe ulong ImageLoadPanelApp_GetClipboard_ID(CGMCMT_App* app)
		{
			return 0;
		}

		private static unsafe uint ImageLoadPanelApp_GetCurrentGMSPMeshedImage_Count(CGMCMT_App* app)
		{
			return 0;
		}

		private static unsafe int ImageLoadPanelApp_IsSaveProjectFailed(CGMCMT_App* app)
		{
			return 0;
		}

		private static unsafe uint ImageLoadPanelApp_GetMainContextMenu_ItemCount(CGMCMT_App* app)
		{
			return 0;
		}

		private static unsafe uint ImageLoadPanelApp_CheckAppRequestCursor(CGMCMT_App* app)
		{
			return 0;
		}

		private static unsafe void ImageLoadPanelApp_ResizeWindows(CGMCMT_App* app, uint m_w, uint m_h, uint m_l, uint m_t, uint s_w, uint s_h, uint s_l, uint s_t, uint u_w, uint u_h, uint u_l, uint u_t, uint tt_w, uint tt_h, uint tt_l, uint tt_t, uint pt_w, uint pt_h, uint pt_l, uint pt_t)
		{
			Log(app, nameof(ImageLoadPanelApp_ResizeWindows), m_w, m_h, m_l, m_t, s_w, s_h, s_l, s_t, u_w, u_h, u_l, u_t, tt_w, tt_h, tt_l, tt_t, pt_w, pt_h, pt_l, pt_t);
		}

		private static unsafe void ImageLoadPanelApp_BGSetting(CGMCMT_App* app, uint bg_color, uint mot_bg_color, uint mot_play_bg_color, uint combo_mot_play_bg_color, uint grid_color, uint sub_grid_color, uint pt_base_color, uint pt_glyph_color, uint tt_bg_color, bool b_enable_grid, bool b_enable_sub_grid, uint grid_step, uint sub_grid_step)
		{
			Log(app, nameof(ImageLoadPanelApp_BGSetting), bg_color, mot_bg_color, mot_play_bg_color, combo_mot_play_bg_color, grid_color, sub_grid_color, pt_base_color, pt_glyph_color, tt_bg_color, b_enable_grid, b_enable_sub_grid, grid_step, sub_grid_step);
		}

		private static unsafe void ImageLoadPanelApp_UpdateEditLock(CGMCMT_App* app, bool b_lock_bone, bool b_lock_image, bool b_lock_colllision, bool b_h_mirror, bool b_v_mirror, uint axis_move_mode, bool b_sc_move_mode_is_parent)
		{
			Log(app, nameof(ImageLoadPanelApp_UpdateEditLock), b_lock_bone, b_lock_image, b_lock_colllision, b_h_mirror, b_v_mirror, axis_move_mode, b_sc_move_mode_is_parent);
		}

		private static unsafe void ImageLoadPanelApp_ZoomSetting(CGMCMT_App* app, float view_zoom, float view_pos_x, float view_pos_y, bool b_grid_view_on, bool b_bone_link_view)
		{
			Log(app, nameof(ImageLoadPanelApp_ZoomSetting), view_zoom, view_pos_x, view_pos_y, b_grid_view_on, b_bone_link_view);
		}

		private static unsafe void ImageLoadPanelApp_MouseMove(CGMCMT_App* app, uint mouse_x, uint mouse_y, uint drag_begin_x, uint drag_begin_y, bool b_now_drag, bool b_shift, bool b_ctrl)
		{
			Log(app, nameof(ImageLoadPanelApp_MouseMove), mouse_x, mouse_y, drag_begin_x, drag_begin_y, b_now_drag, b_shift, b_ctrl);
		}

		private static unsafe void ImageLoadPanelApp_MouseDown(CGMCMT_App* app, bool b_left_down, bool b_shift, bool b_ctrl)
		{
			Log(app, nameof(ImageLoadPanelApp_MouseDown), b_left_down, b_shift, b_ctrl);
		}

		private static unsafe int ImageLoadPanelApp_UpdateScreens(CGMCMT_App* app)
		{
			Log(app, nameof(ImageLoadPanelApp_UpdateScreens));
			return 0;
		}

		private static unsafe void ImageLoadPanelApp_SPP_SpriteAnimSetting(CGMCMT_App* app, bool b_animation, uint frame_count, uint x_step, uint y_step, bool b_sat, bool b_aa, bool b_rev_h, bool b_rev_v, float f_frame_time, int b_matrix_animation, uint animation_matrix_row)
		{
			Log(app, nameof(ImageLoadPanelApp_SPP_SpriteAnimSetting), b_animation, frame_count, x_step, y_step, b_sat, b_aa, b_rev_h, b_rev_v, f_frame_time, b_matrix_animation, animation_matrix_row);
		}

		private static unsafe int ImageLoadPanelApp_CleanupProject(CGMCMT_App* app)
		{
			Log(app, nameof(ImageLoadPanelApp_CleanupProject));
			return CloseProject(app);
		}

		private static unsafe void ImageLoadPanelApp_SetAutoSaveState(CGMCMT_App* app, bool b_on, uint step, uint keep_count)
		{
			Log(app, nameof(ImageLoadPanelApp_SetAutoSaveState), b_on, step, keep_count);
		}

		private static unsafe void ImageLoadPanelApp_SetBoneView(CGMCMT_App* app, int b_on)
		{
			Log(app, nameof(ImageLoadPanelApp_SetBoneView), b_on);
		}

		private static unsafe void ImageLoadPanelApp_UpdateYReverse(CGMCMT_App* app, bool b_y_reverse, bool b_rot_reverse)
		{
			Log(app, nameof(ImageLoadPanelApp_UpdateYReverse), b_y_reverse, b_rot_reverse);
		}

		private static unsafe void ImageLoadPanelApp_SetCollisionRectView(CGMCMT_App* app, uint col_rect_view)
		{
			Log(app, nameof(ImageLoadPanelApp_SetCollisionRectView), col_rect_view);
		}

		private static unsafe void ImageLoadPanelApp_SetAllCollisionView(CGMCMT_App* app, bool all_col_view)
		{
			Log(app, nameof(ImageLoadPanelApp_SetAllCollisionView), all_col_view);
		}

		private static unsafe void ImageLoadPanelApp_SetBoneForcusColor(CGMCMT_App* app, uint bone_forcus_color)
		{
			Log(app, nameof(ImageLoadPanelApp_SetBoneForcusColor), bone_forcus_color);
		}

		private static unsafe void ImageLoadPanelApp_SelectMotionFrame(CGMCMT_App* app, int frame)
		{
			Log(app, nameof(ImageLoadPanelApp_SelectMotionFrame), frame);
			app->mMotionFrame = (uint)frame;
		}

		private static unsafe int ImageLoadPanelApp_RemoveCurrentMotion(CGMCMT_App* app)
		{
			Log(app, nameof(ImageLoadPanelApp_RemoveCurrentMotion));
			if (app->mMotionCount == 0)
			{
				return 0;
			}
			app->mMotionCount--;
			RecordEdit(app, 1);
			return 1;
		}

		private static unsafe int ImageLoadPanelApp_KeyboardShortCut(CGMCMT_App* app, int sc_type)
		{
			Log(app, nameof(ImageLoadPanelApp_KeyboardShortCut), sc_type);
			return 0;
		}

		private static unsafe int ImageLoadPanelApp_SetMotionParams(CGMCMT_App* app, int b_bone_ip, int b_image_ip, int b_loop, float fps, int b_col_enable, int b_disable_last_frame, int b_enable_ik)
		{
			Log(app, nameof(ImageLoadPanelApp_SetMotionParams), b_bone_ip, b_image_ip, b_loop, fps, b_col_enable, b_disable_last_frame, b_enable_ik);
			RecordEdit(app, 2);
			return 0;
		}

		private static unsafe int ImageLoadPanelApp_SetMotionFrameCount(CGMCMT_App* app, uint frame_count, uint add_type)
		{
			Log(app, nameof(ImageLoadPanelApp_SetMotionFrameCount), frame_count, add_type);
			RecordEdit(app, 3);
			return 0;
		}

		private static unsafe void ImageLoadPanelApp_RemoveSelectItem(CGMCMT_App* app, int b_remove_children)
		{
			Log(app, nameof(ImageLoadPanelApp_RemoveSelectItem), b_remove_children);
			if (app->mPartsCount > 0)
			{
				app->mPartsCount--;
			}
			RecordEdit(app, 4);
		}

		private static unsafe void ImageLoadPanelApp_ApplyImage(CGMCMT_App* app)
		{
			Log(app, nameof(ImageLoadPanelApp_ApplyImage));
			app->mPartsCount++;
			RecordEdit(app, 5);
		}

		private static unsafe void ImageLoadPanelApp_AddCollision(CGMCMT_App* app, int b_sphere)
		{
			Log(app, nameof(ImageLoadPanelApp_AddCollision), b_sphere);
			RecordEdit(app, 6);
		}

		private static unsafe void ImageLoadPanelApp_SetPartsSelectionLock(CGMCMT_App* app, bool b_lock)
		{
			Log(app, nameof(ImageLoadPanelApp_SetPartsSelectionLock), b_lock);
		}

		private static unsafe void ImageLoadPanelApp_SetSaveHexFlag(CGMCMT_App* app, bool b_hex)
		{
			Log(app, nameof(ImageLoadPanelApp_SetSaveHexFlag), b_hex);
		}

		private static unsafe void ImageLoadPanelApp_FixPartsPriority(CGMCMT_App* app)
		{
			Log(app, nameof(ImageLoadPanelApp_FixPartsPriority));
			RecordEdit(app, 7);
		}

		private static unsafe void ImageLoadPanelApp_SetItemImageVisible(CGMCMT_App* app, uint item_image_visible)
		{
			Log(app, nameof(ImageLoadPanelApp_SetItemImageVisible), item_image_visible);
		}

		private static unsafe void ImageLoadPanelApp_DisableUpdateSprite(CGMCMT_App* app, uint disable_frame_ct)
		{
			Log(app, nameof(ImageLoadPanelApp_DisableUpdateSprite), disable_frame_ct);
		}

		private static unsafe void ImageLoadPanelApp_PlayMotion(CGMCMT_App* app, bool b_play)
		{
			Log(app, nameof(ImageLoadPanelApp_PlayMotion), b_play);
			app->mPlayMotion = b_play ? 1 : 0;
		}

		private static unsafe void ImageLoadPanelApp_PauseMotion(CGMCMT_App* app, bool b_pause)
		{
			Log(app, nameof(ImageLoadPanelApp_PauseMotion), b_pause);
			app->mPauseMotion = b_pause ? 1 : 0;
		}

		private static unsafe void ImageLoadPanelApp_LockEditUnderMotionPlay(CGMCMT_App* app, bool b_lock)
		{
			Log(app, nameof(ImageLoadPanelApp_LockEditUnderMotionPlay), b_lock);
		}

		private static unsafe void ImageLoadPanelApp_SetIKMode(CGMCMT_App* app, bool b_mode)
		{
			Log(app, nameof(ImageLoadPanelApp_SetIKMode), b_mode);
		}

		private static unsafe void ImageLoadPanelApp_SetCompColorMode(CGMCMT_App* app, bool b_comp_color_mode)
		{
			Log(app, nameof(ImageLoadPanelApp_SetCompColorMode), b_comp_color_mode);
		}

		private static unsafe void ImageLoadPanelApp_RequestSetCurrentFrame(CGMCMT_App* app)
		{
			Log(app, nameof(ImageLoadPanelApp_RequestSetCurrentFrame));
		}

		private static unsafe void ImageLoadPanelApp_ReverseProjectYAxis(CGMCMT_App* app)
		{
			Log(app, nameof(ImageLoadPanelApp_ReverseProjectYAxis));
			RecordEdit(app, 8);
		}

		private static unsafe void ImageLoadPanelApp_ReverseProjectRotation(CGMCMT_App* app)
		{
			Log(app, nameof(ImageLoadPanelApp_ReverseProjectRotation));
			RecordEdit(app, 9);
		}

		private static unsafe void ImageLoadPanelApp_SetComboMotionPlay(CGMCMT_App* app, bool b_combo_play_mode)
		{
			Log(app, nameof(ImageLoadPanelApp_SetComboMotionPlay), b_combo_play_mode);
		}

		private static unsafe int ImageLoadPanelApp_ReloadAllImages(CGMCMT_App* app)
		{
			Log(app, nameof(ImageLoadPanelApp_ReloadAllImages));
			return 0;
		}

		private static unsafe void ImageLoadPanelApp_UVE_ZoomSetting(CGMCMT_App* app, float view_zoom, float view_pos_x, float view_pos_y)
		{
			Log(app, nameof(ImageLoadPanelApp_UVE_ZoomSetting), view_zoom, view_pos_x, view_pos_y);
		}

		private static unsafe void ImageLoadPanelApp_UVE_Mouse_Move(CGMCMT_App* app, uint mouse_x, uint mouse_y, uint drag_begin_x, uint drag_begin_y, bool b_now_drag, bool b_left_down, bool b_shift, bool b_ctrl)
		{
			Log(app, nameof(ImageLoadPanelApp_UVE_Mouse_Move), mouse_x, mouse_y, drag_begin_x, drag_begin_y, b_now_drag, b_left_down, b_shift, b_ctrl);
		}

		private static unsafe void ImageLoadPanelApp_UVE_Mouse_Down(CGMCMT_App* app, bool b_left_down, bool b_shift, bool b_ctrl)
		{
			Log(app, nameof(ImageLoadPanelApp_UVE_Mouse_Down), b_left_down, b_shift, b_ctrl);
		}

		private static unsafe int ImageLoadPanelApp_UVE_KeyboardShortCut(CGMCMT_App* app, int sc_type)
		{
			Log(app, nameof(ImageLoadPanelApp_UVE_KeyboardShortCut), sc_type);
			return 0;
		}

		private static unsafe void ImageLoadPanelApp_UVE_SetTextValue(CGMCMT_App* app, uint value_type, float f_value)
		{
			Log(app, nameof(ImageLoadPanelApp_UVE_SetTextValue), value_type, f_value);
			RecordEdit(app, 10);
		}

		private static unsafe uint ImageLoadPanelApp_UVE_SetTextValue_FD(CGMCMT_App* app, uint value_type, int value)
		{
			Log(app, nameof(ImageLoadPanelApp_UVE_SetTextValue_FD), value_type, value);
			RecordEdit(app, 11);
			return 0;
		}

		private static unsafe uint ImageLoadPanelApp_UVE_SubMeshIPType(CGMCMT_App* app, int value)
		{
			Log(app, nameof(ImageLoadPanelApp_UVE_SubMeshIPType), value);
			RecordEdit(app, 12);
			return 0;
		}

		private static unsafe void ImageLoadPanelApp_UVE_ResetVertices(CGMCMT_App* app)
		{
			Log(app, nameof(ImageLoadPanelApp_UVE_ResetVertices));
			RecordEdit(app, 13);
		}

		private static unsafe void ImageLoadPanelApp_UVE_ChangeMeshDivCount(CGMCMT_App* app, uint div_count_x, uint div_count_y, uint insert_pos_x, uint insert_pos_y)
		{
			Log(app, nameof(ImageLoadPanelApp_UVE_ChangeMeshDivCount), div_count_x, div_count_y, insert_pos_x, insert_pos_y);
			RecordEdit(app, 14);
		}

		private static unsafe void ImageLoadPanelApp_UVE_ReplaceImage(CGMCMT_App* app)
		{
			Log(app, nameof(ImageLoadPanelApp_UVE_ReplaceImage));
			RecordEdit(app, 15);
		}

		private static unsafe void ImageLoadPanelApp_PartsTree_Scroll(CGMCMT_App* app, float scroll_value)
		{
			Log(app, nameof(ImageLoadPanelApp_PartsTree_Scroll), scroll_value);
		}

		private static unsafe void ImageLoadPanelApp_MouseDown_PartsTree(CGMCMT_App* app, uint mouse_x, uint mouse_y, uint drag_begin_x, uint drag_begin_y, bool b_now_drag, bool b_left_down, bool b_shift, bool b_ctrl)
		{
			Log(app, nameof(ImageLoadPanelApp_MouseDown_PartsTree), mouse_x, mouse_y, drag_begin_x, drag_begin_y, b_now_drag, b_left_down, b_shift, b_ctrl);
		}

		private static unsafe void ImageLoadPanelApp_PartsTree_ClickDown(CGMCMT_App* app, uint mouse_x, uint mouse_y, bool b_left_down, bool b_middle_down, bool b_shift, bool b_ctrl, bool b_left_double_click)
		{
			Log(app, nameof(ImageLoadPanelApp_PartsTree_ClickDown), mouse_x, mouse_y, b_left_down, b_middle_down, b_shift, b_ctrl, b_left_double_click);
		}

		private static unsafe void ImageLoadPanelApp_PT_ToolButton(CGMCMT_App* app, uint button_type)
		{
			Log(app, nameof(ImageLoadPanelApp_PT_ToolButton), button_type);
		}

		private static unsafe void ImageLoadPanelApp_MouseMove_TimeTable(CGMCMT_App* app, uint mouse_x, uint mouse_y, uint drag_begin_x, uint drag_begin_y, bool b_now_drag, bool b_left_down, bool b_shift, bool b_ctrl)
		{
			Log(app, nameof(ImageLoadPanelApp_MouseMove_TimeTable), mouse_x, mouse_y, drag_begin_x, drag_begin_y, b_now_drag, b_left_down, b_shift, b_ctrl);
		}

		private static unsafe void ImageLoadPanelApp_TimeTable_ClickDown(CGMCMT_App* app, uint mouse_x, uint mouse_y, bool b_left_down, bool b_right_down, bool b_middle_down, bool b_shift, bool b_ctrl)
		{
			Log(app, nameof(ImageLoadPanelApp_TimeTable_ClickDown), mouse_x, mouse_y, b_left_down, b_right_down, b_middle_down, b_shift, b_ctrl);
		}

		private static unsafe void ImageLoadPanelApp_TimeTable_MouseOut(CGMCMT_App* app)
		{
			Log(app, nameof(ImageLoadPanelApp_TimeTable_MouseOut));
		}

		private static unsafe void ImageLoadPanelApp_MouseUp_TimeTable(CGMCMT_App* app, bool b_left_down, bool b_middle_down, bool b_shift, bool b_ctrl)
		{
			Log(app, nameof(ImageLoadPanelApp_MouseUp_TimeTable), b_left_down, b_middle_down, b_shift, b_ctrl);
		}

		private static unsafe void ImageLoadPanelApp_TimeTable_Scroll(CGMCMT_App* app, float scroll_value, uint mouse_x, uint mouse_y, bool b_shift, bool b_ctrl)
		{
			Log(app, nameof(ImageLoadPanelApp_TimeTable_Scroll), scroll_value, mouse_x, mouse_y, b_shift, b_ctrl);
		}

		private static unsafe void ImageLoadPanelApp_TimeTable_GridStep(CGMCMT_App* app, uint grid_step)
		{
			Log(app, nameof(ImageLoadPanelApp_TimeTable_GridStep), grid_step);
		}

		private static unsafe void ImageLoadPanelApp_TimeTable_SetVolume(CGMCMT_App* app, bool b_zoom_up)
		{
			Log(app, nameof(ImageLoadPanelApp_TimeTable_SetVolume), b_zoom_up);
		}
	}
}
