using System.Collections.Generic;
using Sh.News;

namespace Sh.UnityUI.Dialogs.News
{
	/// <summary>
	/// Gathers the news the client makes itself (offers, rewards, presents) beside the server's.
	/// </summary>
	public class CustomNewsAggregator
	{
		private readonly List<INewsMessage> _messages = new List<INewsMessage>();

		public IEnumerable<INewsMessage> Messages
		{
			get { return _messages; }
		}

		/// <summary>
		/// The same message object is kept once.
		/// </summary>
		public void Add(INewsMessage message)
		{
			if (!_messages.Contains(message))
			{
				_messages.Add(message);
			}
		}

		public void Dispose()
		{
			_messages.Clear();
		}
	}
}
