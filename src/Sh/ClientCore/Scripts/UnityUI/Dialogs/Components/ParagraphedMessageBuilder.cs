using System;
using System.Collections.Generic;
using Scripts.UnityUI.Dialogs.AdminMessages;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.ClientCore.Scripts.UnityUI.Dialogs.Components
{
	/// <summary>
	/// Lays out a message whose parts are parted by blank lines: one part is a simple message; more make a
	/// header (the first part) and a paragraph view for each other part.
	/// </summary>
	public static class ParagraphedMessageBuilder
	{
		public static void BuildMessage(string message, Text header, Text simpleMessage, RectTransform container,
			List<NewsParagraphView> paragraphs, NewsParagraphView paragraphPrefab)
		{
			foreach (NewsParagraphView paragraph in paragraphs)
			{
				UnityEngine.Object.Destroy(paragraph.gameObject);
			}
			paragraphs.Clear();

			string[] parts = message.Replace("\r\n", "\n").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries);
			bool simple = parts.Length <= 1;
			simpleMessage.gameObject.SetActive(simple);
			header.gameObject.SetActive(!simple);
			container.gameObject.SetActive(!simple);
			if (simple)
			{
				simpleMessage.text = parts.Length == 1 ? parts[0] : string.Empty;
				return;
			}

			header.text = parts[0];
			for (int i = 1; i < parts.Length; i++)
			{
				NewsParagraphView paragraph = UnityEngine.Object.Instantiate(paragraphPrefab, container, false);
				paragraph.gameObject.SetActive(true);
				paragraph.Init(parts[i]);
				paragraphs.Add(paragraph);
			}
		}
	}
}
