using System.Collections.Generic;
using System.Text;

namespace Sh
{
	/// <summary>
	/// What the game is busy with, for error reports: the last loading started (a reload or a
	/// battle) and the loading tasks running now.
	/// </summary>
	public class ErrorHandlerState
	{
		private readonly List<object> _tasks = new List<object>();

		public string CurrentLoading
		{
			get;
			private set;
		}

		public void StartReloading()
		{
			this.CurrentLoading = "reloading";
		}

		public void StartLoadingBattle()
		{
			this.CurrentLoading = "loading battle";
		}

		public void TaskStarted(object task)
		{
			this._tasks.Add(task);
		}

		public void TaskEnded(object task)
		{
			this._tasks.Remove(task);
		}

		public string GetCurrentTasksAsString()
		{
			var builder = new StringBuilder();
			builder.Append(this.CurrentLoading ?? "no loading");
			foreach (object task in this._tasks)
			{
				builder.Append("; ").Append(task);
			}
			return builder.ToString();
		}
	}
}
