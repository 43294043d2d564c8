using UnityEngine;

namespace Water
{
	/// <summary>
	/// The MonoBehaviour Unity starts on the boot object. Its inspector values say how the game starts
	/// (startUpType) and where the battle server is.
	/// </summary>
	public class Main : MonoBehaviour
	{
		public static Main Instance;

		/// <summary>
		/// The running start type: the instance's startUpType, taken when it wakes.
		/// </summary>
		public static EStartupType StartUpType;

		public EStartupType startUpType;
		public bool battleRecord;
		public string battleServerAddr;
		public int battleServerPort;
		public bool relayServer;
		public string relayServerAddr;
		public int relayServerPort;
		public int battleTeamId;
		public int battlePing;
		public string testSkillHeroId;
		public int testStageId;
		public int testSkillId;
		public string testAffect;
		public string testAffectArg;
		public PhoneDevice phoneDevice;
		public GameObject root_loadGameobject;
		public Canvas mainCanvas;
		public VoiceRecognition voiceRecog;
		public int fpsTips;
		public bool isGamePaused;

		public static bool IsServer()
		{
			return StartUpType == EStartupType.eBattleServer;
		}

		private void Awake()
		{
			Instance = this;
			StartUpType = startUpType;
		}

		/// <summary>
		/// The client starts the Lua bridge and hands over to &lt;dataPath&gt;/lua/main.lua; the battle
		/// server starts BattleServerMain instead.
		/// </summary>
		private void Start()
		{
			if (IsServer())
			{
				// The battle server runs no Lua client.
				gameObject.AddComponent<BattleServerMain>();
				return;
			}
			// A debug behaviour that started first (TestBattleServerClient) may have made these already.
			if (Observers.Facade.Instance == null)
			{
				new Observers.Facade().Awake();
			}
			if (GameBase.Protocol.ProtocolConf.Instance == null)
			{
				new GameBase.Protocol.ProtocolConf().Awake();
			}
			LoadConfigs();
			new LuaScriptMgr();
			LuaScriptMgr.Instance.DoFile("main.lua");
		}

		/// <summary>
		/// Loads every table of Water.Config from &lt;dataPath&gt;/Resources/config/, TextData first, as the
		/// other tables' text columns are looked up in it; a table without its CSV stays empty.
		/// </summary>
		private static void LoadConfigs()
		{
			Config.TextData.Load();
			int tables = 0, empty = 0;
			foreach (System.Type t in typeof(Main).Assembly.GetTypes())
			{
				System.Reflection.MethodInfo load = t.Namespace == "Water.Config" ? t.GetMethod("Load", System.Type.EmptyTypes) : null;
				if (load == null || !load.IsStatic)
				{
					continue;
				}
				tables++;
				if (((System.Collections.ICollection)load.Invoke(null, null)).Count == 0)
				{
					empty++;
				}
			}
			Debug.Log("config: " + tables + " tables loaded, " + empty + " of them empty or without a CSV in Resources/config/");
		}
	}
}
