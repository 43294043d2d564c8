/*
 * Looks up a wrapper class by type name and calls that class's static Register method with the L
 * pointer, at most once per name. Bind is the single entry point. It drops null names, checks the
 * shared wrapList record, stores the name, appends the Wrap suffix and then dispatches through a
 * string switch in which each case calls one Register and stops. Because the name is stored before
 * dispatch, the record keeps every distinct non-null name ever passed, whether or not a case
 * matched. Bind returns nothing, so callers learn nothing about the outcome.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no per-instance state. Everything lives in static fields, so the record of handled names
/// is shared by every caller and every L pointer in the process for as long as the class stays
/// loaded.
/// </summary>
public static class LuaBinder
{

    static Dictionary<String, int> triggerTypeMap = null;

    /// <summary>
    /// Record of the names Bind has already taken, stored as passed in and without the Wrap suffix:
    /// Bind(L, "Camera") stores "Camera", not "CameraWrap". It grows by one entry per distinct
    /// non-null name, including names that no case matches, and Bind never removes entries.
    /// Contains scans the list from the start, so each call costs time in proportion to the entries
    /// already stored. Because the list is public, other code can read or change it, and Bind acts
    /// on whatever the list holds at call time.
    /// </summary>
    public static List<string> wrapList = new List<string>();
    /// <summary>
    /// Registers the wrapper for one type name. The name must be given without the Wrap suffix, and
    /// after the suffix is added it must match a case label exactly, because a C# string switch
    /// compares ordinally and case-sensitively. "Camera" reaches CameraWrap, while "camera" or
    /// "CameraWrap" (which becomes "CameraWrapWrap") reaches the default branch. Calling Bind(L)
    /// with no name takes the default null and does nothing.
    /// </summary>
    public static void Bind(IntPtr L, string type = null)
    {
        // Guards against both a missing name and a repeat. The record is keyed by name only, not
        // by the L pointer. Once "Vector3" has been bound for one pointer, Bind with a different
        // pointer and "Vector3" returns here without calling Vector3Wrap.Register again.
        if (type == null || wrapList.Contains(type))
        {
            // The early return leaves wrapList unchanged, so a null name is never stored and a
            // repeated name never adds a duplicate entry.
            return;
        }

        // The name is stored before the switch runs, and this order shapes later calls. A name
        // that matches no case is still stored, so asking for it again returns early. If the
        // chosen Register call throws, the name is already stored, so a second Bind with that name
        // returns early instead of calling Register again. An empty string is not null, so it is
        // stored here too, becomes "Wrap" below and matches nothing.
        wrapList.Add(type);

        // Builds the case label from the stored name; for example, "DG_Tweening_Sequence" becomes
        // "DG_Tweening_SequenceWrap". Only the local parameter changes, and the entry already in
        // wrapList keeps the bare name.
        type = type + "Wrap";
        // Each case calls the static Register of the class whose name equals its label and then
        // breaks. One call to Bind therefore reaches at most one Register, and no case falls
        // through into its neighbours. The order of the cases does not affect which one runs,
        // because every label is distinct and is matched in full. A new wrapper is added as one
        // more case whose label is the class name.
        switch (type)
        {
            // Worked trace: Bind(L, "AnimationBlendMode") passes the null and wrapList checks,
            // stores "AnimationBlendMode", builds "AnimationBlendModeWrap", lands here and calls
            // AnimationBlendModeWrap.Register(L) once. A later Bind with the same name stops at
            // the wrapList check.
            case "AnimationBlendModeWrap":
                AnimationBlendModeWrap.Register(L);
                break;
            case "AnimationClipWrap":
                AnimationClipWrap.Register(L);
                break;
            case "AnimationStateWrap":
                AnimationStateWrap.Register(L);
                break;
            case "AnimationWrap":
                AnimationWrap.Register(L);
                break;
            case "AnimatorWrap":
                AnimatorWrap.Register(L);
                break;
            case "AppConstWrap":
                AppConstWrap.Register(L);
                break;
            case "ApplicationWrap":
                ApplicationWrap.Register(L);
                break;
            case "AssetBundleWrap":
                AssetBundleWrap.Register(L);
                break;
            case "AsyncOperationWrap":
                AsyncOperationWrap.Register(L);
                break;
            case "AudioClipWrap":
                AudioClipWrap.Register(L);
                break;
            case "AudioSourceWrap":
                AudioSourceWrap.Register(L);
                break;
            case "BaseFingerWrap":
                BaseFingerWrap.Register(L);
                break;
            case "BattleGameEventsWrap":
                BattleGameEventsWrap.Register(L);
                break;
            case "BehaviourWrap":
                BehaviourWrap.Register(L);
                break;
            case "BlendWeightsWrap":
                BlendWeightsWrap.Register(L);
                break;
            case "BoxColliderWrap":
                BoxColliderWrap.Register(L);
                break;
            // Labels that contain underscores need the same underscores in the incoming name, so
            // only Bind(L, "BugReport_BugReport") reaches this case. The switch does not split or
            // translate names. A dotted form such as "BugReport.BugReport" falls through to the
            // default branch and is still stored in wrapList.
            case "BugReport_BugReportWrap":
                BugReport_BugReportWrap.Register(L);
                break;
            case "CameraClearFlagsWrap":
                CameraClearFlagsWrap.Register(L);
                break;
            case "CameraWrap":
                CameraWrap.Register(L);
                break;
            case "CanvasGroupWrap":
                CanvasGroupWrap.Register(L);
                break;
            case "CanvasWrap":
                CanvasWrap.Register(L);
                break;
            case "CharacterControllerWrap":
                CharacterControllerWrap.Register(L);
                break;
            case "ClickEventTriggerWrap":
                ClickEventTriggerWrap.Register(L);
                break;
            case "ColliderWrap":
                ColliderWrap.Register(L);
                break;
            case "ComponentWrap":
                ComponentWrap.Register(L);
                break;
            case "DayOfWeekWrap":
                DayOfWeekWrap.Register(L);
                break;
            case "DebuggerWrap":
                DebuggerWrap.Register(L);
                break;
            case "DelegateWrap":
                DelegateWrap.Register(L);
                break;
            // Case-sensitive matching matters where labels differ only in letter case.
            // "DG_Tweening_DoTweenCustomExtension" and "DG_Tweening_DOTween" reach different
            // cases, and "DG_Tweening_DoTween" reaches neither. Each DG_Tweening name is recorded
            // separately, so binding one of them does not mark the others as done.
            case "DG_Tweening_DoTweenCustomExtensionWrap":
                DG_Tweening_DoTweenCustomExtensionWrap.Register(L);
                break;
            case "DG_Tweening_DOTweenWrap":
                DG_Tweening_DOTweenWrap.Register(L);
                break;
            case "DG_Tweening_SequenceWrap":
                DG_Tweening_SequenceWrap.Register(L);
                break;
            case "DG_Tweening_ShortcutExtensionsWrap":
                DG_Tweening_ShortcutExtensionsWrap.Register(L);
                break;
            case "DG_Tweening_TweenerWrap":
                DG_Tweening_TweenerWrap.Register(L);
                break;
            case "DG_Tweening_TweenSettingsExtensionsWrap":
                DG_Tweening_TweenSettingsExtensionsWrap.Register(L);
                break;
            case "EasyTouchWrap":
                EasyTouchWrap.Register(L);
                break;
            case "EasyTouch_SwipeDirectionWrap":
                EasyTouch_SwipeDirectionWrap.Register(L);
                break;
            case "EnumWrap":
                EnumWrap.Register(L);
                break;
            case "EUILayerWrap":
                EUILayerWrap.Register(L);
                break;
            case "EventManager_ListenerEntryWrap":
                EventManager_ListenerEntryWrap.Register(L);
                break;
            case "GameBase_Util_ZipUtilWrap":
                GameBase_Util_ZipUtilWrap.Register(L);
                break;
            case "GameObjectWrap":
                GameObjectWrap.Register(L);
                break;
            case "GestureWrap":
                GestureWrap.Register(L);
                break;
            case "IEnumeratorWrap":
                IEnumeratorWrap.Register(L);
                break;
            case "InputWrap":
                InputWrap.Register(L);
                break;
            case "KeyCodeWrap":
                KeyCodeWrap.Register(L);
                break;
            case "LightTypeWrap":
                LightTypeWrap.Register(L);
                break;
            case "LightWrap":
                LightWrap.Register(L);
                break;
            case "MaterialWrap":
                MaterialWrap.Register(L);
                break;
            case "MeshColliderWrap":
                MeshColliderWrap.Register(L);
                break;
            case "MeshRendererWrap":
                MeshRendererWrap.Register(L);
                break;
            case "MonoBehaviourWrap":
                MonoBehaviourWrap.Register(L);
                break;
            // ObjectWrap here and System_ObjectWrap further down are separate labels, reached by
            // the separate names "Object" and "System_Object". Each name is stored and checked on
            // its own, so binding one still leaves the other to be bound.
            case "ObjectWrap":
                ObjectWrap.Register(L);
                break;
            case "ParticleSystemWrap":
                ParticleSystemWrap.Register(L);
                break;
            case "PhysicsWrap":
                PhysicsWrap.Register(L);
                break;
            case "PlayerPrefsWrap":
                PlayerPrefsWrap.Register(L);
                break;
            case "PlayMakerFSMWrap":
                PlayMakerFSMWrap.Register(L);
                break;
            case "PlayModeWrap":
                PlayModeWrap.Register(L);
                break;
            case "PopWinHandleBackTypeWrap":
                PopWinHandleBackTypeWrap.Register(L);
                break;
            case "PopWinShowTypeWrap":
                PopWinShowTypeWrap.Register(L);
                break;
            case "PopWinVOWrap":
                PopWinVOWrap.Register(L);
                break;
            case "Protocol_S2C_STRUCT_REWARDWrap":
                Protocol_S2C_STRUCT_REWARDWrap.Register(L);
                break;
            case "QuaternionWrap":
                QuaternionWrap.Register(L);
                break;
            case "QueueModeWrap":
                QueueModeWrap.Register(L);
                break;
            case "RectTransformUtilityWrap":
                RectTransformUtilityWrap.Register(L);
                break;
            case "RectTransformWrap":
                RectTransformWrap.Register(L);
                break;
            case "RectWrap":
                RectWrap.Register(L);
                break;
            case "RendererWrap":
                RendererWrap.Register(L);
                break;
            case "RenderSettingsWrap":
                RenderSettingsWrap.Register(L);
                break;
            case "RenderTextureWrap":
                RenderTextureWrap.Register(L);
                break;
            case "ScreenWrap":
                ScreenWrap.Register(L);
                break;
            case "SkinnedMeshRendererWrap":
                SkinnedMeshRendererWrap.Register(L);
                break;
            case "SleepTimeoutWrap":
                SleepTimeoutWrap.Register(L);
                break;
            case "SpaceWrap":
                SpaceWrap.Register(L);
                break;
            case "SphereColliderWrap":
                SphereColliderWrap.Register(L);
                break;
            case "SpriteWrap":
                SpriteWrap.Register(L);
                break;
            // This is the only label in the switch that starts with a lowercase letter, so the
            // name passed must be the lowercase "string". "String" builds "StringWrap", which no
            // case matches, and that name is then stored without anything being registered.
            case "stringWrap":
                stringWrap.Register(L);
                break;
            case "System_ObjectWrap":
                System_ObjectWrap.Register(L);
                break;
            case "TextureWrap":
                TextureWrap.Register(L);
                break;
            case "TimeSpanWrap":
                TimeSpanWrap.Register(L);
                break;
            case "TimeWrap":
                TimeWrap.Register(L);
                break;
            // The TMPro labels follow the same rule: the incoming name is "TMPro_" followed by the
            // rest, for example "TMPro_TMP_Text" for TMPro_TMP_TextWrap. Names that share a prefix
            // are still matched in full. "TMPro_TMP_InputField" reaches only
            // TMPro_TMP_InputFieldWrap and never the OnChangeEvent case below it.
            case "TMPro_InlineGraphicManagerWrap":
                TMPro_InlineGraphicManagerWrap.Register(L);
                break;
            case "TMPro_InlineGraphicWrap":
                TMPro_InlineGraphicWrap.Register(L);
                break;
            case "TMPro_TextMeshProUGUIWrap":
                TMPro_TextMeshProUGUIWrap.Register(L);
                break;
            case "TMPro_TMP_InputFieldWrap":
                TMPro_TMP_InputFieldWrap.Register(L);
                break;
            // A label may hold several underscore-separated parts, but matching treats the whole
            // label as one string, so the caller must supply "TMPro_TMP_InputField_OnChangeEvent"
            // exactly.
            case "TMPro_TMP_InputField_OnChangeEventWrap":
                TMPro_TMP_InputField_OnChangeEventWrap.Register(L);
                break;
            case "TMPro_TMP_TextWrap":
                TMPro_TMP_TextWrap.Register(L);
                break;
            case "TouchPhaseWrap":
                TouchPhaseWrap.Register(L);
                break;
            case "TrackedReferenceWrap":
                TrackedReferenceWrap.Register(L);
                break;
            case "TransformWrap":
                TransformWrap.Register(L);
                break;
            case "TypeWrap":
                TypeWrap.Register(L);
                break;
            case "UIAssetPathWrap":
                UIAssetPathWrap.Register(L);
                break;
            case "UIHandleTypeWrap":
                UIHandleTypeWrap.Register(L);
                break;
            case "UITypeWrap":
                UITypeWrap.Register(L);
                break;
            // The UnityEngine_ labels are reached only through the full prefixed name, such as
            // "UnityEngine_UI_Button". The short name "Button" builds "ButtonWrap", matches no
            // case, and is stored in wrapList anyway.
            case "UnityEngine_EventSystems_AxisEventDataWrap":
                UnityEngine_EventSystems_AxisEventDataWrap.Register(L);
                break;
            case "UnityEngine_EventSystems_MoveDirectionWrap":
                UnityEngine_EventSystems_MoveDirectionWrap.Register(L);
                break;
            case "UnityEngine_EventSystems_PointerEventDataWrap":
                UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
                break;
            case "UnityEngine_EventSystems_UIBehaviourWrap":
                UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
                break;
            case "UnityEngine_Events_UnityEventBaseWrap":
                UnityEngine_Events_UnityEventBaseWrap.Register(L);
                break;
            case "UnityEngine_Events_UnityEventWrap":
                UnityEngine_Events_UnityEventWrap.Register(L);
                break;
            case "UnityEngine_Experimental_Director_DirectorPlayerWrap":
                UnityEngine_Experimental_Director_DirectorPlayerWrap.Register(L);
                break;
            case "UnityEngine_UI_ButtonWrap":
                UnityEngine_UI_ButtonWrap.Register(L);
                break;
            // This label and UnityEngine_UI_ButtonWrap above are independent. Binding
            // "UnityEngine_UI_Button" does not bind "UnityEngine_UI_Button_ButtonClickedEvent",
            // which needs its own Bind call and gets its own wrapList entry.
            case "UnityEngine_UI_Button_ButtonClickedEventWrap":
                UnityEngine_UI_Button_ButtonClickedEventWrap.Register(L);
                break;
            case "UnityEngine_UI_GraphicRaycasterWrap":
                UnityEngine_UI_GraphicRaycasterWrap.Register(L);
                break;
            case "UnityEngine_UI_GraphicWrap":
                UnityEngine_UI_GraphicWrap.Register(L);
                break;
            case "UnityEngine_UI_ImageWrap":
                UnityEngine_UI_ImageWrap.Register(L);
                break;
            case "UnityEngine_UI_LayoutElementWrap":
                UnityEngine_UI_LayoutElementWrap.Register(L);
                break;
            case "UnityEngine_UI_MaskableGraphicWrap":
                UnityEngine_UI_MaskableGraphicWrap.Register(L);
                break;
            case "UnityEngine_UI_RectMask2DWrap":
                UnityEngine_UI_RectMask2DWrap.Register(L);
                break;
            case "UnityEngine_UI_ScrollRectWrap":
                UnityEngine_UI_ScrollRectWrap.Register(L);
                break;
            case "UnityEngine_UI_SelectableWrap":
                UnityEngine_UI_SelectableWrap.Register(L);
                break;
            case "UnityEngine_UI_SliderWrap":
                UnityEngine_UI_SliderWrap.Register(L);
                break;
            case "UnityEngine_UI_TextWrap":
                UnityEngine_UI_TextWrap.Register(L);
                break;
            case "UnityEngine_UI_ToggleGroupWrap":
                UnityEngine_UI_ToggleGroupWrap.Register(L);
                break;
            case "UnityEngine_UI_ToggleWrap":
                UnityEngine_UI_ToggleWrap.Register(L);
                break;
            case "UnityEngine_UI_Toggle_ToggleEventWrap":
                UnityEngine_UI_Toggle_ToggleEventWrap.Register(L);
                break;
            case "UnityEngine_UI_UIImageMultipleSpritesWrap":
                UnityEngine_UI_UIImageMultipleSpritesWrap.Register(L);
                break;
            case "UnityEngine_UI_WaterButtonWrap":
                UnityEngine_UI_WaterButtonWrap.Register(L);
                break;
            case "UnityEngine_UI_WaterSliderWrap":
                UnityEngine_UI_WaterSliderWrap.Register(L);
                break;
            case "UnityEngine_UI_WaterToggleWrap":
                UnityEngine_UI_WaterToggleWrap.Register(L);
                break;
            case "UtilWrap":
                UtilWrap.Register(L);
                break;
            case "Vector2Wrap":
                Vector2Wrap.Register(L);
                break;
            case "Vector3Wrap":
                Vector3Wrap.Register(L);
                break;
            // The WaterNotification_ and WaterQuality_ labels begin with "Water" but not with
            // "Water_", so callers must copy each prefix exactly. Prefixes get no shared handling;
            // every label is an independent full-string match.
            case "WaterNotification_LocalNotificationWrap":
                WaterNotification_LocalNotificationWrap.Register(L);
                break;
            case "WaterQuality_GameQualitySettingWrap":
                WaterQuality_GameQualitySettingWrap.Register(L);
                break;
            // The Water_ cases below run until the last case but one. Each still dispatches to
            // exactly one class, and matching does not depend on the order in which the cases are
            // listed, so a new Water_ wrapper can be inserted at any position.
            case "Water_AnimatorUtilWrap":
                Water_AnimatorUtilWrap.Register(L);
                break;
            case "Water_ArenaUIQueueWrap":
                Water_ArenaUIQueueWrap.Register(L);
                break;
            case "Water_AvatarShowInfoWrap":
                Water_AvatarShowInfoWrap.Register(L);
                break;
            case "Water_BagListItemVOWrap":
                Water_BagListItemVOWrap.Register(L);
                break;
            case "Water_BagMediatorWrap":
                Water_BagMediatorWrap.Register(L);
                break;
            case "Water_BaseIconItemVOWrap":
                Water_BaseIconItemVOWrap.Register(L);
                break;
            case "Water_BaseListItemWrap":
                Water_BaseListItemWrap.Register(L);
                break;
            case "Water_BaseListWrap":
                Water_BaseListWrap.Register(L);
                break;
            case "Water_BaseSceneWrap":
                Water_BaseSceneWrap.Register(L);
                break;
            case "Water_BaseSlotServerDataWrap":
                Water_BaseSlotServerDataWrap.Register(L);
                break;
            case "Water_BaseViewWrap":
                Water_BaseViewWrap.Register(L);
                break;
            case "Water_BattleMediatorWrap":
                Water_BattleMediatorWrap.Register(L);
                break;
            case "Water_ChannelManagerWrap":
                Water_ChannelManagerWrap.Register(L);
                break;
            case "Water_ChatMediatorWrap":
                Water_ChatMediatorWrap.Register(L);
                break;
            case "Water_ChatMessageWrap":
                Water_ChatMessageWrap.Register(L);
                break;
            case "Water_CoatServerDataWrap":
                Water_CoatServerDataWrap.Register(L);
                break;
            case "Water_ColorTypeWrap":
                Water_ColorTypeWrap.Register(L);
                break;
            case "Water_DebugUtilsWrap":
                Water_DebugUtilsWrap.Register(L);
                break;
            case "Water_DecomposeMainUIViewWrap":
                Water_DecomposeMainUIViewWrap.Register(L);
                break;
            case "Water_DecomposeUITabWrap":
                Water_DecomposeUITabWrap.Register(L);
                break;
            case "Water_DragEventTriggerWrap":
                Water_DragEventTriggerWrap.Register(L);
                break;
            case "Water_DynamicallyAddPrefabWrap":
                Water_DynamicallyAddPrefabWrap.Register(L);
                break;
            case "Water_DynamicListWrap":
                Water_DynamicListWrap.Register(L);
                break;
            case "Water_EPropertyTypeWrap":
                Water_EPropertyTypeWrap.Register(L);
                break;
            case "Water_EquipDebrisVOWrap":
                Water_EquipDebrisVOWrap.Register(L);
                break;
            case "Water_EquipsMediator_EquipServerDataWrap":
                Water_EquipsMediator_EquipServerDataWrap.Register(L);
                break;
            case "Water_ETeamStageBattleTypeWrap":
                Water_ETeamStageBattleTypeWrap.Register(L);
                break;
            case "Water_FixCanvasRefreshWrap":
                Water_FixCanvasRefreshWrap.Register(L);
                break;
            case "Water_FloatingBroadCastMsgInfoWrap":
                Water_FloatingBroadCastMsgInfoWrap.Register(L);
                break;
            case "Water_FloatingMessageUtilWrap":
                Water_FloatingMessageUtilWrap.Register(L);
                break;
            case "Water_FloatingPropChangeWrap":
                Water_FloatingPropChangeWrap.Register(L);
                break;
            case "Water_FloatingShowTypeWrap":
                Water_FloatingShowTypeWrap.Register(L);
                break;
            case "Water_FollowWorldGOInCanvasWrap":
                Water_FollowWorldGOInCanvasWrap.Register(L);
                break;
            case "Water_GameConfigWrap":
                Water_GameConfigWrap.Register(L);
                break;
            case "Water_GameSceneSwitcherWrap":
                Water_GameSceneSwitcherWrap.Register(L);
                break;
            case "Water_GameSceneWrap":
                Water_GameSceneWrap.Register(L);
                break;
            case "Water_GameShowNoticeUtilWrap":
                Water_GameShowNoticeUtilWrap.Register(L);
                break;
            case "Water_GameUISettingWrap":
                Water_GameUISettingWrap.Register(L);
                break;
            case "Water_Game_Util_TimeCheckVoWrap":
                Water_Game_Util_TimeCheckVoWrap.Register(L);
                break;
            case "Water_Game_Util_TimeUtilWrap":
                Water_Game_Util_TimeUtilWrap.Register(L);
                break;
            case "Water_Game_Util_WaterDateTimeWrap":
                Water_Game_Util_WaterDateTimeWrap.Register(L);
                break;
            case "Water_HallowInfoServerDataBaseWrap":
                Water_HallowInfoServerDataBaseWrap.Register(L);
                break;
            case "Water_HallowInfoServerDataWrap":
                Water_HallowInfoServerDataWrap.Register(L);
                break;
            case "Water_HeroAvatarSwapModelDisplayWrap":
                Water_HeroAvatarSwapModelDisplayWrap.Register(L);
                break;
            case "Water_HeroAvatarSwapModelDisplay_DisplayModeWrap":
                Water_HeroAvatarSwapModelDisplay_DisplayModeWrap.Register(L);
                break;
            case "Water_HeroDebrisVOWrap":
                Water_HeroDebrisVOWrap.Register(L);
                break;
            case "Water_HeroIcon80Wrap":
                Water_HeroIcon80Wrap.Register(L);
                break;
            case "Water_HeroServerDataWrap":
                Water_HeroServerDataWrap.Register(L);
                break;
            case "Water_HeroShowComWrap":
                Water_HeroShowComWrap.Register(L);
                break;
            case "Water_HorizontalSelectWrap":
                Water_HorizontalSelectWrap.Register(L);
                break;
            case "Water_HoverViewTypeWrap":
                Water_HoverViewTypeWrap.Register(L);
                break;
            case "Water_Icon80Wrap":
                Water_Icon80Wrap.Register(L);
                break;
            case "Water_IconItemBaseWrap":
                Water_IconItemBaseWrap.Register(L);
                break;
            case "Water_ItemTypeWrap":
                Water_ItemTypeWrap.Register(L);
                break;
            case "Water_ItemUseTypeWrap":
                Water_ItemUseTypeWrap.Register(L);
                break;
            case "Water_ItemUseViewWrap":
                Water_ItemUseViewWrap.Register(L);
                break;
            case "Water_LayerControlWrap":
                Water_LayerControlWrap.Register(L);
                break;
            case "Water_LevelConfigFormulaWrap":
                Water_LevelConfigFormulaWrap.Register(L);
                break;
            case "Water_LongPressTriggerWrap":
                Water_LongPressTriggerWrap.Register(L);
                break;
            case "Water_LuaPacketDataWrap":
                Water_LuaPacketDataWrap.Register(L);
                break;
            case "Water_MainCityWrap":
                Water_MainCityWrap.Register(L);
                break;
            case "Water_MainWrap":
                Water_MainWrap.Register(L);
                break;
            case "Water_MakeSkinnedMeshRendererBlackWithStandardShaderWrap":
                Water_MakeSkinnedMeshRendererBlackWithStandardShaderWrap.Register(L);
                break;
            case "Water_MapInfoWrap":
                Water_MapInfoWrap.Register(L);
                break;
            case "Water_MapMediatorWrap":
                Water_MapMediatorWrap.Register(L);
                break;
            case "Water_MessageBoxUtilsWrap":
                Water_MessageBoxUtilsWrap.Register(L);
                break;
            case "Water_ModuleIdWrap":
                Water_ModuleIdWrap.Register(L);
                break;
            case "Water_MultipleBaseListItemWrap":
                Water_MultipleBaseListItemWrap.Register(L);
                break;
            // The name must be spelled exactly as in this label, "Water_NoticeQueueConrtol". Any
            // other spelling builds a label that no case matches and is stored in wrapList with
            // nothing registered. After that, the same spelling returns early on every later call.
            case "Water_NoticeQueueConrtolWrap":
                Water_NoticeQueueConrtolWrap.Register(L);
                break;
            case "Water_NpcIDWrap":
                Water_NpcIDWrap.Register(L);
                break;
            case "Water_NumberMaxComWrap":
                Water_NumberMaxComWrap.Register(L);
                break;
            case "Water_NumRangeWrap":
                Water_NumRangeWrap.Register(L);
                break;
            case "Water_OpenBigMapStateWrap":
                Water_OpenBigMapStateWrap.Register(L);
                break;
            case "Water_PartnerMediatorWrap":
                Water_PartnerMediatorWrap.Register(L);
                break;
            case "Water_PartnerPropChangeWrap":
                Water_PartnerPropChangeWrap.Register(L);
                break;
            case "Water_PlayerDetailInfoWrap":
                Water_PlayerDetailInfoWrap.Register(L);
                break;
            case "Water_ProgressBarWrap":
                Water_ProgressBarWrap.Register(L);
                break;
            case "Water_PropVOWrap":
                Water_PropVOWrap.Register(L);
                break;
            case "Water_QuickEquipWrap":
                Water_QuickEquipWrap.Register(L);
                break;
            case "Water_RedDotHandleIDWrap":
                Water_RedDotHandleIDWrap.Register(L);
                break;
            case "Water_RedDotReminderHandleWrap":
                Water_RedDotReminderHandleWrap.Register(L);
                break;
            case "Water_RedDotStateWrap":
                Water_RedDotStateWrap.Register(L);
                break;
            case "Water_ReqContentBaseWrap":
                Water_ReqContentBaseWrap.Register(L);
                break;
            case "Water_ReqEquipWrap":
                Water_ReqEquipWrap.Register(L);
                break;
            case "Water_ReqGemWrap":
                Water_ReqGemWrap.Register(L);
                break;
            case "Water_ReqHallowWrap":
                Water_ReqHallowWrap.Register(L);
                break;
            case "Water_ReqHeroWrap":
                Water_ReqHeroWrap.Register(L);
                break;
            case "Water_ReqItemIconWrap":
                Water_ReqItemIconWrap.Register(L);
                break;
            case "Water_ReqItemWrap":
                Water_ReqItemWrap.Register(L);
                break;
            case "Water_RewardContentBaseWrap":
                Water_RewardContentBaseWrap.Register(L);
                break;
            case "Water_RewardEquipWrap":
                Water_RewardEquipWrap.Register(L);
                break;
            case "Water_RewardFashionWrap":
                Water_RewardFashionWrap.Register(L);
                break;
            case "Water_RewardGemWrap":
                Water_RewardGemWrap.Register(L);
                break;
            case "Water_RewardHallowWrap":
                Water_RewardHallowWrap.Register(L);
                break;
            case "Water_RewardHeroWrap":
                Water_RewardHeroWrap.Register(L);
                break;
            case "Water_RewardIconWithNumWrap":
                Water_RewardIconWithNumWrap.Register(L);
                break;
            case "Water_RewardIconWrap":
                Water_RewardIconWrap.Register(L);
                break;
            case "Water_RewardItemWrap":
                Water_RewardItemWrap.Register(L);
                break;
            case "Water_RewardTalismanWrap":
                Water_RewardTalismanWrap.Register(L);
                break;
            case "Water_RewardTitleWrap":
                Water_RewardTitleWrap.Register(L);
                break;
            case "Water_RewardWingWrap":
                Water_RewardWingWrap.Register(L);
                break;
            case "Water_RewardWrap":
                Water_RewardWrap.Register(L);
                break;
            case "Water_RoleBaseInfoMediatorWrap":
                Water_RoleBaseInfoMediatorWrap.Register(L);
                break;
            case "Water_RoleHeadWrap":
                Water_RoleHeadWrap.Register(L);
                break;
            case "Water_RoleWrap":
                Water_RoleWrap.Register(L);
                break;
            case "Water_ScriptBaseComponentWrap":
                Water_ScriptBaseComponentWrap.Register(L);
                break;
            case "Water_ScriptBaseViewWrap":
                Water_ScriptBaseViewWrap.Register(L);
                break;
            case "Water_ScriptDataProviderWrap":
                Water_ScriptDataProviderWrap.Register(L);
                break;
            case "Water_ScriptEasyTouchWrap":
                Water_ScriptEasyTouchWrap.Register(L);
                break;
            case "Water_ScriptGameUtilWrap":
                Water_ScriptGameUtilWrap.Register(L);
                break;
            case "Water_ScriptMultipleListItemWrap":
                Water_ScriptMultipleListItemWrap.Register(L);
                break;
            case "Water_ScriptObjectDataProviderWrap":
                Water_ScriptObjectDataProviderWrap.Register(L);
                break;
            case "Water_ScriptUIManagerWrap":
                Water_ScriptUIManagerWrap.Register(L);
                break;
            case "Water_ScrollListWrap":
                Water_ScrollListWrap.Register(L);
                break;
            case "Water_SkillVOWrap":
                Water_SkillVOWrap.Register(L);
                break;
            case "Water_SoundManagerWrap":
                Water_SoundManagerWrap.Register(L);
                break;
            // The SoundManager labels are three separate cases. Binding "Water_SoundManager" does
            // not bind "Water_SoundManager_BgmType" or "Water_SoundManager_HeroSoundType", and
            // each of those is recorded in wrapList under its own full name.
            case "Water_SoundManager_BgmTypeWrap":
                Water_SoundManager_BgmTypeWrap.Register(L);
                break;
            case "Water_SoundManager_HeroSoundTypeWrap":
                Water_SoundManager_HeroSoundTypeWrap.Register(L);
                break;
            case "Water_SpecialItemIDWrap":
                Water_SpecialItemIDWrap.Register(L);
                break;
            case "Water_StageInfoWrap":
                Water_StageInfoWrap.Register(L);
                break;
            case "Water_StarBarWrap":
                Water_StarBarWrap.Register(L);
                break;
            case "Water_StopWatchComWrap":
                Water_StopWatchComWrap.Register(L);
                break;
            case "Water_TablePropertyIdWrap":
                Water_TablePropertyIdWrap.Register(L);
                break;
            // The three TeamSlotSeverData labels are distinct. Binding "Water_TeamSlotSeverData"
            // does not bind "Water_TeamSlotSeverData_EquipslotData" or
            // "Water_TeamSlotSeverData_HallowslotData"; each needs its own Bind call and gets its
            // own wrapList entry.
            case "Water_TeamSlotSeverDataWrap":
                Water_TeamSlotSeverDataWrap.Register(L);
                break;
            case "Water_TeamSlotSeverData_EquipslotDataWrap":
                Water_TeamSlotSeverData_EquipslotDataWrap.Register(L);
                break;
            case "Water_TeamSlotSeverData_HallowslotDataWrap":
                Water_TeamSlotSeverData_HallowslotDataWrap.Register(L);
                break;
            case "Water_TeamWrap":
                Water_TeamWrap.Register(L);
                break;
            case "Water_TextColorTypeWrap":
                Water_TextColorTypeWrap.Register(L);
                break;
            case "Water_TipsPosDirectionWrap":
                Water_TipsPosDirectionWrap.Register(L);
                break;
            case "Water_TravelSceneWrap":
                Water_TravelSceneWrap.Register(L);
                break;
            case "Water_TreasureModuleWrap":
                Water_TreasureModuleWrap.Register(L);
                break;
            case "Water_UIAbstractClassWrap":
                Water_UIAbstractClassWrap.Register(L);
                break;
            case "Water_UIBaseComponentWrap":
                Water_UIBaseComponentWrap.Register(L);
                break;
            case "Water_UIEffectUtilWrap":
                Water_UIEffectUtilWrap.Register(L);
                break;
            case "Water_UIEventTriggerListenerWrap":
                Water_UIEventTriggerListenerWrap.Register(L);
                break;
            case "Water_UIManagerWrap":
                Water_UIManagerWrap.Register(L);
                break;
            case "Water_UIOnClickTriggerWrap":
                Water_UIOnClickTriggerWrap.Register(L);
                break;
            case "Water_UIOnDragTriggerWrap":
                Water_UIOnDragTriggerWrap.Register(L);
                break;
            case "Water_UIPrefabComWrap":
                Water_UIPrefabComWrap.Register(L);
                break;
            case "Water_UITabComWrap":
                Water_UITabComWrap.Register(L);
                break;
            case "Water_UITabPageComWrap":
                Water_UITabPageComWrap.Register(L);
                break;
            case "Water_VoiceRecognitionWrap":
                Water_VoiceRecognitionWrap.Register(L);
                break;
            case "Water_WaitingForLoadWrap":
                Water_WaitingForLoadWrap.Register(L);
                break;
            case "Water_WaitingForServerWrap":
                Water_WaitingForServerWrap.Register(L);
                break;
            case "Water_WaterGameConstWrap":
                Water_WaterGameConstWrap.Register(L);
                break;
            case "Water_WaterStateBaseWrap":
                Water_WaterStateBaseWrap.Register(L);
                break;
            case "Water_WaterStateIntLuaWrap":
                Water_WaterStateIntLuaWrap.Register(L);
                break;
            // This is the last named case, and the name passed for it is "WWW", which Bind turns
            // into "WWWWrap". Any case added after it must also end in break or another jump,
            // because C# rejects a case section that can fall through.
            case "WWWWrap":
                WWWWrap.Register(L);
                break;

            // Names that match no label end here without an error or a log. The name was stored in
            // wrapList before the switch, so the caller cannot retry it through Bind. With no
            // return value, the caller also cannot tell this branch from a successful one. An
            // empty string arrives here as "Wrap".
            default:
                break;
        }
    }
}
