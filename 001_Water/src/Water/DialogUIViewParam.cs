using System;
using System.Collections.Generic;
using Water.Config;

namespace Water
{
	/// <summary>
	/// What the dialog view plays: the lines of one dialogue series in their order, and what to do
	/// when it closes.
	/// </summary>
	public class DialogUIViewParam
	{
		public List<DialogueData> Dialogs = new List<DialogueData>();
		public Action OnClose;

		public static DialogUIViewParam Create(int series, Action onClose)
		{
			var param = new DialogUIViewParam();
			param.OnClose = onClose;
			foreach (var data in DialogueData.Load().Values) {
				if (data.Series == series) {
					param.Dialogs.Add(data);
				}
			}
			param.Dialogs.Sort((a, b) => a.Order.CompareTo(b.Order));
			return param;
		}
	}
}
