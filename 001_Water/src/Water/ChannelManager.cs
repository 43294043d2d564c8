using System;
using System.Text;

using Water.Config;
using Protocol.S2C;

namespace Water
{

    public class ChannelManager
    {
        public const int PlatIdMengGuoHaiWai = 700002;  // 海外版
        public const int PlatIdFusion = 700011;         // C4C 融合平台

        public const string SDKLogout = "ChannelManager_SDKLogout";

        public const int FacebookShareResultSuccess = 0;
        public const int FacebookShareResultError = -1;
        public delegate void FacebookShareResult(int result_);
        private static FacebookShareResult _facebookShareCB = null;

        public static bool hasChannelSDK()
        {
#if UNITY_EDITOR || UNITY_IPHONE
            return false;
#else
            return true;
#endif
        }

        public static int getChannelId()
        {
            string ret = AndroidGame.Instance.callAndroid("Default", "GetPlatformId", string.Empty);
            return int.Parse(ret);
        }

        private static string _uid = string.Empty;
        public static string uid
        {
            get
            {
                return _uid;
            }
        }

        public static bool userSwitched = false;

        private static Action<string> _loginCB = null;
        public static void login(Action<string> loginResult_)
        {
            _loginCB = (loginResult_);

            if (!string.IsNullOrEmpty(_uid))
            {
                if (_loginCB != null)
                {
                    _loginCB(_uid);
                    _loginCB = null;
                }
                return;
            }
            else
            {
                AndroidGame.Instance.callAndroid("Default", "Login", string.Empty);
            }
        }

        public static bool isLogined()
        {
            return !string.IsNullOrEmpty(_uid);
        }

        public static void switchUser(Action<string> loginResult_)
        {
            _loginCB = (loginResult_);
            AndroidGame.Instance.callAndroid("Default", "SwitchAccount", string.Empty);
        }

        /// <summary>
        ///是否退出游戏
        /// </summary>
        /// <returns></returns>
		public static string exitGame()
		{
            return AndroidGame.Instance.callAndroid("Default", "Exit", string.Empty);
		}

        public static void purchase(string currency_, float money_, string shopId_,
            string goodsId_, string goodName_, int cnt_)
        {
            if (Role.Instance == null)
            {
                UnityEngine.Debug.LogError("没有进游戏，不能支付");
                return;
            }

            ServerInfo serverInfo = LoginSystem.Instance.SelectedServer;
            if (serverInfo == null)
            {
                UnityEngine.Debug.LogError("没有服务器，不能支付");
                return;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(getChannelId()); sb.Append("-");
            sb.Append(serverInfo.Id); sb.Append("-");
            sb.Append(Role.Instance.baseInfo.roleId); sb.Append("-");
            sb.Append(shopId_); sb.Append("-");
            sb.Append(cnt_);

            SDKParamParser parser = new SDKParamParser();
            parser.setValue("CurrencyType", currency_);
            parser.setValue("TotalMoney", money_.ToString());
            parser.setValue("GoodsId", goodsId_);
            parser.setValue("GoodsName", goodName_);
            parser.setValue("RoleId", Role.Instance.baseInfo.roleId.ToString());
            parser.setValue("UserName", Role.Instance.baseInfo.name);
            parser.setValue("RoleLv", Role.Instance.baseInfo.level.ToString());
            parser.setValue("VipLv", Role.Instance.baseInfo.vip.ToString());
            parser.setValue("DiamondBalance", Role.Instance.baseInfo.diamond.ToString());
            parser.setValue("ServerId", serverInfo.Id.ToString());
            parser.setValue("ServerName", serverInfo.Name);
            parser.setValue("PayDescription", sb.ToString());
            AndroidGame.Instance.callAndroid("Default", "Pay", parser.toString());
        }

        public static void notifyPurchaseResult(int money_, string currrency_)
        {
            SDKParamParser parser = new SDKParamParser();
            parser.setValue("Money", money_.ToString());
            parser.setValue("Currency", currrency_);

            AndroidGame.Instance.callAndroid("Default", "ReportPurchasEvent", parser.toString());
        }

        public static string SendTypeEnterGame = "EnterGame";
        public static string SendTypeExitGame = "ExitGame";
        public static string SendTypeLevelUp = "LevelUp";
        public static string SendTypeNewRole = "NewRole";
        public static string SendTypeVipLevelUp = "VipLevelUp";
        public static void sendRoleInfo(string sendType_, string serverId_, string serverName_,
            string roleId_, string roleName_, string roleLevel_, string roleSociety_,
            string roleCreateTime_, string serverTime_, string levelUpTime_, string vipLevel_)
        {
            SDKParamParser parser = new SDKParamParser();
            parser.setValue("SendType", sendType_);
            parser.setValue("ServerId", serverId_);
            parser.setValue("ServerName", serverName_);
            parser.setValue("RoleId", roleId_);
            parser.setValue("UserName", roleName_);
            parser.setValue("RoleLv", roleLevel_);
            parser.setValue("RoleSociety", roleSociety_);
            parser.setValue("CreateTime", roleCreateTime_);
            parser.setValue("ServerTime", serverTime_);
            parser.setValue("LevelUpTime", levelUpTime_);
            parser.setValue("VipLv", vipLevel_);

            AndroidGame.Instance.callAndroid("Default", "ReportInfo", parser.toString());
        }

        public static bool isFacebookEnabled()
        {
            int platId = ChannelManager.getChannelId();
            return LuaScriptMgr.Instance.CallLuaFunction_Bool_Int("channel.isFacebookEnabled", platId);
        }

        public static void sendFacebookShare(string title_, string desc_, string url_, string imgUrl_, ChannelManager.FacebookShareResult resultCB_ = null)
        {
            if (isFacebookEnabled() == false)
            {
                return;
            }
            SDKParamParser parser = new SDKParamParser();
            parser.setValue("Title", title_);
            parser.setValue("Desc", desc_);
            parser.setValue("Link", url_);
            parser.setValue("Image", imgUrl_);
            _facebookShareCB = resultCB_;
            AndroidGame.Instance.callAndroid("Default", "ShareDirect", parser.toString());
        }

        public static void sendFacebookUp(string url_)
        {
            UnityEngine.Application.OpenURL(url_);
        }

        public static void sendPersonalCenter()
        {
            AndroidGame.Instance.callAndroid("Default", "PersonalCenter", string.Empty);
        }

        public static string EventGuideEnd = "New_Hand_Complete";
        public static string EventGameLoadingStart = "Game_Loading_Start";
        public static string EventFirstEnterCity = "First_EnterMajorCity_Loading_End";
        public static void sendChannelEvent(string evt_)
        {
            SDKParamParser parser = new SDKParamParser();
            parser.setValue("EventName", evt_);
            parser.setValue("EventDesc", string.Empty);
            AndroidGame.Instance.callAndroid("Default", "Event", parser.toString());
        }

        public static void onLogined(string uid_)
        {
            if (string.IsNullOrEmpty(_uid))
            {
                if (!string.IsNullOrEmpty(uid_))
                {
                    _uid = uid_;
                }
                else
                {
                    _uid = uid_;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(uid_))
                {
                    onLogout();
                }
                else
                {
                    if (Role.Instance != null)
                    {
                        Role.Instance.logoutGameServer();
                    }
                    userSwitched = true;
                    _uid = uid_;
                }
            }

            try
            {
                if (_loginCB != null)
                {
                    _loginCB(_uid);
                    _loginCB = null;
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError("ChannelManager login callback exception: " + e.ToString());
            }
        }

        public static void onLogout()
        {
            PersistentEventManager.Instance.DispatchEvent(SDKLogout, null, null);

            _uid = string.Empty;

            if (Role.Instance != null)
            {
                Role.Instance.logoutGameServer();
            }
        }

        public static void onFacebookShareResult(string result_)
        {
            if (_facebookShareCB != null)
            {
                if (result_ == "0")
                {
                    _facebookShareCB(FacebookShareResultSuccess);
                }
                else
                {
                    _facebookShareCB(FacebookShareResultError);
                }
                _facebookShareCB = null;
            }
        }
    }
}
