/*
 * Builds a two-way table between numeric message ids and the C# message types used on the wire, so
 * incoming packets can be turned into a type and outgoing objects into an id. Awake must run once
 * before any lookup: it publishes the single instance, creates both dictionaries and fills them
 * through InitProtocol. InitProtocol passes every message type to AddProtocol, which reads the id
 * from the type's cmd_id property by reflection and writes it into both maps. The static
 * GetTypeByID and GetIdByType then answer lookups through Instance; an unknown id gives null, and
 * an unknown type gives 0 plus a logged error.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using System.ComponentModel;
using Protocol.C2S;
using Protocol.B2R;
using Protocol.R2B;
using Protocol.S2R;
using Protocol.R2S;
using Protocol.S2C;
using UnityEngine;

namespace GameBase.Protocol
{
    /// <summary>
    /// Plain class with no Unity base type, so Unity never calls its Awake by itself; some other
    /// code must construct it and call Awake explicitly before the static lookups are used.
    /// </summary>
    public class ProtocolConf
    {
        /// <summary>
        /// Public static and neither const nor readonly, so any code can reassign it at runtime and
        /// every reader sees the change; treat it as a fixed wire constant unless all framing code
        /// is changed together.
        /// </summary>
        public static int PACKGE_LEN = 4;// 数据包长度(4字节)
        /// <summary>
        /// Header size in bytes used by framing code elsewhere; like PACKGE_LEN it is a mutable
        /// static rather than a constant, so it must stay in step with how the server frames
        /// messages.
        /// </summary>
        public static int PROTOCOL_HEAD_LENGTH = 8;

        /// <summary>
        /// Forward map from message id to type, used when decoding; keys are unique, so if two
        /// types declare the same id only the one registered last remains here.
        /// </summary>
        Dictionary<uint, Type> _protocolDic;
        /// <summary>
        /// Reverse map from type to id, used when encoding; unlike the forward map, every
        /// registered type keeps its own entry even when ids collide, so the two maps can disagree
        /// for a shared id.
        /// </summary>
        Dictionary<Type, uint> _protocolDicReverse;

        /// <summary>
        /// Set only inside Awake and never cleared, so it stays null until Awake runs; calling
        /// either static lookup before then dereferences null and throws NullReferenceException.
        /// </summary>
        public static ProtocolConf Instance { get; private set; }
        /// <summary>
        /// Must be called exactly once per process: it publishes the instance, allocates both maps
        /// and registers every message type, after which lookups are ready to use.
        /// </summary>
        public void Awake()
        {
            // Guards the singleton: a second call, on this or any other instance, throws because
            // Instance is already set, so two competing tables can never both be published.
            if (Instance != null)
                throw new Exception(" more than one ProtocolConf?");
            // Instance is assigned before the maps exist, so code that reads Instance while Awake
            // is still running would see null dictionaries; only use lookups after Awake has
            // returned.
            Instance = this;
            // Both dictionaries must exist before InitProtocol runs, because AddProtocol writes
            // into them directly and would throw on null maps.
            _protocolDic = new Dictionary<uint, Type>();
            _protocolDicReverse = new Dictionary<Type, uint>();
            // Fills the tables; if any registration throws, the exception leaves Awake with
            // Instance already set and the maps only partly filled, and a repeat call to Awake
            // throws at the guard.
            InitProtocol();
        }

        /// <summary>
        /// Registration list covering every message type the lookups can resolve. To add a new
        /// message, add one AddProtocol line here; a type missing from this list makes GetTypeByID
        /// return null for its id and GetIdByType log an error and return 0. The ids themselves are
        /// not written here but come from each type's cmd_id attribute.
        /// </summary>
        private void InitProtocol()
        {
            // Each line costs one reflection pass at startup; afterwards lookups are plain
            // dictionary hashes. Order only matters when ids collide: if A and then B both declare
            // id 500, the forward map ends with 500 -> B while the reverse map holds A -> 500 and
            // B -> 500.
            AddProtocol(typeof(BR_CREATE_BATTLE_RESULT));
            AddProtocol(typeof(BR_JOIN_PLAYER_RESULT));
            AddProtocol(typeof(BR_BATTLE_CMDS_UPDATE));
            AddProtocol(typeof(BR_PLAYER_LEAVE));
            AddProtocol(typeof(BR_AUTH));
            AddProtocol(typeof(BR_HEART_BEAT));
            // GetProperty matches names case-sensitively, so a type whose property is spelled
            // Cmd_id or cmdId instead of cmd_id is silently skipped by AddProtocol and never
            // reaches either map.
            AddProtocol(typeof(LOGIN_CS_ACCOUNT_LOGIN));
            AddProtocol(typeof(LOGIN_CS_PLATFORM_LOGIN));
            AddProtocol(typeof(LOGIN_CS_FAST_LOGIN));
            AddProtocol(typeof(LOGIN_CS_GET_SERVER));
            AddProtocol(typeof(LOGIN_CS_CHOOSE_SERVER));
            AddProtocol(typeof(LOGIN_CS_REGISTER));
            AddProtocol(typeof(LOGIN_CS_MODIFY_PASSWD));
            AddProtocol(typeof(LOGIN_CS_PTR_GET_INFO));
            AddProtocol(typeof(LOGIN_CS_PTR_REGISTER));
            AddProtocol(typeof(LOGIN_CS_CDK));
            AddProtocol(typeof(LOGIN_CS_GM_LOGIN));
            // Types from all imported namespaces share one id space, so an id must be unique
            // across every prefix, not just within its own group; a clash with an earlier entry
            // silently replaces that entry in the forward map.
            AddProtocol(typeof(CS_GAME_AUTH));
            AddProtocol(typeof(CS_GM_COMMAND));
            AddProtocol(typeof(CS_TIME_REQUEST));
            AddProtocol(typeof(CS_CREATE_NAME));
            AddProtocol(typeof(CS_CREATE_ACCOUNT));
            AddProtocol(typeof(CS_GET_RANDOM_NAME));
            AddProtocol(typeof(CS_SYSTEM_OPTION_SET));
            AddProtocol(typeof(CS_CHANGE_NAME));
            AddProtocol(typeof(CS_GUIDE_SET_STEP));
            AddProtocol(typeof(CS_GUIDE_SET_SPECIAL_INFO));
            AddProtocol(typeof(CS_GIFT_CODE));
            AddProtocol(typeof(CS_GUIDE_COMPLETE_FIRST_FIGHT));
            AddProtocol(typeof(CS_TALK_TO_NPC));
            AddProtocol(typeof(CS_HERO_ADVANCE));
            AddProtocol(typeof(CS_HERO_DECOMPOSE));
            AddProtocol(typeof(CS_HERO_REBORN));
            AddProtocol(typeof(CS_HERO_COMBINE));
            AddProtocol(typeof(CS_HERO_UPGRADE));
            AddProtocol(typeof(CS_HERO_STAR_EMBED));
            AddProtocol(typeof(CS_HERO_STAR));
            AddProtocol(typeof(CS_HERO_SKILL_SELECT_GROUP));
            AddProtocol(typeof(CS_HERO_SKILL_UPGRADE));
            AddProtocol(typeof(CS_HERO_CHANGE_PROTRAIT));
            AddProtocol(typeof(CS_ITEM_USE));
            AddProtocol(typeof(CS_ITEM_SELL));
            AddProtocol(typeof(CS_ITEM_COMBINE));
            AddProtocol(typeof(CS_ITEM_OPEN_SELECT_BOX));
            AddProtocol(typeof(CS_BATTLE_SLOT_SET_HERO));
            AddProtocol(typeof(CS_BATTLE_SLOT_SET_EQUIP));
            AddProtocol(typeof(CS_BATTLE_SLOT_SET_TALISMAN));
            AddProtocol(typeof(CS_BATTLE_SLOT_SET_HALLOW));
            AddProtocol(typeof(CS_BATTLE_SLOT_SET_GEM_UP));
            AddProtocol(typeof(CS_BATTLE_SLOT_SET_GEM_OFF));
            AddProtocol(typeof(CS_BATTLE_SLOT_SWAP_HERO));
            AddProtocol(typeof(CS_BATTLE_SET_YUANJUN));
            AddProtocol(typeof(CS_BATTLE_SET_WING));
            AddProtocol(typeof(CS_BATTLE_SET_FASHION));
            AddProtocol(typeof(CS_BATTLE_SET_TITLE));
            AddProtocol(typeof(CS_BATTLE_WILD_SLOT_SWAP_HERO));
            AddProtocol(typeof(CS_BATTLE_TITLE_REFRESH));
            AddProtocol(typeof(CS_BATTLE_ARENA_SLOT_SWAP_HERO));
            AddProtocol(typeof(CS_TITLE_ACTIVE));
            AddProtocol(typeof(CS_TALISMAN_UPGRADE));
            AddProtocol(typeof(CS_TALISMAN_ADV));
            AddProtocol(typeof(CS_TALISMAN_STAR_UP));
            AddProtocol(typeof(CS_TALISMAN_COAT_UP));
            AddProtocol(typeof(CS_TALISMAN_COAT_ONE_KEY_UP));
            AddProtocol(typeof(CS_TALISMAN_COAT_STAR_UP));
            AddProtocol(typeof(CS_STAGE_VERIFY));
            AddProtocol(typeof(CS_STAGE_GOLD_BEFORE));
            AddProtocol(typeof(CS_STAGE_FAIL));
            AddProtocol(typeof(CS_STAGE_REFRESH));
            AddProtocol(typeof(CS_STAGE_START));
            AddProtocol(typeof(CS_STAGE_QUICK_COMPLETE));
            AddProtocol(typeof(CS_STAGE_OPEN_CHEST));
            AddProtocol(typeof(CS_STAGE_REFILL));
            AddProtocol(typeof(CS_DAILY_STAGE_VERIFY));
            AddProtocol(typeof(CS_DAILY_STAGE_IS_AVALIABLE));
            AddProtocol(typeof(CS_DAILY_STAGE_QUICK_COMPLETE));
            AddProtocol(typeof(CS_DAILY_STAGE_REFRESH));
            AddProtocol(typeof(CS_DAILY_STAGE_START));
            AddProtocol(typeof(CS_GEM_SELL));
            AddProtocol(typeof(CS_GEM_COMBINE));
            AddProtocol(typeof(CS_GEM_UPGRADE));
            AddProtocol(typeof(CS_EQUIP_FORGE));
            AddProtocol(typeof(CS_EQUIP_MOVE_STR));
            AddProtocol(typeof(CS_EQUIP_UPGRADE));
            AddProtocol(typeof(CS_EQUIP_ADV));
            AddProtocol(typeof(CS_EQUIP_DECOMPOSE));
            AddProtocol(typeof(CS_EQUIP_REBORN));
            AddProtocol(typeof(CS_EQUIP_STAR_UP));
            AddProtocol(typeof(CS_EQUIP_COMBINE));
            AddProtocol(typeof(CS_EQUIP_ONEKEY_UPGRADE));
            AddProtocol(typeof(CS_HALLOW_UPGRADE));
            AddProtocol(typeof(CS_HALLOW_ADV));
            AddProtocol(typeof(CS_HALLOW_ENCHANT));
            AddProtocol(typeof(CS_HALLOW_ENCHANT_RESPONSE));
            AddProtocol(typeof(CS_HALLOW_REBORN));
            AddProtocol(typeof(CS_HALLOW_DEC));
            AddProtocol(typeof(CS_HALLOW_TRANSFER_ENCHANT));
            AddProtocol(typeof(CS_HALLOW_COMBINE));
            AddProtocol(typeof(CS_OPERATION_DAILY_SIGN));
            AddProtocol(typeof(CS_OPERATION_DAILY_SIGN_TOTAL));
            AddProtocol(typeof(CS_OPERATION_REFRESH_ALL));
            AddProtocol(typeof(CS_OPERATION_DIANJIN));
            AddProtocol(typeof(CS_OPERATION_REFRESH_SIGN));
            AddProtocol(typeof(CS_OPERATION_REFRESH_DIANJIN));
            AddProtocol(typeof(CS_MAIL_GET_REWARD));
            AddProtocol(typeof(CS_MAIL_REMOVE));
            AddProtocol(typeof(CS_QUEST_GET_REWARD));
            AddProtocol(typeof(CS_QUEST_REFRESH));
            AddProtocol(typeof(CS_NIUDAN_DRAW));
            AddProtocol(typeof(CS_NIUDAN_REFRESH));
            AddProtocol(typeof(CS_SHOP_REFRESH));
            AddProtocol(typeof(CS_SHOP_PLAYER_REFRESH));
            AddProtocol(typeof(CS_SHOP_BUY_ITEM));
            AddProtocol(typeof(CS_COMMON_SHOP_REFRESH));
            AddProtocol(typeof(CS_COMMON_SHOP_BUY_ITEM));
            AddProtocol(typeof(CS_VIP_SHOP_GM_PAY));
            AddProtocol(typeof(CS_VIP_SHOP_IS_AVALIABLE));
            AddProtocol(typeof(CS_VIP_SHOP_REFRESH));
            AddProtocol(typeof(CS_VIP_GET_DAILY_CARD_AWARD));
            AddProtocol(typeof(CS_VIP_GET_GIFT));
            AddProtocol(typeof(CS_VIP_GET_DAILY_GIFT));
            AddProtocol(typeof(CS_TRAVEL_REFRESH));
            AddProtocol(typeof(CS_TRAVEL_TRY));
            AddProtocol(typeof(CS_TRAVEL_OPEN_CHEST));
            AddProtocol(typeof(CS_TRAVEL_EVENT_RESPONSE));
            AddProtocol(typeof(CS_TRAVEL_CHALLENGE_BOSS));
            AddProtocol(typeof(CS_TRAVEL_RANDOM_BOSS));
            AddProtocol(typeof(CS_TRAVEL_RESET_RANDOM_BOSS));
            AddProtocol(typeof(CS_TRAVEL_CHALLENGE_BOSS_START));
            AddProtocol(typeof(CS_TRAVEL_CHALLENGE_BOSS_VERIFY));
            AddProtocol(typeof(CS_TRAVEL_RANDOM_BOSS_START));
            AddProtocol(typeof(CS_TRAVEL_RANDOM_BOSS_VERIFY));
            AddProtocol(typeof(CS_AUTO_TRAVEL_AREA_START));
            AddProtocol(typeof(CS_AUTO_TRAVEL_REFRESH));
            AddProtocol(typeof(CS_AUTO_TRAVEL_GET_REWARD));
            AddProtocol(typeof(CS_TRAVEL_BUY_AUTO_SECRET_SHOP));
            AddProtocol(typeof(CS_TRAVEL_CLOSE_AUTO_SECRET_SHOP));
            AddProtocol(typeof(CS_TRAVEL_QUICK_COMPLETE_RANDOM_BOSS));
            AddProtocol(typeof(CS_RANK_GET_TOP_LEVEL));
            AddProtocol(typeof(CS_RANK_GET_TOP_STAGE));
            AddProtocol(typeof(CS_RANK_GET_TOP_ARENA));
            AddProtocol(typeof(CS_RANK_GET_TOP_RANDOM_BOSS));
            AddProtocol(typeof(CS_RANK_GET_TOP_ACHIEVEMENT));
            AddProtocol(typeof(CS_RANK_GET_TOP_SHENMO));
            AddProtocol(typeof(CS_RANK_GET_TOP_CLUB));
            AddProtocol(typeof(CS_RANK_GET_TOP_CLUB_BY_COMBAT_POINT));
            AddProtocol(typeof(CS_RANK_GET_TOP_COMBAT_POINT));
            AddProtocol(typeof(CS_RANK_GET_TOP_ADV_BOOK));
            AddProtocol(typeof(CS_RANK_GET_TOP_WORLD_TREE));
            AddProtocol(typeof(CS_GET_PLAYER_DETAIL));
            AddProtocol(typeof(CS_GET_PLAYER_SNAPSHOT));
            AddProtocol(typeof(CS_ARENA_ATTACK));
            AddProtocol(typeof(CS_ARENA_GET_TARGET_LIST));
            AddProtocol(typeof(CS_ARENA_RECHARGE_FIGHT_TIMES));
            AddProtocol(typeof(CS_ARENA_CLEAR_CD));
            AddProtocol(typeof(CS_ARENA_VERIFY));
            AddProtocol(typeof(CS_ARENA_READ_RECORD));
            AddProtocol(typeof(CS_CHAT_SEND_MESSAGE));
            AddProtocol(typeof(CS_CHAT_JOIN_CHANEL));
            AddProtocol(typeof(CS_CHAT_REQUEST_VOICE));
            AddProtocol(typeof(CS_CHAT_READ_CHANEL));
            AddProtocol(typeof(CS_CHAT_GET_CHANEL_ID));
            AddProtocol(typeof(CS_CHAT_LEAVE_CHANEL));
            AddProtocol(typeof(CS_SHENMO_PLAYER_RESET));
            AddProtocol(typeof(CS_SHENMO_VERIFY_BATTLE));
            AddProtocol(typeof(CS_SHENMO_IS_AVAILABLE));
            AddProtocol(typeof(CS_SHENMO_QUICK_COMPLETE));
            AddProtocol(typeof(CS_SHENMO_VIP_QUICK_COMPLETE));
            AddProtocol(typeof(CS_SHENMO_START));
            AddProtocol(typeof(CS_SHENMO_BUY_VIP_RESET));
            AddProtocol(typeof(CS_SHENMO_REFRESH));
            AddProtocol(typeof(CS_WING_ADV));
            AddProtocol(typeof(CS_WING_STAR_UP));
            AddProtocol(typeof(CS_WING_COMBINE));
            AddProtocol(typeof(CS_WING_SET_DISPLAY));
            AddProtocol(typeof(CS_WING_REFRESH));
            AddProtocol(typeof(CS_FASHION_ADV));
            AddProtocol(typeof(CS_FASHION_COMBINE));
            AddProtocol(typeof(CS_FASHION_SET_DISPLAY));
            AddProtocol(typeof(CS_FASHION_REFRESH));
            AddProtocol(typeof(CS_GET_MY_CLUB_DETAIL));
            AddProtocol(typeof(CS_CLUB_SEARCH_BY_NAME));
            AddProtocol(typeof(CS_CLUB_OBSERVE));
            AddProtocol(typeof(CS_CLUB_APPLY));
            AddProtocol(typeof(CS_CLUB_APPLICATION_RESPONSE));
            AddProtocol(typeof(CS_CLUB_SET_TITLE));
            AddProtocol(typeof(CS_CLUB_LEAVE));
            AddProtocol(typeof(CS_CLUB_KICK));
            AddProtocol(typeof(CS_CLUB_TANHE));
            AddProtocol(typeof(CS_CLUB_GIVE_STAMINA));
            AddProtocol(typeof(CS_CLUB_GET_STAMINA));
            AddProtocol(typeof(CS_CLUB_CREATE));
            AddProtocol(typeof(CS_CLUB_CHANGE_INFO));
            AddProtocol(typeof(CS_CLUB_SET_NOTICE));
            AddProtocol(typeof(CS_CLUB_DONATE));
            AddProtocol(typeof(CS_CLUB_OPEN_DONATE_SCHEDULE_BOX));
            AddProtocol(typeof(CS_CLUB_SETTING));
            AddProtocol(typeof(CS_CLUB_BUILDING_REQUEST));
            AddProtocol(typeof(CS_CLUB_BUILDING_LV_UP));
            AddProtocol(typeof(CS_CLUB_OFFICE_MISSION_OPEN_BOX));
            AddProtocol(typeof(CS_CLUB_OFFICE_MISSION_REFRESH));
            AddProtocol(typeof(CS_CLUB_OFFICE_MISSION_ALL_FIVE_STAR));
            AddProtocol(typeof(CS_CLUB_OFFICE_MISSION_DONATE));
            AddProtocol(typeof(CS_CLUB_OFFICE_MISSION_GET_REWARD));
            AddProtocol(typeof(CS_CLUB_SKILL_UPGRADE));
            AddProtocol(typeof(CS_CLUB_LOG_REQUEST));
            AddProtocol(typeof(CS_CLUB_REFRESH_APPLICATION));
            AddProtocol(typeof(CS_CLUB_STAGE_GET_INFO));
            AddProtocol(typeof(CS_CLUB_STAGE_AWARD_APPLY));
            AddProtocol(typeof(CS_CLUB_STAGE_GET_APPLY_INFO));
            AddProtocol(typeof(CS_CLUB_STAGE_GET_APPLY_LIST_DETAIL));
            AddProtocol(typeof(CS_CLUB_STAGE_RESET));
            AddProtocol(typeof(CS_CLUB_GET_TOTAL_NUMBER));
            AddProtocol(typeof(CS_ROOM_GET_INFO));
            AddProtocol(typeof(CS_ROOM_JOIN));
            AddProtocol(typeof(CS_ROOM_START));
            AddProtocol(typeof(CS_ROOM_PREPARE));
            AddProtocol(typeof(CS_ROOM_CHANGE_SLOT));
            AddProtocol(typeof(CS_ROOM_GET_RECOMMEND_PLAYER));
            AddProtocol(typeof(CS_ROOM_CREATE));
            AddProtocol(typeof(CS_ROOM_INVITE));
            AddProtocol(typeof(CS_ROOM_LEAVE));
            AddProtocol(typeof(CS_ROOM_UNPERARE));
            AddProtocol(typeof(CS_ROOM_GET_RECOMMEND_CLUB_PLAYER));
            AddProtocol(typeof(CS_ROOM_PRIVATE_INVITATION_RESPONSE));
            AddProtocol(typeof(CS_ROOM_GET_RECOMMEND_FRIEND_PLAYER));
            AddProtocol(typeof(CS_ROOM_HERAT_BEAT));
            AddProtocol(typeof(CS_ROOM_SEARCH_BY_PLAYER_FULL_NAME));
            AddProtocol(typeof(CS_ROOM_QUICK_GAME));
            AddProtocol(typeof(CS_ROOM_KICK));
            AddProtocol(typeof(CS_ROOM_INVITE_LINK));
            AddProtocol(typeof(CS_AREA_UPDATE_LOCATION));
            AddProtocol(typeof(CS_AREA_HEART_BEAT));
            AddProtocol(typeof(CS_AREA_CHANGE_ROLE_STATUS));
            AddProtocol(typeof(CS_RECOMMEND_STATE_CHANGE));
            AddProtocol(typeof(CS_AREA_RECOMMEND_HEART_BEAT));
            AddProtocol(typeof(CS_WILD_GET_INFO));
            AddProtocol(typeof(CS_WILD_OPEN_BOX));
            AddProtocol(typeof(CS_WILD_GET_BOSS_INFO));
            AddProtocol(typeof(CS_ACTIVITY_GET_QUEST_REWARD));
            AddProtocol(typeof(CS_ACTIVITY_BUY));
            AddProtocol(typeof(CS_ACTIVITY_CLICK));
            AddProtocol(typeof(CS_ACTIVITY_OPEN_CHEST));
            AddProtocol(typeof(CS_ACTIVITY_REFRESH));
            AddProtocol(typeof(CS_ACTIVITY_SHARE));
            AddProtocol(typeof(CS_MAIN_MISSION_GET_REWARD));
            AddProtocol(typeof(CS_MISSION_GET_REWARD));
            AddProtocol(typeof(CS_DAILY_MISSION_GET_POINT_AWARD));
            AddProtocol(typeof(CS_DAILY_MISSION_GET_ONINE_AWARD));
            AddProtocol(typeof(CS_DAILY_MISSION_GET_AWARD));
            AddProtocol(typeof(CS_FLOP_CARDS));
			AddProtocol(typeof(CS_NEWDAY));
            AddProtocol(typeof(CS_GROW_AIM_ACTIVE));
            AddProtocol(typeof(CS_GROW_AIM_BUY_ITEM));
            AddProtocol(typeof(CS_FRIEND_INVITE));
            AddProtocol(typeof(CS_FRIEND_INVITE_BY_DES));
            AddProtocol(typeof(CS_FRIEND_APPLICATION_RESPONSE));
            AddProtocol(typeof(CS_FRIEND_DEL));
            AddProtocol(typeof(CS_FRIEND_GET_INFO));
            AddProtocol(typeof(CS_FRIEND_ADD_BLACK));
            AddProtocol(typeof(CS_FRIEND_GIVE_ENERGY));
            AddProtocol(typeof(CS_FRIEND_REC_ENERGY));
            AddProtocol(typeof(CS_FRIEND_GET_RECOMMENDLIST));
            AddProtocol(typeof(CS_ADV_BOOK_PHOTO_ACTIVE_OR_UPGRADE));
            AddProtocol(typeof(CS_ADV_BOOK_PHOTO_DECOMPOSE));
            AddProtocol(typeof(CS_ADV_BOOK_GET_RANK_LIST));
            AddProtocol(typeof(CS_WORLD_TREE_CULTIVATE));
            AddProtocol(typeof(CS_WORLD_TREE_ADV));
            AddProtocol(typeof(CS_WORLD_TREE_COLLECT_GOLD));
            AddProtocol(typeof(CS_WORLD_TREE_GET_CHEST_REWARD));
            AddProtocol(typeof(CS_WORLD_TREE_GATHER_UNLOCK));
            AddProtocol(typeof(CS_WORLD_TREE_GATHER_UPGRAGE));
            AddProtocol(typeof(CS_WORLD_TREE_GATHER_START_GATHER));
            AddProtocol(typeof(CS_WORLD_TREE_GATHER_REFRESH));
            AddProtocol(typeof(CS_WORLD_TREE_GATHER_GET_REWARD));
            AddProtocol(typeof(CS_STAGE_TEST));
            // The global:: prefix starts name lookup at the root namespace, so Protocol here
            // refers to the top-level Protocol namespace and cannot be taken for the enclosing
            // GameBase.Protocol.
            AddProtocol(typeof(global::Protocol.C2S.CS_BATTLE_MULTI_CONNECT));
            AddProtocol(typeof(global::Protocol.C2S.CS_BATTLE_MULTI_SYNC_TIME_REQ));
            AddProtocol(typeof(global::Protocol.C2S.CS_BATTLE_MULTI_READY));
            AddProtocol(typeof(global::Protocol.C2S.CS_BATTLE_MULTI_HEARTBEAT));
            AddProtocol(typeof(global::Protocol.C2S.CS_BATTLE_MULTI_OPR));
            AddProtocol(typeof(CS_ECHO));
            // Registering a type here only maps it to an id; whether a message is sent or received
            // is decided by the code that calls the lookups, so both directions share these same
            // two tables.
            AddProtocol(typeof(RB_CREATE_BATTLE));
            AddProtocol(typeof(RB_JOINING_PLAYER));
            AddProtocol(typeof(RB_PLAYER_LEAVE));
            AddProtocol(typeof(RB_BATTLE_CMDS_UPDATE));
            AddProtocol(typeof(RB_BATTLE_CLOSE));
            AddProtocol(typeof(RB_HEART_BEAT));
            AddProtocol(typeof(RS_ERROR_MSG));
            AddProtocol(typeof(RS_AUTH_RESULT));
            AddProtocol(typeof(RS_ROOM_UPDATE_INFO));
            AddProtocol(typeof(RS_ROOM_DETAILS_UPDATE_AND_ADD));
            AddProtocol(typeof(RS_ROOM_REMOVE_ROLE));
            AddProtocol(typeof(RS_ROOM_JOIN_RESULT));
            AddProtocol(typeof(RS_ROOM_CREATE_RESULT));
            AddProtocol(typeof(RS_ROOM_PARTICIPANT_LEAVE));
            AddProtocol(typeof(RS_ROOM_REQUEST_BATTLE_INFO));
			AddProtocol(typeof(SS_ROOM_INVITATION));
            AddProtocol(typeof(RS_ROOM_CLOSE));
            AddProtocol(typeof(RS_ROOM_PLAYER_LEAVE_NOTIFICATION));
            AddProtocol(typeof(RS_ROOM_STATUS_UPDATE));
            AddProtocol(typeof(RS_ROOM_REQUEST_BATTLE_STAGE_INFO));
            AddProtocol(typeof(RS_ROOM_INVITE_LINK));
            AddProtocol(typeof(RS_BATTLE_STAGE_INFO_UPDATE));
            AddProtocol(typeof(RS_ROOM_BATTLE_SERVER_FULL_NOTIFY));
            AddProtocol(typeof(RS_REMOVE_REWARD));
            AddProtocol(typeof(RS_APPLY_REWARD));
            AddProtocol(typeof(RS_BATTLE_MiSSION));
            AddProtocol(typeof(RS_OPEN_BATTLE_CHSET));
            AddProtocol(typeof(RS_PLAYER_QUEST_UPDATE));
            AddProtocol(typeof(RS_WILD_BOSS_AWARD));
            AddProtocol(typeof(RS_WILD_CURRENT_MISSION_UPDATE));
            AddProtocol(typeof(RS_WILD_BOSS_HIT_AWARD));
            AddProtocol(typeof(RS_MAIL_ADD));
            AddProtocol(typeof(RS_BROADCAST));
            AddProtocol(typeof(RS_BATTLE_BROADCAST));
            AddProtocol(typeof(RS_RED_POINT));
            AddProtocol(typeof(RS_ROBOT_INVITE));
            // Registering the same type twice is harmless: both map writes use the indexer, so the
            // second call overwrites the same keys with the same values.
            AddProtocol(typeof(LOGIN_SC_LOGIN_RESULT));
            AddProtocol(typeof(LOGIN_SC_SERVER_LIST));
            AddProtocol(typeof(LOGIN_SC_CHOOSE_RESULT));
            AddProtocol(typeof(LOGIN_SC_REGISTER_RESULT));
            AddProtocol(typeof(LOGIN_SC_MODIFY_PASSWD_RESULT));
            AddProtocol(typeof(LOGIN_SC_PTR_GET_INFO_RESULT));
            AddProtocol(typeof(LOGIN_SC_PTR_REGISTER_RESULT));
            AddProtocol(typeof(LOGIN_SC_CDK_RESULT));
            AddProtocol(typeof(SC_ERROR_CODE));
            AddProtocol(typeof(SC_INIT_BEGIN));
            AddProtocol(typeof(SC_INIT_COMPLETE));
            AddProtocol(typeof(SC_OFFLINE));
            AddProtocol(typeof(SC_GM_COMMAND_RESULT));
            AddProtocol(typeof(SC_TIME_UPDATE));
            AddProtocol(typeof(SC_ACCOUNT_PROGRESS_UPDATE));
            AddProtocol(typeof(SC_MESSAGE_BEFORE_AUTH));
            AddProtocol(typeof(SC_FUNCTION_LOCK_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_FUNCTION_UNLOCK));
            AddProtocol(typeof(SC_RELAY_TYPE_CLOSE_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_RELAY_TYPE_OPEN));
            AddProtocol(typeof(SC_ROLE_UPDATE));
            AddProtocol(typeof(SC_NAME_CREATE_RESULT));
            AddProtocol(typeof(SC_TIMER_RESET));
            AddProtocol(typeof(SC_CREATE_ACCOUNT_RESULT));
            AddProtocol(typeof(SC_GET_RANDOM_NAME_RESULT));
            AddProtocol(typeof(SC_SYSTEM_OPTION_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_CHANGE_NAME_RESULT));
            AddProtocol(typeof(SC_GUIDE_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_GUIDE_SET_STEP_RESULT));
            AddProtocol(typeof(SC_GIFT_CODE_RESULT));
            AddProtocol(typeof(SC_ITEM_ADD));
            AddProtocol(typeof(SC_ITEM_REMOVE));
            AddProtocol(typeof(SC_ITEM_UPDATE));
            AddProtocol(typeof(SC_USE_ITEM_RESULT));
            AddProtocol(typeof(SC_SELL_ITEM_RESULT));
            AddProtocol(typeof(SC_ITEM_COMBINE_RESULT));
            AddProtocol(typeof(SC_HERO_INFO_ADD_UPDATE));
            AddProtocol(typeof(SC_HERO_REMOVE));
            AddProtocol(typeof(SC_HERO_UPGRADE_RESULT));
            AddProtocol(typeof(SC_HERO_DECOMPOSE_RESULT));
            AddProtocol(typeof(SC_HERO_REBORN_RESULT));
            AddProtocol(typeof(SC_HERO_COMBINE_RESULT));
            AddProtocol(typeof(SC_HERO_ADVANCE_RESULT));
            AddProtocol(typeof(SC_HERO_STAR_EMBED_RESULT));
            AddProtocol(typeof(SC_HERO_STAR_RESULT));
            AddProtocol(typeof(SC_HERO_SKILL_SELECT_GROUP_RESULT));
            AddProtocol(typeof(SC_HERO_SKILL_UPGRADE_RESULT));
            AddProtocol(typeof(SC_EQUIP_INFO_ADD_UPDATE));
            AddProtocol(typeof(SC_EQUIP_INFO_REMOVE));
            AddProtocol(typeof(SC_EQUIP_STAR_UP_RESULT));
            AddProtocol(typeof(SC_EQUIP_ADV_RESULT));
            AddProtocol(typeof(SC_EQUIP_DECOMPOSE_RESULT));
            AddProtocol(typeof(SC_EQUIP_REBORN_RESULT));
            AddProtocol(typeof(SC_EQUIP_FORGE_RESULT));
            AddProtocol(typeof(SC_EQUIP_MOVE_STAR_RESULT));
            AddProtocol(typeof(SC_EQUIP_UPGRADE_RESULT));
            AddProtocol(typeof(SC_EQUIP_COMBINE_RESULT));
            AddProtocol(typeof(SC_EQUIP_ONEKEY_UPGRADE_RESULT));
            AddProtocol(typeof(SC_HALLOW_INFO_ADD_UPDATE));
            AddProtocol(typeof(SC_HALLOW_INFO_REMOVE));
            AddProtocol(typeof(SC_HALLOW_ADV_RESULT));
            AddProtocol(typeof(SC_HALLOW_ENCHANT_RESULT));
            AddProtocol(typeof(SC_HALLOW_ENCHANT_RESPONSE_RESULT));
            AddProtocol(typeof(SC_HALLOW_REBORN_RESULT));
            AddProtocol(typeof(SC_HALLOW_DEC_RESULT));
            AddProtocol(typeof(SC_HALLOW_UPGRADE_RESULT));
            AddProtocol(typeof(SC_HALLOW_TRANSFER_RESULT));
            AddProtocol(typeof(SC_HALLOW_COMBINE_RESULT));
            AddProtocol(typeof(SC_HALLOW_REMOVE));
            AddProtocol(typeof(SC_TALISMAN_UPGRADE_RESULT));
            AddProtocol(typeof(SC_TALISMAN_ADV_RESULT));
            AddProtocol(typeof(SC_TALISMAN_STAR_UP_RESULT));
            AddProtocol(typeof(SC_TALISMAN_INFO_ADD_UPDATE));
            AddProtocol(typeof(SC_TALISMAN_COAT_UP_RESULT));
            AddProtocol(typeof(SC_TALISMAN_COAT_ONE_KEY_UP_RESULT));
            AddProtocol(typeof(SC_TALISMAN_COAT_STAR_UP_RESULT));
            AddProtocol(typeof(SC_BATTLE_SLOT_ADD_UPDATE));
            AddProtocol(typeof(SC_STAGE_INFO_ADD_UPDATE));
            AddProtocol(typeof(SC_DAILY_STAGE_INFO_ADD_UPDATE));
            AddProtocol(typeof(SC_STAGE_GOLD_BEFORE));
            AddProtocol(typeof(SC_STAGE_VERIFY_RESULT));
            AddProtocol(typeof(SC_STAGE_FAILE_RESULT));
            AddProtocol(typeof(SC_STAGE_START_RESULT));
            AddProtocol(typeof(SC_STAGE_QUICK_COMPLETE_RESULT));
            AddProtocol(typeof(SC_STAGE_OPEN_CHEST_RESULT));
            AddProtocol(typeof(SC_STAGE_REFILL_RESULT));
            AddProtocol(typeof(SC_DAILY_STAGE_VERIFY_RESULT));
            AddProtocol(typeof(SC_DAILY_STAGE_IS_AVALIABLE_RESULT));
            AddProtocol(typeof(SC_DAILY_STAGE_QUICK_COMPLETE_RESULT));
            // Each type listed must have a public cmd_id property that carries a DefaultValue
            // attribute; a property without the attribute makes AddProtocol throw on attrs[0] and
            // aborts the rest of the list.
            AddProtocol(typeof(SC_BATTLE_MULTI_INIT));
            AddProtocol(typeof(SC_BATTLE_MULTI_SYNC_TIME_RES));
            AddProtocol(typeof(SC_BATTLE_MULTI_START));
            AddProtocol(typeof(SC_BATTLE_MULTI_AMEND_TIME));
            AddProtocol(typeof(SC_BATTLE_MULTI_UPDATE));
            AddProtocol(typeof(SC_BATTLE_MULTI_RESULT));
            AddProtocol(typeof(SC_GEM_ADD));
            AddProtocol(typeof(SC_GEM_REMOVE));
            AddProtocol(typeof(SC_GEM_UPDATE));
            AddProtocol(typeof(SC_GEM_COMBINE_RESULT));
            AddProtocol(typeof(SC_GEM_UPGRADE_RESULT));
            AddProtocol(typeof(SC_SELL_GEM_RESULT));
            AddProtocol(typeof(SC_OPERATION_DAILY_SIGN_RESULT));
            AddProtocol(typeof(SC_OPERATION_DAILY_SIGN_TOTAL_RESULT));
            AddProtocol(typeof(SC_OPERATION_DAILY_SIGN_UPDATE));
            AddProtocol(typeof(SC_OPERATION_DIANJIN_UPDATE));
            AddProtocol(typeof(SC_OPERATION_DIANJIN_RESULT));
            AddProtocol(typeof(SC_DAILY_INFO_UPDATE));
            AddProtocol(typeof(SC_OPERATION_REFRESH_ALL_RESULT));
            AddProtocol(typeof(SC_MAIL_INFO_ADD_UPDATE));
            AddProtocol(typeof(SC_MAIL_REMOVE));
            AddProtocol(typeof(SC_MAIL_GET_REWARD_RESULT));
            AddProtocol(typeof(SC_MAIL_REMOVE_RESULT));
            AddProtocol(typeof(SC_QUEST_ADD_UPDATE));
            AddProtocol(typeof(SC_QUEST_GET_REWARD_RESULT));
            AddProtocol(typeof(SC_NIUDAN_DRAW_RESULT));
            AddProtocol(typeof(SC_NIUDAN_ADD_AND_UPDATE));
            AddProtocol(typeof(SC_SHOP_ADD_AND_UPDATE));
            AddProtocol(typeof(SC_SHOP_PLAYER_REFRESH_RESULT));
            AddProtocol(typeof(SC_SHOP_BUY_ITEM_RESULT));
            AddProtocol(typeof(SC_COMMON_SHOP_ADD_AND_UPDATE));
            AddProtocol(typeof(SC_COMMON_SHOP_BUY_ITEM_RESULT));
            AddProtocol(typeof(SC_SHOP_REMOVE));
            AddProtocol(typeof(SC_VIP_SHOP_PAY_RESULT));
            AddProtocol(typeof(SC_VIP_SHOP_IS_AVALIABLE_RESULT));
            AddProtocol(typeof(SC_VIP_INFO_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_VIP_GET_DAILY_CARD_RESULT));
            AddProtocol(typeof(SC_VIP_GIFT_GET_RESULT));
            AddProtocol(typeof(SC_VIP_SHOP_UPDATE));
            AddProtocol(typeof(SC_SHOP_REFRESH_RESULT));
            AddProtocol(typeof(SC_VIP_GET_DAILY_GIT_RESULT));
            AddProtocol(typeof(SC_TRAVEL_ADD_AND_UPDATE));
            AddProtocol(typeof(SC_TRAVEL_TRY_RESULT));
            AddProtocol(typeof(SC_TRAVEL_OPEN_CHEST_RESULT));
            AddProtocol(typeof(SC_TRAVEL_EVENT_RESPONSE_RESULT));
            AddProtocol(typeof(SC_TRAVEL_CHALLENGE_BOSS_RESULT));
            AddProtocol(typeof(SC_TRAVEL_RANDOM_BOSS_RESULT));
            AddProtocol(typeof(SC_TRAVEL_RESET_RANDOM_BOSS_RESULT));
            AddProtocol(typeof(SC_TRAVEL_COLECTION_NOTIFY));
            AddProtocol(typeof(SC_AUTO_TRAVEL_UPDATE));
            AddProtocol(typeof(SC_AUTO_TRAVEL_ADD));
            AddProtocol(typeof(SC_AUTO_TRAVEL_GET_RESULT));
            AddProtocol(typeof(SC_QUICK_COMPLETE_RANDOM_BOSS_RESULT));
            AddProtocol(typeof(SC_RANK_GET_TOP_LEVEL_RESULT));
            AddProtocol(typeof(SC_RANK_GET_TOP_STAGE_RESULT));
            AddProtocol(typeof(SC_RANK_GET_TOP_ARENA_RESULT));
            AddProtocol(typeof(SC_RANK_GET_TOP_RANDOM_BOSS_RESULT));
            AddProtocol(typeof(SC_RANK_GET_TOP_ACHIEVEMENT_RESULT));
            AddProtocol(typeof(SC_RANK_GET_TOP_SHENMO_RESULT));
            AddProtocol(typeof(SC_RANK_GET_TOP_CLUB_RESULT));
            AddProtocol(typeof(SC_RANK_GET_TOP_CLUB_BY_COMBAT_POINT_RESULT));
            AddProtocol(typeof(SC_RANK_GET_TOP_COMBAT_POINT_RESULT));
            AddProtocol(typeof(SC_RANK_GET_TOP_ADV_BOOK_RESULT));
            AddProtocol(typeof(SC_RANK_GET_TOP_WORLD_TREE_RESULT));
            AddProtocol(typeof(SC_GET_PLAYER_DETAIL_RESULT));
            AddProtocol(typeof(SC_GET_PLAYER_SNAPSHOT_RESULT));
            AddProtocol(typeof(SC_ARENA_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_ARENA_ATTACK_RESULT));
            AddProtocol(typeof(SC_ARENA_LIST_RESULT));
            AddProtocol(typeof(SC_ARENA_RECHARGE_FIGHT_TIMES_RESULT));
            AddProtocol(typeof(SC_ARENA_CLEAR_CD_RESULT));
            AddProtocol(typeof(SC_ARENA_READ_RECORD_RESULT));
            AddProtocol(typeof(SC_CHAT_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_CHAT_SEND_MESSAGE_RESULT));
            AddProtocol(typeof(SC_CHAT_JOIN_CHANEL));
            AddProtocol(typeof(SC_CHAT_STATUS));
            AddProtocol(typeof(SC_CHAT_LAST_READ_TIME));
            AddProtocol(typeof(SC_CHAT_GET_CHANEL_ID_RESULT));
            AddProtocol(typeof(SC_CHAT_LEAVE_CHANEL));
            AddProtocol(typeof(SC_SHENMO_UPDATE));
            AddProtocol(typeof(SC_SHENMO_QUICK_COMPLETE_RESULT));
            AddProtocol(typeof(SC_SHENMO_VIP_QUICK_COMPLETE_RESULT));
            AddProtocol(typeof(SC_SHENMO_VERIFY_BATTLE_RESULT));
            AddProtocol(typeof(SC_SHENMO_IS_AVAILABLE_RESULT));
            AddProtocol(typeof(SC_WINGS_INFO_ADD_UPDATE));
            AddProtocol(typeof(SC_WING_ADV_RESULT));
            AddProtocol(typeof(SC_WING_STAR_UP_RESULT));
            AddProtocol(typeof(SC_WING_COMBINE_RESULT));
            AddProtocol(typeof(SC_FASHION_INFO_ADD_UPDATE));
            AddProtocol(typeof(SC_FASHION_ADV_RESULT));
            AddProtocol(typeof(SC_FASHION_COMBINE_RESULT));
            AddProtocol(typeof(SC_CREATE_CLUB_RESULT));
            AddProtocol(typeof(SC_MY_CLUB_DETAIL_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_MY_CLUB_SELF_INFO_UPDATE));
            AddProtocol(typeof(SC_MY_CLUB_MEMBER_REMOVE));
            AddProtocol(typeof(SC_CLUB_SEARCH_BY_NAME_RESULT));
            AddProtocol(typeof(SC_CLUB_OBSERVE_RESULT));
            AddProtocol(typeof(SC_CLUB_APPLY_RESULT));
            AddProtocol(typeof(SC_CLUB_APPLICATION_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_CLUB_APPLICATION_REMOVE));
            AddProtocol(typeof(SC_CLUB_APPLICATION_RESPONSE_RESULT));
            AddProtocol(typeof(SC_CLUB_GIVE_STAMINA_RESULT));
            AddProtocol(typeof(SC_CLUB_GET_STAMINA_RESULT));
            AddProtocol(typeof(SC_CLUB_SET_NOTICE_RESULT));
            AddProtocol(typeof(SC_CLUB_DONATE_RESULT));
            AddProtocol(typeof(SC_CLUB_OPEN_DONATE_SCHEDULE_BOX));
            AddProtocol(typeof(SC_CLUB_SETTING_RESULT));
            AddProtocol(typeof(SC_CLUB_LEAVE_RESULT));
            AddProtocol(typeof(SC_CLUB_SET_TITLE_RESULT));
            AddProtocol(typeof(SC_CLUB_BUILDING_LEVEL_UP_RESULT));
            AddProtocol(typeof(SC_CLUB_KICK_RESULT));
            AddProtocol(typeof(SC_MY_CLUB_BUILDING_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_CLUB_OFFICE_MISSION_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_CLUB_OFFICE_OPEN_BOX_RESULT));
            AddProtocol(typeof(SC_CLUB_OFFICE_REFRESH_MISSION_RESULT));
            AddProtocol(typeof(SC_CLUB_OFFICE_ALL_FIVE_STAR_RESULT));
            AddProtocol(typeof(SC_CLUB_OFFICE_MISSION_GET_REWARD_RESULT));
            AddProtocol(typeof(SC_CLUB_OFFICE_MISSION_DONATE_RESULT));
            AddProtocol(typeof(SC_CLUB_SKILL_UP_RESULT));
            AddProtocol(typeof(SC_CLUB_LOG_UPDATE));
            AddProtocol(typeof(SC_CLUB_REMOVE_PLAYER));
            AddProtocol(typeof(SC_CLUB_STAGE_AWARD_APPLICATION_UPDATE));
            AddProtocol(typeof(SC_CLUB_STAGE_INFO));
            AddProtocol(typeof(SC_CLUB_STAGE_AWARD_APPLICATION_LIST_DETAIL));
            AddProtocol(typeof(SC_CLUB_TOTAL_NUMBER));
            AddProtocol(typeof(SC_BATTLE_TEST_STAGE));
            AddProtocol(typeof(SC_ROOM_UPDATE_INFO));
            AddProtocol(typeof(SC_ROOM_DETAILS_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_ROOM_REMOVE_ROLE));
            AddProtocol(typeof(SC_ROOM_JOIN_RESULT));
            AddProtocol(typeof(SC_ROOM_LEAVE));
            AddProtocol(typeof(SC_ROOM_INVITATION));
            AddProtocol(typeof(SC_ROOM_CREATE_RESULT));
            AddProtocol(typeof(SC_ROOM_PRIVATE_INVITATION_REPONSE));
            AddProtocol(typeof(SC_ROOM_CLOSE));
            AddProtocol(typeof(SC_ROOM_RECOMMEND_LIST));
            AddProtocol(typeof(SC_ROOM_INVITE_RESPONSE));
            AddProtocol(typeof(SC_ROOM_SEARCH_BY_PALYER_NAME_RESULT));
            AddProtocol(typeof(SC_ROOM_QUICK_GAME_RESULT));
            AddProtocol(typeof(SC_ROOM_GET_INFO_RESULT));
            AddProtocol(typeof(SC_ROOM_BATTLE_SERVER_FULL_NOTIFY));
            AddProtocol(typeof(SC_ONLINE_BATTLE_GET_AWARD));
            AddProtocol(typeof(SC_AREA_ROLE_INFO_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_AREA_INIT));
            AddProtocol(typeof(SC_WILD_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_WILD_OPEN_BOX_RESULT));
            AddProtocol(typeof(SC_BATTLE_SERVER_INFO));
            AddProtocol(typeof(SC_WILD_BOSS_INFO_UPDATE));
            AddProtocol(typeof(SC_WILD_CURRENT_MISSION_UPDATE));
            AddProtocol(typeof(SC_WILD_JOIN_ROOM_ERROR));
            AddProtocol(typeof(SC_WILD_MISSION_CLEAR));
            AddProtocol(typeof(SC_BROAD_CAST));
            AddProtocol(typeof(SC_PHOTO_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_TITLE_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_TITLE_REMOVE));
            AddProtocol(typeof(SC_TITLE_ACTIVE_RESULT));
            AddProtocol(typeof(SC_ACTIVITY_UPDATE));
            AddProtocol(typeof(SC_ACTIVITY_GET_QUEST_AWARD_RESULT));
            AddProtocol(typeof(SC_ACTIVITY_CLICK_RESULT));
            AddProtocol(typeof(SC_ACTIVITY_BUY_RESULT));
            AddProtocol(typeof(SC_ACTIVITY_OPEN_CHEST_RESULT));
            AddProtocol(typeof(SC_ACTIVITY_NOTIFY));
            AddProtocol(typeof(SC_ACTIVITY_DELETE));
            AddProtocol(typeof(SC_MAIN_MISSION_UPDATE));
            AddProtocol(typeof(SC_MAIN_MISSION_GET_REWARD_RESULT));
            AddProtocol(typeof(SC_MISSION_UPDATE));
            AddProtocol(typeof(SC_MISSION_GET_REWARD_RESULT));
            AddProtocol(typeof(SC_DAILY_MISSION_GET_POINT_AWARD_RESULT));
            AddProtocol(typeof(SC_DAILY_MISSION_GET_ONLINE_GIFT_RESULT));
            AddProtocol(typeof(SC_DAILY_MISSION_UPDATE));
            AddProtocol(typeof(SC_DAILY_MISSION_GET_AWARD_RESULT));
            AddProtocol(typeof(SC_DAILY_MISSION_CLEAR_POINT_AWARD));
            AddProtocol(typeof(SC_DEPTH_BOSS_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_DEPTH_BOSS_VERIFY_RESULT));
            AddProtocol(typeof(SC_FLOP_CARDS_UPDATE));
            AddProtocol(typeof(SC_FLOP_CARDS_RESULT));
            AddProtocol(typeof(SC_ACTIVITY_FLIP_CARD_UPDATE));
            AddProtocol(typeof(SC_FRIEND_LIST_ADD_AND_UPDATE));
            AddProtocol(typeof(SC_FRIEND_SYSTEM_INFO_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_FRIEND_APPLY_RESULT));
            AddProtocol(typeof(SC_FRIEND_RESPONSE_RESULT));
            AddProtocol(typeof(SC_FRIEND_REC_ENERGY_RESULT));
            AddProtocol(typeof(SC_FRIEND_GIVE_ENERGY_RESULT));
            AddProtocol(typeof(SC_FRIEND_ADD_BLACK_LIST_RESULT));
            AddProtocol(typeof(SC_FRIEND_REMOVE_PLAYER));
            AddProtocol(typeof(SC_FRIEND_RECOMMENDLIST));
            AddProtocol(typeof(SC_FRIEND_DEL_RESULT));
            AddProtocol(typeof(SC_GROW_AIM_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_GROW_AIM_ACTIVE_RESULT));
            AddProtocol(typeof(SC_GROW_AIM_BUY_ITEM_RESULT));
            AddProtocol(typeof(SC_ADV_BOOK_UPDATE_AND_ADD));
            AddProtocol(typeof(SC_ADV_BOOK_DEC_CARDS_RESULT));
            AddProtocol(typeof(SC_ADV_BOOK_RANK_LIST_RESULT));
            AddProtocol(typeof(SC_HOT_POINT_NOTIFY));
            AddProtocol(typeof(SC_WORLD_TREE_UPDATES_AND_ADD));
            AddProtocol(typeof(SC_WORLD_TREE_CULTIVATE_RESULT));
            AddProtocol(typeof(SC_WORLD_TREE_ADV_RESULT));
            AddProtocol(typeof(SC_WORLD_TREE_COLLECT_GOLD_RESULT));
            AddProtocol(typeof(SC_WORLD_TREE_GET_CHEST_REWARD_RESULT));
            AddProtocol(typeof(SC_WORLD_TREE_GATHER_UPGRAGE_RESULT));
            AddProtocol(typeof(SC_WORLD_TREE_GATHER_START_GATHER_RESULT));
            AddProtocol(typeof(SC_WORLD_TREE_GATHER_GET_REWARD));
            AddProtocol(typeof(SC_WORLD_TREE_GATHER_UPDATE));
            AddProtocol(typeof(SC_WORLD_TREE_GATHER_UNLOCK_RESULT));
            AddProtocol(typeof(SC_ECHO_REPLY));
            // Entries below this line are the last registered, so in any id collision they win the
            // forward map over anything listed earlier.
            AddProtocol(typeof(SR_AUTH));
            AddProtocol(typeof(SR_PLAYER_OFFLINE));
            AddProtocol(typeof(SR_ROOM_GET_INFO));
            AddProtocol(typeof(SR_ROOM_JOIN));
            AddProtocol(typeof(SR_ROOM_START));
            AddProtocol(typeof(SR_ROOM_PREPARE));
            AddProtocol(typeof(SR_ROOM_UPDATE_PARTICIPANT_BATTLE_INFO));
            AddProtocol(typeof(SR_ROOM_CHANGE_SLOT));
            AddProtocol(typeof(SR_ROOM_HEART_BEAT));
            AddProtocol(typeof(SR_ROOM_LEAVE));
            AddProtocol(typeof(SR_ROOM_CREATE));
            AddProtocol(typeof(SR_ROOM_PLAYER_LEAVE_CONFIRM));
            AddProtocol(typeof(SR_ROOM_UNPREPARE));
            AddProtocol(typeof(SR_ROOM_PLAYER_KICK_PLAYER));
            AddProtocol(typeof(SS_ROOM_GET_RECOMMEND_PLAYER));
            AddProtocol(typeof(SS_ROOM_RECOMMEND_PLAYER_LIST));
            AddProtocol(typeof(SS_ROOM_INVITE));
            AddProtocol(typeof(SR_ROOM_QUICK_GAME));
            AddProtocol(typeof(SR_ROOM_INVITE_LINK));
            AddProtocol(typeof(SR_ROOM_CREATE_OR_JOIN_BY_SERVER));
            AddProtocol(typeof(SR_ROOM_CREATE_OR_KEEP));
            AddProtocol(typeof(SR_ROOM_CLOSE_BY_SERVER));
            AddProtocol(typeof(SR_ROOM_REOPEN_BY_SERVER));
            AddProtocol(typeof(SR_ROOM_BATTLE_INFO_UPDATE));
            AddProtocol(typeof(SR_GM_COMMAND));
            AddProtocol(typeof(SR_UPDATE_PLAYER_INFO));
            AddProtocol(typeof(SR_UPDATE_AND_ADD_PLAYER_FRIEND_INFO));
            AddProtocol(typeof(SR_REMOVE_PLAYER_FRIEND_INFO));
            // When this call returns, both maps are complete and no further registration is
            // possible through the code shown, since AddProtocol is private and only InitProtocol
            // calls it.
            AddProtocol(typeof(SR_ROBOT_INFO_UPDATE));
        }

        /// <summary>
        /// Reads a message type's id from the DefaultValue attribute on its cmd_id property and
        /// records the pair in both maps. Types without the property are ignored; types with it but
        /// without the attribute, or with a value that cannot become a uint, throw.
        /// </summary>
        private void AddProtocol(Type type)
        {
            // Type.GetProperty(string) searches public instance and static properties and throws
            // AmbiguousMatchException if more than one property named cmd_id is found, for example
            // when a derived type hides the base one with new.
            PropertyInfo pi = type.GetProperty("cmd_id");
            // A missing cmd_id is treated as not being a message type: the call returns without
            // touching either map and without logging anything.
            if (pi == null)
                return;
            // Passing false asks only for attributes declared directly on this property; filtering
            // by DefaultValueAttribute means every returned element is of that type, so the cast
            // on the next line never yields null.
            object[] attrs = pi.GetCustomAttributes(typeof(DefaultValueAttribute), false);
            // Convert.ToUInt32 uses IConvertible, so an attribute holding int 1001 becomes 1001u
            // and one holding the string "1001" is parsed to the same value; a negative value such
            // as -1 throws OverflowException. An empty attrs array throws IndexOutOfRangeException
            // here.
            uint cmd_id = Convert.ToUInt32((attrs[0] as DefaultValueAttribute).Value);
            // Indexer assignment rather than Add, so a duplicate id replaces the earlier type
            // instead of throwing; the earlier type can then no longer be found by id.
            _protocolDic[cmd_id] = type;
            // The reverse entry is written independently of the forward one, so after a collision
            // the displaced type still resolves to the shared id here.
            _protocolDicReverse[type] = cmd_id;
        }

        /// <summary>
        /// Decoding lookup: returns the type registered under protocolId, or null when that id was
        /// never registered, so callers must check for null before creating or parsing a message.
        /// Requires Awake to have run.
        /// </summary>
        public static Type GetTypeByID(uint protocolId)
        {
            // ContainsKey followed by the indexer performs two hash lookups, but the indexer can
            // never throw KeyNotFoundException because the key was just confirmed.
            if (Instance._protocolDic.ContainsKey(protocolId))
            {
                return Instance._protocolDic[protocolId];
            }
            else
            {
                // Unknown ids are not logged here, unlike unknown types in GetIdByType; the null
                // return is the only signal that an incoming id had no registered type.
                return null;
            }
        }

        /// <summary>
        /// Encoding lookup: returns the id for the exact runtime type t. Keys are compared as Type
        /// objects, so a subclass of a registered message, or any unregistered type, is not found.
        /// Passing null makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public static uint GetIdByType(Type t)
        {
            // Also requires Awake first, since Instance is dereferenced before the map is
            // consulted.
            if (Instance._protocolDicReverse.ContainsKey(t))
            {
                return Instance._protocolDicReverse[t];
            }
            else
            {
                // Logs through UnityEngine.Debug, which the using directive brings in, so the
                // failure appears in the Unity console with the type name appended by string
                // concatenation.
                Debug.LogError("ProtocolConf can not find protocol Type:" + t);
                // Zero doubles as the not-found result, so a caller cannot tell a missing type
                // from a type registered with cmd_id 0 except by the logged error.
                return 0;
            }
        }
    }
}
