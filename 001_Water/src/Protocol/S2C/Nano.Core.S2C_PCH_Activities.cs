/*
 * Defines the protobuf-net message classes for server-to-client activity data. These classes hold
 * values and have no logic of their own. An activity message (STRUCT_NORAML_ACTIVITY) holds day
 * pages, category pages and rows, plus an optional chest block. Day pages can hold their own
 * category pages and rows, and category pages hold rows. Each row carries a quest, buy or click
 * payload and a list of limits. Every class keeps unknown wire fields in a lazily created
 * extension object, so fields added later by the sender survive a read and re-write.
 */
using System;
using System.Collections.Generic;

namespace Protocol.S2C
{
    /// <summary>
    /// A quest entry shown inside an activity row. Only quest_id is required on the wire. Every
    /// other scalar is optional, and its sentinel default is left off the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_ACTIVITY_QUEST")]
    public class STRUCT_ACTIVITY_QUEST : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required tag 1. There is no initializer, so a new instance holds null here, unlike
        /// description, which starts as an empty string.
        /// </summary>
        private string _quest_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"quest_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string quest_id
        {
            get { return _quest_id; }
            set { _quest_id = value; }
        }
        /// <summary>
        /// Because the initializer and DefaultValue agree on an empty string, protobuf-net skips
        /// writing an empty description. Reading a message without tag 2 leaves it empty rather
        /// than null.
        /// </summary>
        private string _description = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        /// The list is readonly with a getter only, so it is never null. protobuf-net fills it
        /// during deserialization by adding to the existing instance. An empty list writes nothing
        /// for tag 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<STRUCT_MAY_SELECT_AWARD> _awards = new global::System.Collections.Generic.List<STRUCT_MAY_SELECT_AWARD>();
        [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<STRUCT_MAY_SELECT_AWARD> awards
        {
            get { return _awards; }
        }

        /// <summary>
        /// The initializer and DefaultValue both use -1, so -1 stands for "not sent". A quest with
        /// target_qty 5 is written as key 32 ((4 &lt;&lt; 3) | 0 for a varint), then 5. With -1,
        /// tag 4 is omitted and the reader gets -1 again. A real -1 cannot be told apart from an
        /// absent field.
        /// </summary>
        private int _target_qty = -1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"target_qty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int target_qty
        {
            get { return _target_qty; }
            set { _target_qty = value; }
        }
        private int _current_qty = -1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"current_qty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int current_qty
        {
            get { return _current_qty; }
            set { _current_qty = value; }
        }
        /// <summary>
        /// This is held as an int rather than a bool, so the -1 "not sent" state stays separate
        /// from whatever values the sender uses. Only non-default values reach the wire.
        /// </summary>
        private int _is_get_reward = -1;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_get_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int is_get_reward
        {
            get { return _is_get_reward; }
            set { _is_get_reward = value; }
        }
        private int _is_schedule = -1;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_schedule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int is_schedule
        {
            get { return _is_schedule; }
            set { _is_schedule = value; }
        }
        /// <summary>
        /// An ordering key, tag 8. It follows the same -1 omit-on-default rule as the other
        /// optional ints. Any other negative value would be written as a ten-byte varint under
        /// TwosComplement.
        /// </summary>
        private int _sort = -1;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int sort
        {
            get { return _sort; }
            set { _sort = value; }
        }
        /// <summary>
        /// Optional string, tag 9. An empty currency is not serialized.
        /// </summary>
        private string _currency = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string currency
        {
            get { return _currency; }
            set { _currency = value; }
        }
        /// <summary>
        /// This field stays null until protobuf-net needs somewhere to store fields this class does
        /// not declare. After that it keeps them for round-tripping.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// IExtensible reference. With createIfMissing false, it can return null when no unknown
        /// fields were read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// A click-type activity entry. click_id is required, while awards, timing, count and cooldown
    /// fields are optional. Unset ints keep -1 and are not written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_ACTIVITY_CLICK")]
    public class STRUCT_ACTIVITY_CLICK : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required tag 1. It starts null because it has no initializer.
        /// </summary>
        private string _click_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"click_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string click_id
        {
            get { return _click_id; }
            set { _click_id = value; }
        }
        private string _description = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        private readonly global::System.Collections.Generic.List<STRUCT_MAY_SELECT_AWARD> _awards = new global::System.Collections.Generic.List<STRUCT_MAY_SELECT_AWARD>();
        [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<STRUCT_MAY_SELECT_AWARD> awards
        {
            get { return _awards; }
        }

        /// <summary>
        /// Times are plain 32-bit ints on the wire. A start_time or end_time of -1 means the field
        /// was absent. Nothing here checks that start_time comes before end_time.
        /// </summary>
        private int _start_time = -1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private int _end_time = -1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        /// <summary>
        /// click_times and limit_times are independent optional ints. This class does not compare
        /// them, so any limit check belongs to the code that reads them.
        /// </summary>
        private int _click_times = -1;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"click_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int click_times
        {
            get { return _click_times; }
            set { _click_times = value; }
        }
        private int _limit_times = -1;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"limit_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int limit_times
        {
            get { return _limit_times; }
            set { _limit_times = value; }
        }
        /// <summary>
        /// Optional tag 8, with -1 when not sent. Its unit is not stated here.
        /// </summary>
        private int _cooldown = -1;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int cooldown
        {
            get { return _cooldown; }
            set { _cooldown = value; }
        }
        /// <summary>
        /// Optional tag 9, with -1 when not sent, stored in the same int form as start_time and
        /// end_time.
        /// </summary>
        private int _last_click_time = -1;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"last_click_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int last_click_time
        {
            get { return _last_click_time; }
            set { _last_click_time = value; }
        }
        /// <summary>
        /// Tag 10. The same name has tag 8 in STRUCT_ACTIVITY_QUEST, because tag numbers are scoped
        /// to each message.
        /// </summary>
        private int _sort = -1;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int sort
        {
            get { return _sort; }
            set { _sort = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of an activity page, tagged with row_type. quest, buy and click each default to null
    /// and are written only when set. Nothing in this class links row_type to which of them is
    /// filled, so readers should null-check the one they use.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_ACTIVITY_ROW")]
    public class STRUCT_ACTIVITY_ROW : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A required enum written as its numeric value as a varint, so ACTIVITY_ROW_CLICK goes out
        /// as 3. It has no initializer, so a new row holds 0, which matches no declared member.
        /// </summary>
        private STRUCT_ACTIVITY_ROW.EActivityRowType _row_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"row_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public STRUCT_ACTIVITY_ROW.EActivityRowType row_type
        {
            get { return _row_type; }
            set { _row_type = value; }
        }
        /// <summary>
        /// Required, so it is written even when it holds 0, its value on a new instance.
        /// </summary>
        private int _row_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"row_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int row_id
        {
            get { return _row_id; }
            set { _row_id = value; }
        }
        /// <summary>
        /// DefaultValue(null) together with a null initializer means an unset sub-message writes
        /// nothing for tag 3 and reads back as null.
        /// </summary>
        private STRUCT_ACTIVITY_QUEST _quest = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public STRUCT_ACTIVITY_QUEST quest
        {
            get { return _quest; }
            set { _quest = value; }
        }
        private STRUCT_ACTIVITY_BUY _buy = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buy", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public STRUCT_ACTIVITY_BUY buy
        {
            get { return _buy; }
            set { _buy = value; }
        }
        private STRUCT_ACTIVITY_CLICK _click = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"click", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public STRUCT_ACTIVITY_CLICK click
        {
            get { return _click; }
            set { _click = value; }
        }
        /// <summary>
        /// Zero or more level or VIP-level conditions for the row. The list is never null and is
        /// filled by appending during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<STRUCT_ACTIVITY_ROW.STRUCT_LIMIT> _limits = new global::System.Collections.Generic.List<STRUCT_ACTIVITY_ROW.STRUCT_LIMIT>();
        [global::ProtoBuf.ProtoMember(6, Name=@"limits", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<STRUCT_ACTIVITY_ROW.STRUCT_LIMIT> limits
        {
            get { return _limits; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Row kinds sent in row_type. The ProtoEnum values match the C# values, 1 to 3.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"EActivityRowType")]
        public enum EActivityRowType
        {
            [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ROW_QUEST", Value=1)]
            ACTIVITY_ROW_QUEST = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ROW_BUY", Value=2)]
            ACTIVITY_ROW_BUY = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ROW_CLICK", Value=3)]
            ACTIVITY_ROW_CLICK = 3
        }
        
        /// <summary>
        /// Limit kinds used by STRUCT_LIMIT.type. The values are 1 and 2, and 0 is not declared.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"EActivityRowLimit")]
        public enum EActivityRowLimit
        {
            [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ROW_LIMIT_LV", Value=1)]
            ACTIVITY_ROW_LIMIT_LV = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ROW_LIMIT_VIP_LV", Value=2)]
            ACTIVITY_ROW_LIMIT_VIP_LV = 2
        }
        
        /// <summary>
        /// One limit condition: which kind, and the threshold as an int. Both fields are required
        /// and are written even when zero.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_LIMIT")]
        public class STRUCT_LIMIT : global::ProtoBuf.IExtensible
        {
            private STRUCT_ACTIVITY_ROW.EActivityRowLimit _type;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public STRUCT_ACTIVITY_ROW.EActivityRowLimit type
            {
                get { return _type; }
                set { _type = value; }
            }
            /// <summary>
            /// Inside the setter, value is the C# setter argument, not this property, so _value =
            /// value stores the incoming number.
            /// </summary>
            private int _value;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int value
            {
                get { return _value; }
                set { _value = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
    
    /// <summary>
    /// A titled group of rows identified by category_page_id. It can appear directly under an
    /// activity or inside a day page.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_ACTIVITY_CATEGORY_PAGE")]
    public class STRUCT_ACTIVITY_CATEGORY_PAGE : global::ProtoBuf.IExtensible
    {
        private int _category_page_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"category_page_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int category_page_id
        {
            get { return _category_page_id; }
            set { _category_page_id = value; }
        }
        /// <summary>
        /// Row order is kept as read from the wire, since the list only appends.
        /// </summary>
        private readonly global::System.Collections.Generic.List<STRUCT_ACTIVITY_ROW> _rows = new global::System.Collections.Generic.List<STRUCT_ACTIVITY_ROW>();
        [global::ProtoBuf.ProtoMember(2, Name=@"rows", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<STRUCT_ACTIVITY_ROW> rows
        {
            get { return _rows; }
        }

        /// <summary>
        /// Optional, and an empty title is left off the wire.
        /// </summary>
        private string _title = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// A page with required start and end times. It can hold both category pages and loose rows, as
    /// two separate lists with separate tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_ACTIVITY_DAY_PAGE")]
    public class STRUCT_ACTIVITY_DAY_PAGE : global::ProtoBuf.IExtensible
    {
        private int _day_page_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"day_page_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int day_page_id
        {
            get { return _day_page_id; }
            set { _day_page_id = value; }
        }
        /// <summary>
        /// Tag 2 holds category pages and tag 3 holds rows directly on the day page. A reader that
        /// wants every row of the day has to walk both.
        /// </summary>
        private readonly global::System.Collections.Generic.List<STRUCT_ACTIVITY_CATEGORY_PAGE> _category_pages = new global::System.Collections.Generic.List<STRUCT_ACTIVITY_CATEGORY_PAGE>();
        [global::ProtoBuf.ProtoMember(2, Name=@"category_pages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<STRUCT_ACTIVITY_CATEGORY_PAGE> category_pages
        {
            get { return _category_pages; }
        }

        private readonly global::System.Collections.Generic.List<STRUCT_ACTIVITY_ROW> _rows = new global::System.Collections.Generic.List<STRUCT_ACTIVITY_ROW>();
        [global::ProtoBuf.ProtoMember(3, Name=@"rows", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<STRUCT_ACTIVITY_ROW> rows
        {
            get { return _rows; }
        }

        /// <summary>
        /// Unlike the optional -1 times elsewhere in this file, start_time and end_time here are
        /// required. They default to 0 and are always written, even when they are 0.
        /// </summary>
        private int _start_time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private int _end_time;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        private string _title = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Progress-chest data for an activity: a count of completed quests and a list of chests. Each
    /// chest carries its own thresholds and award items.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_ACTIVITY_CHEST")]
    public class STRUCT_ACTIVITY_CHEST : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single award item. Type, id and quantity are all required ints, so each is written
        /// even when it is 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_AWARD")]
        public class STRUCT_AWARD : global::ProtoBuf.IExtensible
        {
            private int _item_type;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"item_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int item_type
            {
                get { return _item_type; }
                set { _item_type = value; }
            }
            private int _item_id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int item_id
            {
                get { return _item_id; }
                set { _item_id = value; }
            }
            private int _item_qty;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"item_qty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int item_qty
            {
                get { return _item_qty; }
                set { _item_qty = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        /// <summary>
        /// One chest, identified by idx, with an optional quest threshold, its award list and an
        /// is_empty marker.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_CHEST")]
        public class STRUCT_CHEST : global::ProtoBuf.IExtensible
        {
            private int _idx;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int idx
            {
                get { return _idx; }
                set { _idx = value; }
            }
            /// <summary>
            /// Optional, with -1 meaning not sent. It can be compared against
            /// STRUCT_ACTIVITY_CHEST.complete_quests, for example a chest needing 3 while
            /// complete_quests is 2. This class does not make that comparison.
            /// </summary>
            private int _need_quests_qty = -1;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"need_quests_qty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
            public int need_quests_qty
            {
                get { return _need_quests_qty; }
                set { _need_quests_qty = value; }
            }
            private readonly global::System.Collections.Generic.List<STRUCT_ACTIVITY_CHEST.STRUCT_AWARD> _awards = new global::System.Collections.Generic.List<STRUCT_ACTIVITY_CHEST.STRUCT_AWARD>();
            [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<STRUCT_ACTIVITY_CHEST.STRUCT_AWARD> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// Stored as an int with a -1 "not sent" default, not as a bool. Only values other than
            /// -1 are serialized.
            /// </summary>
            private int _is_empty = -1;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_empty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
            public int is_empty
            {
                get { return _is_empty; }
                set { _is_empty = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        /// <summary>
        /// Tag 1 of the outer message. Nested class declarations above do not affect tag numbering,
        /// which comes only from ProtoMember.
        /// </summary>
        private int _complete_quests = -1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"complete_quests", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int complete_quests
        {
            get { return _complete_quests; }
            set { _complete_quests = value; }
        }
        /// <summary>
        /// The chests in wire order. The list is never null and is empty when the sender lists
        /// none.
        /// </summary>
        private readonly global::System.Collections.Generic.List<STRUCT_ACTIVITY_CHEST.STRUCT_CHEST> _chests = new global::System.Collections.Generic.List<STRUCT_ACTIVITY_CHEST.STRUCT_CHEST>();
        [global::ProtoBuf.ProtoMember(2, Name=@"chests", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<STRUCT_ACTIVITY_CHEST.STRUCT_CHEST> chests
        {
            get { return _chests; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// The top-level activity record. It carries an id, a type, timing, nested day and category
    /// pages and rows, an optional chest, free-form int and string argument lists, display strings,
    /// template data, rank and activity_sign. Only activity_id is required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_NORAML_ACTIVITY")]
    public class STRUCT_NORAML_ACTIVITY : global::ProtoBuf.IExtensible
    {
        private int _activity_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activity_id
        {
            get { return _activity_id; }
            set { _activity_id = value; }
        }
        /// <summary>
        /// Defaults to Normal_Activity (1), and DefaultValue matches it. A normal activity
        /// therefore omits tag 2, while Seven_Day_Activity is written as 2.
        /// </summary>
        private STRUCT_NORAML_ACTIVITY.EActivityType _activity_type = STRUCT_NORAML_ACTIVITY.EActivityType.Normal_Activity;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activity_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(STRUCT_NORAML_ACTIVITY.EActivityType.Normal_Activity)]
        public STRUCT_NORAML_ACTIVITY.EActivityType activity_type
        {
            get { return _activity_type; }
            set { _activity_type = value; }
        }
        /// <summary>
        /// Both start_time and end_time fall back to -1 when not sent, unlike the required times on
        /// day pages.
        /// </summary>
        private int _start_time = -1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private int _end_time = -1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        /// <summary>
        /// A separate optional time from end_time, also -1 when not sent. The class does not relate
        /// the two values.
        /// </summary>
        private int _reward_end_time = -1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward_end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int reward_end_time
        {
            get { return _reward_end_time; }
            set { _reward_end_time = value; }
        }
        /// <summary>
        /// Day pages in wire order. For a Seven_Day_Activity this list might be expected to hold
        /// the pages, but nothing here enforces that.
        /// </summary>
        private readonly global::System.Collections.Generic.List<STRUCT_ACTIVITY_DAY_PAGE> _day_pages = new global::System.Collections.Generic.List<STRUCT_ACTIVITY_DAY_PAGE>();
        [global::ProtoBuf.ProtoMember(6, Name=@"day_pages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<STRUCT_ACTIVITY_DAY_PAGE> day_pages
        {
            get { return _day_pages; }
        }

        /// <summary>
        /// Category pages placed directly on the activity, separate from any inside day_pages.
        /// </summary>
        private readonly global::System.Collections.Generic.List<STRUCT_ACTIVITY_CATEGORY_PAGE> _category_pages = new global::System.Collections.Generic.List<STRUCT_ACTIVITY_CATEGORY_PAGE>();
        [global::ProtoBuf.ProtoMember(7, Name=@"category_pages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<STRUCT_ACTIVITY_CATEGORY_PAGE> category_pages
        {
            get { return _category_pages; }
        }

        /// <summary>
        /// Rows placed directly on the activity, separate from rows inside pages.
        /// </summary>
        private readonly global::System.Collections.Generic.List<STRUCT_ACTIVITY_ROW> _rows = new global::System.Collections.Generic.List<STRUCT_ACTIVITY_ROW>();
        [global::ProtoBuf.ProtoMember(8, Name=@"rows", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<STRUCT_ACTIVITY_ROW> rows
        {
            get { return _rows; }
        }

        /// <summary>
        /// This stays null when the sender includes no chest block, so callers must check for null
        /// before reading chests.
        /// </summary>
        private STRUCT_ACTIVITY_CHEST _chest = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"chest", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public STRUCT_ACTIVITY_CHEST chest
        {
            get { return _chest; }
            set { _chest = value; }
        }
        /// <summary>
        /// Not marked IsPacked, so each int is written as its own tag-10 field. The list [3, 7]
        /// goes out as two separate tag-10 varints, and reading appends them in order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _args_int = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(10, Name=@"args_int", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> args_int
        {
            get { return _args_int; }
        }

        /// <summary>
        /// Repeated strings under tag 11. Their meaning is not defined in this class.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _args_string = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(11, Name=@"args_string", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> args_string
        {
            get { return _args_string; }
        }

        private string _title = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _icon = string.Empty;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// banner_title and banner_icon are optional strings, each skipped on the wire when empty.
        /// </summary>
        private string _banner_title = string.Empty;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"banner_title", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string banner_title
        {
            get { return _banner_title; }
            set { _banner_title = value; }
        }
        private string _banner_icon = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"banner_icon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string banner_icon
        {
            get { return _banner_icon; }
            set { _banner_icon = value; }
        }
        /// <summary>
        /// Tag 17 is declared before template_id's tag 16. Declaration order has no effect, because
        /// protobuf-net writes fields by tag number.
        /// </summary>
        private string _content = string.Empty;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// Optional, with -1 meaning no template was sent.
        /// </summary>
        private int _template_id = -1;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"template_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int template_id
        {
            get { return _template_id; }
            set { _template_id = value; }
        }
        /// <summary>
        /// Repeated ints under tag 18, unpacked like args_int. They are kept apart from args_int,
        /// so template arguments and general arguments never mix.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _template_args_int = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(18, Name=@"template_args_int", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> template_args_int
        {
            get { return _template_args_int; }
        }

        /// <summary>
        /// Repeated strings under tag 19.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _template_args_str = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(19, Name=@"template_args_str", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> template_args_str
        {
            get { return _template_args_str; }
        }

        /// <summary>
        /// entry_icon and entry_name are optional display strings, empty when not sent.
        /// </summary>
        private string _entry_icon = string.Empty;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"entry_icon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string entry_icon
        {
            get { return _entry_icon; }
            set { _entry_icon = value; }
        }
        private string _entry_name = string.Empty;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"entry_name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string entry_name
        {
            get { return _entry_name; }
            set { _entry_name = value; }
        }
        /// <summary>
        /// Optional, with -1 meaning not sent.
        /// </summary>
        private int _rank = -1;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Optional tag 23, the highest tag in this message, with -1 meaning not sent.
        /// </summary>
        private int _activity_sign = -1;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"activity_sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int activity_sign
        {
            get { return _activity_sign; }
            set { _activity_sign = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// The two activity kinds, 1 and 2. Value 1 is the field default above, so only
        /// Seven_Day_Activity ever appears on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"EActivityType")]
        public enum EActivityType
        {
            [global::ProtoBuf.ProtoEnum(Name=@"Normal_Activity", Value=1)]
            Normal_Activity = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Seven_Day_Activity", Value=2)]
            Seven_Day_Activity = 2
        }
    }
}
