using System.Collections.Generic;

namespace Water
{
	/// <summary>
	/// A queue of views shown one after another: each PlayQueue opens the next queued view (closing the
	/// one opened before it when that entry asks so). ControlIntance is the game's notice queue; while
	/// postponeBattleChangeView is set, a battle's result views wait for it.
	/// </summary>
	public class NoticeQueueConrtol
	{
		public static readonly NoticeQueueConrtol ControlIntance = new NoticeQueueConrtol();

		public bool postponeBattleChangeView;

		protected class QueueEntry
		{
			public UIType type;
			public object data;
			public bool isNeedClose;
			public bool isHighUI;
		}

		protected Queue<QueueEntry> _queue = new Queue<QueueEntry>();
		protected UIType _shown;

		public void addUIToQueue(UIType type_, object data_, bool isNeedClose_ = false, bool isHighUI_ = false)
		{
			QueueEntry entry = new QueueEntry();
			entry.type = type_;
			entry.data = data_;
			entry.isNeedClose = isNeedClose_;
			entry.isHighUI = isHighUI_;
			_queue.Enqueue(entry);
		}

		public void PlayQueue()
		{
			if (_queue.Count == 0) return;
			QueueEntry entry = _queue.Dequeue();
			if (entry.isNeedClose && _shown != null) UIManager.Instance.CloseUI(_shown);
			_shown = entry.type;
			if (entry.isHighUI) UIManager.Instance.OpenUIBySettingLayer(entry.type, false, entry.data);
			else UIManager.Instance.OpenUI(entry.type, entry.data);
		}
	}
}
