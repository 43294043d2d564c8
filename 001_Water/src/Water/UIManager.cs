/*
 * Creates, reopens, caches and destroys UI views, and places each one on a LayerControl canvas
 * chosen from its UIType's layer. Single views are kept in _UIDict, one per UIType.
 * CreateSingleUIAsync takes a view from the disabled-object cache under CacheRoot, or loads its
 * prefab through GamePrefabCache or the AssetManager, then asks the layer to open it. CreateUI
 * makes separate copies under a given parent and does not record them. OpeningUIs lists pending
 * asynchronous loads, so a load whose entry was removed in the meantime is dropped.
 * BeforeManifestUIInit assigns the layer types first, and initNecessaryViews loads four helper
 * views and calls back once all four exist.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using GameBase.AssetLoad;
using GameBase.AssetLoad.Bundle;
using Game.Util;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;

namespace Water
{
    //! UI Manager
    public class UIManager
        : MonoBehaviour
    {
        //! use camera
        public Camera UICamera;
        /// <summary>
        /// C# close handler for the hover layer. OnHoverCloseUI runs it in preference to the Lua
        /// handler, and ClearCustomAutoClose resets it to null.
        /// </summary>
        private System.Action _CustomAutoClose;
        /// <summary>
        /// Lua close handler, set by SetScriptCustomAutoClose. OnHoverCloseUI runs it only when
        /// _CustomAutoClose is null.
        /// </summary>
        private LuaFunction _CustomScriptAutoClose;
      
        // [Sharp-CoreLua] New hierarchy implementation
        [SerializeField]
        private LayerControl mainUICanvas;
        /// <summary>
        /// Layer for panel views. GetParentLayer also falls back to it for any layer it does not
        /// map, and GetUIManagerTopUI searches it before the main layer.
        /// </summary>
        [SerializeField]
        private LayerControl panelCanvas;
        /// <summary>
        /// Parent of the hover layer view that CreateHoverLayerView builds. ClearGeneralUI clears
        /// it along with the other general layers.
        /// </summary>
        [SerializeField]
        private LayerControl HoverViewCanvas;
        [SerializeField]
        private LayerControl noticePopCanvas;
        [SerializeField]
        private LayerControl alertTipsCanvas;
        [SerializeField]
        private LayerControl dialogCanvas;
        [SerializeField]
        private LayerControl MessageBoxCanvas;
        [SerializeField]
        private LayerControl NewerGuideCanvas;
        [SerializeField]
        private LayerControl floatingCanvas;
        /// <summary>
        /// ClearGeneralUI does not clear this layer as a whole. It exits each child except the
        /// object named like tipsUIView.
        /// </summary>
        [SerializeField]
        //！TIPS提示层级
        private LayerControl TipsCanvas;
        /// <summary>
        /// Holds the two wait views created by initNecessaryViews. BeforeManifestUIInit gives it no
        /// layer type, and ClearGeneralUI leaves it alone.
        /// </summary>
        [SerializeField]
        //！常驻
        private LayerControl LoadingCanvas;
        [SerializeField]
        //！调试日志
        private LayerControl DebugCanvas;
        [SerializeField]
        //！断线,重连弹窗
        private LayerControl SystemCanvas;

        /// <summary>
        /// Inactive holder for cacheable views between uses. addUIToCache reparents views here, and
        /// getUIFromCache reactivates them.
        /// </summary>
        [SerializeField]
        //！cache末端重用ui存放的对象池
        private GameObject CacheRoot;
        /// <summary>
        /// Filled by initNecessaryViews, which deactivates the object right after it is created.
        /// </summary>
        DebugUIView m_DebugUIView;
        /// <summary>
        /// Found lazily by the bgCanvas getter through its hierarchy path.
        /// </summary>
        Canvas _bgCanvas;
        /// <summary>
        /// Assigned by CreateHoverLayerView and reset to null by ClearGeneralUI. Every hover helper
        /// reads it through HoverLayerViewUI.
        /// </summary>
        private HoverViewLayerViewUI m_HoverLayerViewUI;
        private FloatingInformationUIView m_FloatingInformationUIView;

        /// <summary>
        /// Sorting order given to the hover view's own Canvas when it is created and again by
        /// RecoverHoverViewUIParent.
        /// </summary>
        public const int hoverLayerSortingOrder = 25;
        //! 加载资源过程中状态view
        private WaittingForServerUIView _waitForServerUIView;
        /// <summary>
        /// Assigned by initNecessaryViews and then hidden until something shows it.
        /// </summary>
        private WaitingForLoadView _waitForLoadUIView;
        //! 已创建的UI缓存
        public Dictionary<UIType, GameObject> _UIDict = new Dictionary<UIType, GameObject>();

        /// <summary>
        /// Passed as isPop when the hover layer closes with no custom handler set. Changed through
        /// ChangeAtuoClosePop.
        /// </summary>
        private bool _IsAtuoClosePop = true;
        /// <summary>
        /// Parked cacheable views, one entry per UIType. addUIToCache overwrites an existing entry,
        /// and getUIFromCache removes an entry when it hands the view out.
        /// </summary>
        private Dictionary<UIType, GameObject> _cachedUIs = new Dictionary<UIType, GameObject>();

        /// <summary>
        /// UITypes whose asynchronous load is pending. It is a list, so two async requests for the
        /// same type add two entries, and each Remove drops only one of them.
        /// </summary>
        public List<UIType> OpeningUIs = new List<UIType>();

        /// <summary>
        /// Shared instance that comes from SingletonFactory, not from a static field in this class.
        /// </summary>
        public static UIManager Instance
        {
            get
            {
                return SingletonFactory<UIManager>.Instance;
            }
        }

        /// <summary>
        /// Set to false by BeforeManifestUIInit and to true by AfterManifestUIInit.
        /// </summary>
        public bool IsManifestInit { get; private set; }

        /// <summary>
        /// Returns the parked view, reactivated, or null. The Unity truth test means a missing or
        /// destroyed object is neither removed from the cache nor activated.
        /// </summary>
        GameObject getUIFromCache(UIType uiType_)
        {
            GameObject rt;
            _cachedUIs.TryGetValue(uiType_, out rt);
            if(rt)
            {
                _cachedUIs.Remove(uiType_);
                rt.SetActive(true);
            }
            return rt;
        }

        /// <summary>
        /// Deactivates the view before reparenting it. Passing false as worldPositionStays keeps
        /// its local layout, so it reappears unchanged when taken out of the cache.
        /// </summary>
        void addUIToCache(UIType uiType_, GameObject ui_)
        {
            ui_.SetActive(false);
            ui_.transform.SetParent(CacheRoot.transform, false);
            _cachedUIs[uiType_] = ui_;
        }

        /// <summary>
        /// Destroys every parked view through DoDestroyBaseViewUI, then empties the cache. The loop
        /// can enumerate _cachedUIs directly because DoDestroyBaseViewUI changes only _UIDict.
        /// </summary>
        void clearUIInCache()
        {
            var it = _cachedUIs.GetEnumerator();
            while (it.MoveNext())
            {
                var bv = it.Current.Value.transform.GetComponent<BaseView>();
                DoDestroyBaseViewUI(it.Current.Key, bv);
            }
            _cachedUIs.Clear();
        }

        public DebugUIView DebugUIView
        {
            get { return m_DebugUIView; }
            private set { m_DebugUIView = value; }
        }

        //! The main bgcanvas for resolution
        public Canvas bgCanvas
        {
            // The Unity null check also treats a destroyed canvas as missing. While nothing is
            // found, the path lookup repeats on every access.
            get
            {
                if (!_bgCanvas)
                {
                    var bgCanvasGO = GameObject.Find("GameRoot/UGUI_Collection/BGCanvas");
                    if (bgCanvasGO)
                    {
                        _bgCanvas = bgCanvasGO.GetComponent<Canvas>();
                    }
                }

                return _bgCanvas;
            }
        }

        public HoverViewLayerViewUI HoverLayerViewUI
        {
            get { return m_HoverLayerViewUI; }
            private set { m_HoverLayerViewUI = value; }
        }

        /// <summary>
        /// 创建飘字层
        /// </summary>
        /// <param name="cb_"></param>
        public void createFloatingInformationUIView(System.Action cb_)
        {
            // Creates the floating view only once, as an asynchronous single view. cb_ runs only
            // after the component has been stored. Later calls invoke cb_ straight away.
            if (m_FloatingInformationUIView == null)
            {
                CreateSingleUIAsync(UIType.FloatingUI, delegate (GameObject go_)
                {
                    m_FloatingInformationUIView = go_.GetComponent<FloatingInformationUIView>();
                    cb_();
                }, true);
            }
            else
            {
                cb_();
            }
        }

        public FloatingInformationUIView FloatingInformationUI
        {
            get { return m_FloatingInformationUIView; }
        }
        /// <summary>
        /// Engine width ,in other mean is 1024
        /// </summary>
        public float gameWidth
        {
            // Width of the main canvas rect, or 1024 when the main canvas is unassigned. For
            // example, a 1920-wide canvas yields 1920.
            get
            {
                if (mainUICanvas != null)
                {
                    return (mainUICanvas.transform as RectTransform).rect.width;
                }
                return 1024;
            }
        }
        /// <summary>
        /// Engine Height ,in other mean is 1024
        /// </summary>
        public float gameHeight
        {
            // Height of the main canvas rect, with the same fallback of 1024 as gameWidth.
            get
            {
                if (mainUICanvas != null)
                {
                    return (mainUICanvas.transform as RectTransform).rect.height;
                }
                return 1024;
            }
        }

        /// <summary>
        /// Gives each serialized layer its EUILayer, except Tips and Loading. This must run before
        /// the layers are used, and it marks the manifest as not yet initialised.
        /// </summary>
        public void BeforeManifestUIInit()
        {
            IsManifestInit = false;
            mainUICanvas.myLayerType = EUILayer.MainUI;
            panelCanvas.myLayerType = EUILayer.PanelMax;
            HoverViewCanvas.myLayerType = EUILayer.HoverView;
            noticePopCanvas.myLayerType = EUILayer.NoticePop;
            alertTipsCanvas.myLayerType = EUILayer.AlertTips;
            dialogCanvas.myLayerType = EUILayer.Dialog;
            MessageBoxCanvas.myLayerType = EUILayer.MessageBox;
            NewerGuideCanvas.myLayerType = EUILayer.NewHand;
            floatingCanvas.myLayerType = EUILayer.FloatingWord;
            DebugCanvas.myLayerType = EUILayer.DebugCanvas;
            SystemCanvas.myLayerType = EUILayer.SystemCanvas;
            // An assigned camera is kept. Otherwise the camera is taken from a child named
            // UICamera, and an error is logged if no Camera component comes back.
            if (UICamera == null)
            {
                UICamera = transform.FindChild("UICamera").GetComponent<Camera>();

                if (UICamera == null)
                {
                    Debug.LogError("UImanager 的UICamera 未找到，请检测UGUI_Collection 下的子单元 确保有UICamera");
                }
            }

            mainUICanvas.IsKeepLast = true;
        }
        /// <summary>
        /// 创建悬浮层
        /// </summary>
        /// <returns></returns>
        public System.Collections.IEnumerator CreateHoverLayerView()
        {
            // Coroutine that builds the hover view once, then yields frame by frame until the
            // creation callback has run.
            if (HoverLayerViewUI == null)
            {
                bool created = false;
                // CreateUI is used rather than CreateSingleUIAsync, so the hover view is not
                // entered in _UIDict or opened through the layer.
                CreateUI(HoverViewCanvas.transform, UIType.RoleResourceLayerViewUI, (gob) =>
                {
                    if (!gob)
                    {
                        created = true;
                        return;
                    }

                    // Moving the view to the first sibling places it ahead of the other children
                    // of HoverViewCanvas in hierarchy order.
                    gob.transform.SetAsFirstSibling();

                    HoverLayerViewUI = gob.GetComponent<HoverViewLayerViewUI>();
                    // The hover view's close action is routed to OnHoverCloseUI, and the view
                    // starts with no current view passed to UITypeBeChange.
                    HoverLayerViewUI.CloseHandle = OnHoverCloseUI;
                    HoverLayerViewUI.UITypeBeChange(null);
                    // The hover view gets its own Canvas, added if missing, with overrideSorting
                    // on. Its order then stays at hoverLayerSortingOrder no matter what order the
                    // parent canvas has.
                    var canvas = HoverLayerViewUI.GetComponent<Canvas>();
                    if (canvas == null)
                    {
                        canvas = HoverLayerViewUI.gameObject.AddComponent<Canvas>();
                    }
                    canvas.overrideSorting = true;
                    canvas.sortingOrder = hoverLayerSortingOrder;

                    created = true;
                },
                    true);

                // The coroutine ends once the creation callback has set created, whether or not it
                // produced a valid object.
                while (!created)
                {
                    yield return null;
                }
            }
        }

        public void AfterManifestUIInit()
        {
            IsManifestInit = true;
        }

        void OnDestroy()
        {
        }

        /// <summary>
        /// 悬浮层关闭
        /// </summary>
        void OnHoverCloseUI()
        {
            // Priority is the C# handler first, then the Lua handler, then closing the top panel
            // or main view with _IsAtuoClosePop as isPop.
            if (_CustomAutoClose != null)
            {
                _CustomAutoClose();
            }
            else if (_CustomScriptAutoClose != null)
            {
                _CustomScriptAutoClose.Call_Void();
            }
            else
            {
                CloseUI(null, UIHandleType.ExitDestory, _IsAtuoClosePop);
            }
        }

        public void ChangeAtuoClosePop(bool value_)
        {
            _IsAtuoClosePop = value_;
        }

        public void ClearCustomAutoClose()
        {
            _CustomAutoClose = null;
            _CustomScriptAutoClose = null;
        }

        /// <summary>
        /// This does not clear _CustomAutoClose, so an existing C# handler still takes precedence.
        /// </summary>
        public void SetScriptCustomAutoClose(LuaFunction luaf_)
        {
            _CustomScriptAutoClose = luaf_;
        }

        /// <summary>
        /// clear general ui list
        /// </summary>
        public void ClearGeneralUI()
        {
            // Empties the cache first, then clears each general layer, except that the main layer
            // keeps its login view. The tips and loading layers are not cleared here.
            clearUIInCache();
            panelCanvas.ClearLayer();
            mainUICanvas.ClearLayerExceptLoginView();
            noticePopCanvas.ClearLayer();
            alertTipsCanvas.ClearLayer();
            MessageBoxCanvas.ClearLayer();
            HoverViewCanvas.ClearLayer();
            NewerGuideCanvas.ClearLayer();
            dialogCanvas.ClearLayer();
            floatingCanvas.ClearLayer();
            SystemCanvas.ClearLayer();
            tipsUIView.ClearAllTips();
            //clear tips now ,can not use tipsCanvas.ClearLayer(); ,cause it will destroy the tipsUI in tipsCanvas
            var tipLen = TipsCanvas.transform.childCount;
            // Walks backwards so the remaining indices stay valid when an exiting child leaves the
            // transform.
            for (int i = tipLen - 1; i >= 0; --i)
            {
                var go = TipsCanvas.transform.GetChild(i);
                if (go && go.name != tipsUIView.name)
                {
                    var bv = go.GetComponent<BaseView>();
                    if (bv != null)
                        bv.Exit(UIHandleType.ExitDestoryImmediate, false);
                }
            }
            // The hover canvas was cleared above, so the stale reference is dropped. The next
            // CreateHoverLayerView then builds a new hover view.
            HoverLayerViewUI = null;
            WaitingForLoad.HideWaitLoad();
            WaittingManager.RemoveAll();
            // Emptying the list makes any asynchronous load still in flight fail the
            // OpeningUIs.Contains check when it arrives, so that load is dropped.
            OpeningUIs.Clear();
        }

        /// <summary>
        /// Opens the single instance of uiType. A live entry in _UIDict is reused, and a missing or
        /// destroyed one is rebuilt from the cache or from the prefab. callBack receives the
        /// object, or null when its BaseView is marked destroyed.
        /// </summary>
        public void CreateSingleUIAsync(UIType uiType, Action<GameObject> callBack, bool IsAsync = false, object param = null)
        {
            if (!_UIDict.ContainsKey(uiType) || (_UIDict[uiType] == null))
            {
                // Each async request adds an OpeningUIs entry and shows the wait view. The paths
                // below remove the entry or hide the view again.
                if (IsAsync)
                {
                    OpeningUIs.Add(uiType);
                    WaitingForClientAction.Instance.ShowWaitView();
                }
                // Shared final step. The layer opens the view before callBack runs, so the
                // callback sees it already opened. The guide check runs last.
                Action<BaseView> goCreateFunc = delegate (BaseView bv)
                {
                    LayerControl parent = GetParentLayer(uiType.Layer);
                    parent.OpenUI(uiType, param);

                    if (IsAsync == true)
                    {
                        OpeningUIs.Remove(uiType);
                        WaitingForClientAction.Instance.HideWaitView();
                    }
                    // bv can be null, for example when another request created the object first.
                    // In that case the callback still gets the current _UIDict entry.
                    if (bv && bv.isDestroyed)
                    {
                        callBack(null);
                    }
                    else
                    {
                        callBack(_UIDict[uiType]);
                    }
                    Guide.CheckIsAnyGuideActive();

                };

                //!通过预制路径，唯一ID，创建对应的View实例
                {
                    GameObject go_;
                    GameObject cachedUI = null;
                    // Only cacheable types look in the cache. A cache hit finishes synchronously
                    // even when IsAsync is true, and its OpeningUIs entry is removed again inside
                    // goCreateFunc.
                    if(uiType.isCacheable)
                    {
                        cachedUI = getUIFromCache(uiType);
                    }
                    if(cachedUI != null)
                    {
                        var bv = cachedUI.GetComponent<BaseView>();
                        _UIDict[uiType] = cachedUI;
                        goCreateFunc(bv);
                    }
                    else
                    {
                        Action<GameObject> onGetPrefab = (GameObject ob) =>
                    {
                        // When no prefab arrives, the error is logged and callBack is not invoked.
                        if (ob == null)
                        {
                            if (IsAsync == true)
                            {
                                OpeningUIs.Remove(uiType);
                                WaitingForClientAction.Instance.HideWaitView();
                            }
                            Debug.LogError("Can not find UI" + uiType.Path);
                            return;
                        }
                        // If the OpeningUIs entry has gone, for example after ClearGeneralUI, the
                        // loaded prefab is ignored. Only the wait view is hidden, and callBack is
                        // not invoked.
                        if (IsAsync == true)
                        {
                            if (!OpeningUIs.Contains(uiType))
                            {
                                WaitingForClientAction.Instance.HideWaitView();
                                return;
                            }
                        }
                        BaseView componentScript = null;
                        // Checks again because another request for the same type may have
                        // instantiated it while this load was pending. Then componentScript stays
                        // null and the existing object is used.
                        if (!_UIDict.ContainsKey(uiType) || (_UIDict[uiType] == null))
                        {
                            go_ = GameObject.Instantiate(ob) as GameObject;

                            if (!string.IsNullOrEmpty(uiType.Name))  //! Rename if specify name
                                go_.name = uiType.Name;

                            _UIDict[uiType] = go_;
                            componentScript = go_.GetComponent<BaseView>();

                            // ViewType takes precedence over LuaCtor. Unlike CreateUI, this path
                            // does not handle LuaTipsCtor.
                            if (uiType.ViewType != null)
                            {
                                componentScript = go_.AddComponent(uiType.ViewType) as BaseView;
                                componentScript.ViewType = uiType;
                            }
                            else if (uiType.LuaCtor != null)
                            {
                                var scriptView = go_.AddComponent<ScriptBaseView>();
                                scriptView.ViewType = uiType;
                                scriptView.ctorFunc = uiType.LuaCtor;
                                componentScript = scriptView;
                            }
                        }
                        goCreateFunc(componentScript);
                    };

                    // Prefab-cacheable types go through GamePrefabCache, and the others through
                    // the AssetManager. Both pass this object as the owner.
                    if(uiType.isPrefabCacheable)
                    {
                        GamePrefabCache.getPrefab(uiType.Path, onGetPrefab, base.gameObject, IsAsync);
                    }
                    else
                    {
                        SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.LoadWithOwner<GameObject>(uiType.Path,
                            onGetPrefab,
                            base.gameObject,
                            IsAsync);
                    }
                }
            }
            }
            else
            {
                // Reusing a live instance: hover state is updated before the layer reopens it, and
                // only for MainUI or PanelMax types.
                BaseView bv = _UIDict[uiType].GetComponent<BaseView>();
                if (IsHandleHoverLayer(uiType))
                {
                    HoverUIChangType(bv);
                }
                LayerControl parent = GetParentLayer(uiType.Layer);
                parent.OpenUI(uiType, param);
                if (!bv.isDestroyed)
                {
                    callBack(_UIDict[uiType]);
                }
                else
                {
                    callBack(null);
                }
                Guide.CheckIsAnyGuideActive();
            }
        }

        /// <summary>
        /// Create Float UI
        /// </summary>
        /// <param name="uiType"></param>
        public void CreateUI(Transform parent_, UIType uiType, Action<GameObject> callBack, bool IsAsync = false, object param = null)
        {
            // Makes a new, untracked copy under parent_ on each call and runs InitUIView itself.
            // callBack may be null and receives null on failure or abandonment.
            if (IsAsync == true)
            {
                OpeningUIs.Add(uiType);
                WaitingForClientAction.Instance.ShowWaitView();
            }
            Action<GameObject> onGetPrefab = (GameObject ob) =>
            {
                if (ob == null)
                {
                    if (IsAsync == true)
                    {
                        OpeningUIs.Remove(uiType);
                        WaitingForClientAction.Instance.HideWaitView();
                    }
                    if (callBack != null) callBack(null);
                    return;
                }
                if (IsAsync == true)
                {
                    // Same abandonment rule as the single-view path, except that here callBack is
                    // told with null.
                    if (!OpeningUIs.Contains(uiType))
                    {
                        WaitingForClientAction.Instance.HideWaitView();
                        if (callBack != null) callBack(null);
                        return;
                    }
                }
                GameObject go_ = GameObject.Instantiate(ob) as GameObject;
                go_.transform.SetParent(parent_, false);
                bool goDestroy = false;
                // Only the first non-null constructor source is used, checked in the order
                // ViewType, LuaCtor, LuaTipsCtor.
                if (uiType.ViewType != null)
                {
                    var componentScript = go_.AddComponent(uiType.ViewType) as BaseView;
                    componentScript.ViewType = uiType;
                    componentScript.InitUIView(param);
                    // isDestroyed is read after InitUIView, so a view that marks itself destroyed
                    // during init is reported to callBack as null.
                    goDestroy = componentScript.isDestroyed;
                }
                else if (uiType.LuaCtor != null)
                {
                    var componentScript = go_.AddComponent<ScriptBaseView>();
                    componentScript.ViewType = uiType;
                    componentScript.ctorFunc = uiType.LuaCtor;
                    componentScript.InitUIView(param);
                    goDestroy = componentScript.isDestroyed;
                }
                else if (uiType.LuaTipsCtor != null)
                {
                    var tipsScriptBaseView = go_.AddComponent<ScriptBaseTipsView>();
                    tipsScriptBaseView.ViewType = uiType;
                    tipsScriptBaseView.ctorFunc = uiType.LuaTipsCtor;
                    tipsScriptBaseView.InitUIView(param);
                    goDestroy = tipsScriptBaseView.isDestroyed;
                }
                {
                    if (IsAsync == true)
                    {
                        OpeningUIs.Remove(uiType);
                        WaitingForClientAction.Instance.HideWaitView();
                    }
                }
                if (goDestroy)
                {
                    if (callBack != null)
                    {
                        callBack(null);
                    }
                }
                else
                {
                    // Unlike the single-view path, the name is always set from uiType.Name, even
                    // when it is empty.
                    go_.name = uiType.Name;
                    if (callBack != null)
                    {
                        callBack(go_);
                    }
                }
            };

            if(uiType.isPrefabCacheable)
            {
                GamePrefabCache.getPrefab(uiType.Path, onGetPrefab, base.gameObject, IsAsync);
            }
            else
            {
                SingletonFactory<GameBase.AssetLoad.AssetManager>.Instance.LoadWithOwner<GameObject>(uiType.Path,
                    onGetPrefab,
                    base.gameObject,
                    IsAsync);
            }
        }

        /// <summary>
        /// The open event and the memory hook fire for every type. FloatingUI skips the layers and
        /// needs Data_ to be a FloatingShowVo, and in that case the result is null.
        /// </summary>
        public OpenUIBySettingLayerOp OpenUI(UIType UIType_, object Data_ = null, bool IsAsync_ = true ,bool IsUseHiddenUI_ = false )
        {
            SingletonFactory<EventManager>.Instance.DispatchEvent(GameEventNames.UIOpenEventName, UIType_, null);
            OpenUIBySettingLayerOp rtOp = null;
            MemoryUtil.onUIOpened(UIType_);
            if (UIType_ == UIType.FloatingUI)
            {
                OpenFloating(UIType_, (FloatingShowVo)Data_);
            }
            else
            {
                if (UIType_.Layer == EUILayer.MessageBox)
                {
                    // A clonable message box that is already open is reopened under a fresh UIType
                    // built from the same path, view type and layer.
                    if (UIType_.IsCanClone && _UIDict.ContainsKey(UIType_))
                    {
                        UIType_ = new UIType(UIType_.Path, UIType_.ViewType, UIType_.Layer);
                    }
                }
                rtOp = OpenUIBySettingLayer(UIType_, IsAsync_, Data_ ,IsUseHiddenUI_);
            }
            return rtOp;
        }

        /// <summary>
        /// Requires the floating view created by createFloatingInformationUIView. It shows that
        /// view and hands it the data.
        /// </summary>
        private void OpenFloating(UIType ui, FloatingShowVo value)
        {
            FloatingInformationUI.visible = true;
            FloatingInformationUI.SetUiData(value);
        }
        /// <summary>
        /// Open ui by EUILayer
        /// </summary>
        /// <param name="uiType"></param>
        /// <param name="isAsync">Is open Main Layer asynchronize</param>
        public OpenUIBySettingLayerOp OpenUIBySettingLayer(UIType uiType, bool isAsync, object data = null,bool isUseHiddenUI_ = false)
        {
            // A layer that was hidden is cleared before it is reactivated, unless isUseHiddenUI_
            // keeps the views it already has.
            LayerControl lc = GetParentLayer(uiType.Layer);

            if (!(lc.gameObject.activeSelf))
            {
                if(!isUseHiddenUI_)
                    lc.ClearLayer();

                lc.gameObject.SetActive(true);
            }

            // Only async opens get an op, which the creation callback marks finished. Synchronous
            // opens return null.
            OpenUIBySettingLayerOp op = null;
            if (isAsync)
                op = new OpenUIBySettingLayerOp();

            CreateSingleUIAsync(uiType, delegate (GameObject go)
            {
                if(op != null)
                {
                    op.isFinished = true;
                }
            }, isAsync, data);

            return op;
        }

        /// <summary>
        /// 显示指定层级界面
        /// </summary>
        /// <param name="layer"></param>
        public void ShowLayerFirstUI(EUILayer layer_)
        {
            // Takes the layer's top view even if it is hidden, re-enters it only when it is
            // inactive, and then refreshes the hover view.
            LayerControl LC = GetParentLayer(layer_);
            BaseView node = LC.GetTopUI(false);
            if (node != null)
            {
                if (!node.gameObject.activeSelf)
                {
                    node.Enter(UIHandleType.DefaultHandle);
                    LC.CanvasCheck();

                    HandleNowTopUI();
                }
            }
        }

        /// <summary>
        /// 隐藏指定层级
        /// </summary>
        /// <param name="layer"></param>
        public void HideLayerByEUILayer(EUILayer layer)
        {
            LayerControl LC = GetParentLayer(layer);

            // Returning early when the layer is already hidden keeps LayerHideCheck and the hover
            // refresh from running twice.
            if (!LC.gameObject.activeSelf) return; // already hidden.

            LC.gameObject.SetActive(false);

            LC.LayerHideCheck();

            if (IsEUILayerHandleHoverLayer(layer))
            {
                HandleNowTopUI();
            }

            return;
        }

        /// <summary>
        /// Mirror of HideLayerByEUILayer. It only acts when the layer is inactive.
        /// </summary>
        public void ShowLayerByEUILayer(EUILayer layer)
        {
            LayerControl LC = GetParentLayer(layer);

            if (!LC.gameObject.activeSelf)
            {
                LC.gameObject.SetActive(true);

                LC.LayerShowCheck();

                if (IsEUILayerHandleHoverLayer(layer))
                {
                    HandleNowTopUI();
                }

            }

            return;
        }

        /// <summary>
        /// Close UI
        /// </summary>
        /// <param name="uitype"></param>
        public void CloseUI(UIType uiType = null, UIHandleType handle = UIHandleType.ExitDestory, bool isPop = true)
        {
            // A null uiType closes the top visible panel view, or the top main view if there is no
            // panel view. Nothing happens when no view is found.
            BaseView view = null;
            if (uiType != null)
            {
                view = GetSingleViewByUIType(uiType);
            }
            else
            {
                view = GetUIManagerTopUI(true);
            }
            if (view != null)
            {
                view.Exit(handle, isPop);
            }
        }

        /// <summary>
        /// Create UIType layer type relationship silbings
        /// </summary>
        /// <param name="uiType"></param>
        public void BuildRelationshipUI(UIType uiType, bool isNeedBuild = true)
        {
            LayerControl LC = GetParentLayer(uiType.Layer);
            if (LC != null)
            {
                LC.BuildRelationshipUI(uiType, isNeedBuild);
            }
        }

        /// <summary>
        /// Clear UI when UIManger don't clear ui , then Invoke
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="uitype"></param>
        public void ClearUI(UIType uiType, bool isPop = true)
        {
            // The hover view is refreshed only when the layer reports that the UI was cleared and
            // the type lives on MainUI or PanelMax.
            LayerControl LC = GetParentLayer(uiType.Layer);
            if (LC != null)
            {
                if (LC.ClearUI(uiType, isPop))
                {
                    if(IsHandleHoverLayer(uiType))
                        HandleNowTopUI();
                }
            }
        }

        /// <summary>
        /// Create UI By UICanvas
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="uiType"></param>
        public bool OpenUICanvas(LayerControl canvas, UIType uiType)
        {
            // Moves the existing single instance under canvas and enters it. Returns false when
            // uiType has no entry in _UIDict.
            BaseView uiBase = GetSingleViewByUIType(uiType);
            if (uiBase != null)
            {
                uiBase.transform.SetParent(canvas.transform, false);
                uiBase.Enter(UIHandleType.DefaultHandle);
                return true;
            }

            return false;
        }
        /// <summary>
        /// Close UI By UICanvas
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="uiType"></param>
        public bool CloseUICanvas(UIType uiType, string sendOrdername = "UImanger", UIHandleType handle = UIHandleType.ExitDestory, bool isPop = true)
        {
            // Exits the single instance and returns true. Otherwise logs an error that names
            // sendOrdername and returns false.
            BaseView uiBase = GetSingleViewByUIType(uiType);
            if (uiBase != null)
            {
                uiBase.Exit(handle, isPop);

                return true;
            }
            else
                Debug.LogError("Layer[" + sendOrdername + "] Close SingleView " + uiType.ToString() + "failed，View Instance Is NULL");
            return false;
        }
        /// <summary>
        /// Get UIManger TopLayer Ui
        /// </summary>
        /// <returns></returns>
        public BaseView GetUIManagerTopUI(bool needShow_)
        {
            // The panel layer is checked before the main layer. The result is null when neither
            // has a top view.
            BaseView node = null;
            node = panelCanvas.GetTopUI(needShow_); //弹窗
            if (node != null)
            {
                return node;
            }
            node = mainUICanvas.GetTopUI(needShow_); //主界面
            if (node != null)
            {
                return node;
            }
            return node;
        }

        /// <summary>
        /// Get the UI of single Cache
        /// </summary>
        /// <param name="uitype"></param>
        /// <returns></returns>
        public BaseView GetSingleViewByUIType(UIType uitype)
        {
            // Null when uitype has no entry. The cast adds nothing to GetComponent's typed result.
            BaseView rtView = null;
            GameObject valueObj = null;
            if (_UIDict.TryGetValue(uitype, out valueObj))
            {
                rtView = (BaseView)valueObj.GetComponent<BaseView>();
            }
            return rtView;
        }

        /// <summary>
        /// Marks the view destroyed first so other code can check isDestroyed. Then it disposes
        /// matching child components, detaches the object, destroys it after one second and drops
        /// its _UIDict entry.
        /// </summary>
        bool DoDestroyBaseViewUI(UIType uiType, BaseView bv_)
        {
            bv_.isDestroyed = true;

            var uiComps = GameTransientPools.uiCompsPool.Get();
            TransformUtil.findComponentsInAllChildren<UIBaseComponent>(bv_.transform, uiComps);

            // A component is disposed when its nextParent is null, when its nextParent matches the
            // view's own nextParent (checked only if the view has one), or when its nextParent
            // passes IsParentOfKid for the view's transform.
            if (bv_.nextParent)
            {
                for (var i = uiComps.Count - 1; i >= 0; --i)
                {
                    if(uiComps[i].nextParent == null || (uiComps[i].nextParent == bv_.nextParent))
                        uiComps[i].Dispose();
                    else if(uiComps[i].nextParent.IsParentOfKid(bv_.transform))
                        uiComps[i].Dispose();
                }
            }
            else
            {
                for (var i = uiComps.Count - 1; i >= 0; --i)
                {
                    if(uiComps[i].nextParent == null)
                        uiComps[i].Dispose();
                    else if(uiComps[i].nextParent.IsParentOfKid(bv_.transform))
                        uiComps[i].Dispose();
                }
            }

            uiComps.Clear();
            GameTransientPools.uiCompsPool.Recycle(uiComps);

            bv_.transform.SetParent(null, false);
            UnityEngine.Object.Destroy(bv_.gameObject, 1f);

            // Returns true only when _UIDict held an entry for uiType.
            if (uiType != null && _UIDict.ContainsKey(uiType))
            {
                //!删除已创建UI的记值  remove dic
                _UIDict.Remove(uiType);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Destroy BaseView UI
        /// </summary>
        /// <param name="uiType"></param>
        public bool DestroyBaseViewUI(UIType uiType, BaseView bv_)
        {
            // Cacheable views are not disposed or marked destroyed. Their components get
            // OnReturnToCache, and the view is parked and removed from _UIDict, so the next
            // CreateSingleUIAsync finds it in the cache.
            if(uiType.isCacheable)
            {
                var uiComps = GameTransientPools.uiCompsPool.Get();
                TransformUtil.findComponentsInAllChildren<UIBaseComponent>(bv_.transform, uiComps);
                for (var i = uiComps.Count - 1; i >= 0; --i)
                {
                    uiComps[i].OnReturnToCache();
                }
                uiComps.Clear();
                GameTransientPools.uiCompsPool.Recycle(uiComps);

                addUIToCache(uiType, bv_.gameObject);
                //Critical: Here is the difference after retrieving from cache
                if (uiType != null && _UIDict.ContainsKey(uiType))
                {
                    //!删除已创建UI的记值  remove dic
                    _UIDict.Remove(uiType);
                    return true;
                }

                return false;
            }
            else
            {
                return DoDestroyBaseViewUI(uiType, bv_);
            }
        }

        /// <summary>
        /// Get UI Layer Parent by EUILayer
        /// </summary>
        /// <param name="layer"></param>
        /// <returns></returns>
        public LayerControl GetParentLayer(EUILayer layer)
        {
            // Both PanelMax and Select map to panelCanvas, and so does any layer not listed in the
            // switch.
            LayerControl lLayer = panelCanvas;
            switch (layer)
            {
                case EUILayer.FloatingWord:   //!飘字层
                    lLayer = floatingCanvas;
                    break;
                case EUILayer.Loading:
                    lLayer = LoadingCanvas;
                    break;
                case EUILayer.MainUI://!主层
                    lLayer = mainUICanvas;
                    break;
                case EUILayer.NoticePop:
                    lLayer = noticePopCanvas;
                    break;
                case EUILayer.AlertTips:
                    lLayer = alertTipsCanvas;
                    break;
                case EUILayer.Dialog:
                    lLayer = dialogCanvas;
                    break;
                case EUILayer.MessageBox:
                    lLayer = MessageBoxCanvas;
                    break;
                case EUILayer.NewHand:
                    lLayer = NewerGuideCanvas;
                    break;
                case EUILayer.PanelMax:
                    lLayer = panelCanvas;
                    break;
                case EUILayer.Select:
                    lLayer = panelCanvas;
                    break;
                case EUILayer.TIPS:
                    lLayer = TipsCanvas;
                    break;
                case EUILayer.HoverView:
                    lLayer = HoverViewCanvas;
                    break;
                case EUILayer.DebugCanvas:
                    lLayer = DebugCanvas;
                    break;
                case EUILayer.SystemCanvas:
                    lLayer = SystemCanvas;
                    break;
            }

            return lLayer;
        }

        /// <summary>
        /// Does nothing until CreateHoverLayerView has assigned the hover view.
        /// </summary>
        public void HoverUIChangType(BaseView bv_)
        {
            if (HoverLayerViewUI != null)
            {
                HoverLayerViewUI.UITypeBeChange(bv_);
            }
        }

        /// <summary>
        /// Tells the hover view which visible panel or main view is now on top.
        /// </summary>
        private void HandleNowTopUI()
        {
            HoverUIChangType(GetUIManagerTopUI(true));//百宝袋按钮状态
        }

        //判断viewui是否需要处理悬浮层
        public bool IsHandleHoverLayer(UIType uitype_)
        {
            if (uitype_ != null)
            {
                if (IsEUILayerHandleHoverLayer(uitype_.Layer))
                {
                    return true;
                }
            }
            return false;
        }

        //判断设定层的ui是否需要处理悬浮层
        public bool IsEUILayerHandleHoverLayer(EUILayer layer_)
        {
            // Only MainUI and PanelMax views affect the hover view.
            if (layer_ == EUILayer.MainUI || layer_ == EUILayer.PanelMax)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Restores the creation-time sorting override and order on the hover view's Canvas.
        /// </summary>
        public void RecoverHoverViewUIParent(bool calledFromOnDisable_ = true)
        {
            var canvas = HoverLayerViewUI.GetComponent<Canvas>();
            canvas.overrideSorting = true;
            canvas.sortingOrder = hoverLayerSortingOrder;
        }

        public void SetHoverViewUIParent(Transform ptrans_, Transform targettran_ = null)
        {
            // With a target, the hover canvas sorts one below ptrans_'s canvas order, and without
            // one it sorts one above. For example, an order of 30 gives 29 or 31.
            var canvas = HoverLayerViewUI.GetComponent<Canvas>();
            if (targettran_ != null)
            {
                canvas.sortingOrder = ptrans_.GetCanvasSortingOrder() - 1;
            }
            else
            {
                canvas.sortingOrder = ptrans_.GetCanvasSortingOrder() + 1;
            }
        }

        //触发这个方法的地方是ui界面设置角色的光效
        public void ResetUIGobOrderLayer(GameObject gob_)
        {
            //警告:如果界面的canvas上有gob_（角色）的原orderlayer设置，则重置不成功
            var canvas = gob_.GetComponent<Canvas>();
            // A Canvas is added if missing, and overrideSorting is turned off so the object
            // follows its parent canvas's order again.
            if (canvas == null)
            {
                canvas = gob_.AddComponent<Canvas>();
            }

            canvas.overrideSorting = false;
        }

        /// <summary>
        /// Copies the layer canvas's sortingOrder onto the object's own overriding Canvas. For
        /// example, a layer at order 12 puts the object at 12.
        /// </summary>
        public void SetUIGobOrderLayerByEUIlayer(GameObject gob_, EUILayer layer_)
        {
            LayerControl LC = GetParentLayer(layer_);
            var canvas = gob_.GetComponent<Canvas>();
            if (canvas == null)
            {
                canvas = gob_.AddComponent<Canvas>();
            }
            Canvas canvasParent = LC.GetComponent<Canvas>();
            canvas.overrideSorting = true;
            canvas.sortingOrder = canvasParent.sortingOrder;
        }

        /// <summary>
        /// Sets sortingOrder on the renderers found by GetComponentsInChildren, which skips
        /// inactive children by default. Their sorting layer is not changed.
        /// </summary>
        public void SetGobOrderLayerByEUIlayer(GameObject gob_, EUILayer layer_)
        {
			LayerControl LC = GetParentLayer(layer_);
			Canvas canvasParent = LC.GetComponent<Canvas>();
			var rds = gob_.GetComponentsInChildren<Renderer>();
			foreach (var r in rds)
			{
				r.sortingOrder = canvasParent.sortingOrder;
			}
        }

        public bool CheckRectMouse(RectTransform rect)
        {
            // Uses the current mouse position, with z dropped, as the screen point.
            Vector2 v2 = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
            return CheckRectPoint(rect, v2);
        }

        /// <summary>
        /// Check Is over ui
        /// </summary>
        /// <returns></returns>
        public bool CheckIsPointerOverGameObject()
        {
            // Returns true only on the frame a left click or first touch begins over an
            // EventSystem object. On every other frame it returns false.
            bool isOverUI = false;

            if (UnityEngine.Input.GetMouseButtonDown(0) || (UnityEngine.Input.touchCount > 0 && UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Began))
            {
                if (UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject())
                {
                    isOverUI = true;
                }
            }

            return isOverUI;
        }

        public bool CheckRectPoint(RectTransform rect, Vector2 v2)
        {
            // Passes UICamera as the camera for the screen-space test.
            bool b4 = RectTransformUtility.RectangleContainsScreenPoint(rect, v2, UICamera);
            return b4;
        }

        public Vector2 GetTouchRectPoint(RectTransform rect, Vector2 v2)
        {
            Vector2 v3;
            // Returns the point in rect's local space. The helper's bool result is ignored.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(rect, v2, UICamera, out v3);
            return v3;
        }

        /// <summary>
        /// 设置物体是否灰化
        /// </summary>
        /// <param name="metarial_graphics"></param>
        /// <param name="setGrey_"></param>
        public void SetGriphicsGrey(Graphic metarial_graphics, bool setGrey_)
        {
            // The method names cross over: this grey setter calls the HSV helper, and
            // SetGraphicBlackAndWhite below calls SetGriphicsGrey.
            UIEffectUtil.SetGriphicGreyHsv(metarial_graphics, setGrey_);
        }

        public void SetGraphicBlackAndWhite(Graphic metarial_graphics, bool setGrey_)
        {
            UIEffectUtil.SetGriphicsGrey(metarial_graphics, setGrey_);
        }

        /// <summary>
        /// Assigned by initNecessaryViews. ClearGeneralUI uses it and keeps it on the tips layer.
        /// </summary>
        public TipsUIView tipsUIView { get; private set; }

        public WaittingForServerUIView WaitForServerUIView
        {
            get { return _waitForServerUIView; }
        }

        /// <summary>
        /// Starts four loads at once. Each callback sets its own captured flag and calls loadCB_
        /// only if all four are set, so loadCB_ runs once, from whichever load finishes last. A
        /// null result for either wait view leaves its flag false.
        /// </summary>
        public void initNecessaryViews(Action loadCB_)
        {
            bool waitForLoad = false;
            bool waitForServer = false;
            bool tipsView = false;
            bool debugView = false;
            CreateUI(LoadingCanvas.transform, UIType.WaitingForLoadUI, gob =>
            {
                if (!gob) return;
				_waitForLoadUIView = gob.GetComponent<WaitingForLoadView>();
                _waitForLoadUIView.visible = false;
                waitForLoad = true;
                if (waitForLoad && waitForServer && tipsView && debugView)
                {
                    loadCB_();
                }
            }, true);

            CreateUI(LoadingCanvas.transform, UIType.WaittingForServerUI, gob =>
            {
                if (!gob) return;
                _waitForServerUIView = gob.GetComponent<WaittingForServerUIView>();
                _waitForServerUIView.visible = false;
                waitForServer = true;
                if (waitForLoad && waitForServer && tipsView && debugView)
                {
                    loadCB_();
                }
            }, true);

            CreateSingleUIAsync(UIType.TipsUI, delegate (GameObject go_)
            {
                tipsUIView = go_.GetComponent<TipsUIView>();
                tipsView = true;
                if (waitForLoad && waitForServer && tipsView && debugView)
                {
                    loadCB_();
                }
            }, true);
            CreateSingleUIAsync(UIType.DebugUI, delegate (GameObject go_)
            {
                m_DebugUIView = go_.GetComponent<DebugUIView>();
                // The debug view is kept in _UIDict but starts inactive.
                go_.SetActive(false);
                debugView = true;
                if (waitForLoad && waitForServer && tipsView && debugView)
                {
                    loadCB_();
                }
            }, true);
        }

        public WaitingForLoadView WaitForLoadUIView
        {
            get { return _waitForLoadUIView; }
        }

        /// <summary>
        /// Yield instruction for async opens. A coroutine yielding it stays suspended until the
        /// creation callback sets isFinished.
        /// </summary>
        public class OpenUIBySettingLayerOp : CustomYieldInstruction
        {
            public bool isFinished = false;

            public OpenUIBySettingLayerOp()
            {

            }

            public override bool keepWaiting
            {
                get
                {
                    return !isFinished;
                }
            }
        }
    }
}
