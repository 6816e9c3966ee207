/*
 * Filters characters typed into the InputField on the same object. It rejects symbol, surrogate
 * and unassigned characters plus a fixed set of emoji code points. Awake chains a handler onto
 * onValidateInput that returns the character unchanged or char 0, which InputField treats as
 * nothing to insert.
 */
namespace Sh.UI.Helpers {
	using System.Globalization;
	using UnityEngine;
	using UnityEngine.UI;

	public class InputTextValidator : MonoBehaviour {

		protected void Awake() {
			var field = GetComponent<InputField>();
			// Delegates combined with + all run, and the call returns the last one's result, so
			// this filter's answer wins over any handler already set; the input text and index are
			// ignored.
			field.onValidateInput = (field.onValidateInput +
				((input, charIndex, addedChar) => ValidateChar(addedChar))) as
				InputField.OnValidateInput;
		}

		private char ValidateChar(char addedChar) {
			if (!CharIsValid(addedChar)) {
				addedChar = (char) 0;
			}
			return addedChar;
		}

		private bool CharIsValid(char ch) {

			var charIsValid = true;
			// Symbol, surrogate or unassigned char, which can't be shown
			UnicodeCategory category = char.GetUnicodeCategory(ch);
			// Characters beyond the Basic Multilingual Plane arrive as two surrogate halves, so
			// the Surrogate check rejects each half.
			if (category == UnicodeCategory.OtherSymbol ||
			    category == UnicodeCategory.Surrogate ||
			    category == UnicodeCategory.OtherNotAssigned) {
				charIsValid = false;
			// Emoji
			} else if (
				ch == 169 ||
				ch == 174 ||
				ch == 8252 ||
				ch == 8265 ||
				ch == 8482 ||
				ch == 8505 ||
				InRange(ch, '↔', '↙') ||
				InRange(ch, '↩', '↪') ||
				InRange(ch, '⌚', '⌛') ||
				InRange(ch, '⏩', '⏳') ||
				InRange(ch, '⏸', '⏺') ||
				ch == 9000 ||
				ch == 9167 ||
				InRange(ch, '▪', '▫') ||
				InRange(ch, '◻', '◾') ||
				ch == 9654 ||
				ch == 9664 ||
				InRange(ch, '☀', '☄') ||
				InRange(ch, '☔', '☕') ||
				InRange(ch, '☢', '☣') ||
				InRange(ch, '☮', '☯') ||
				InRange(ch, '☸', '☺') ||
				InRange(ch, '♈', '♓') ||
				InRange(ch, '♥', '♦') ||
				InRange(ch, '⚒', '⚔') ||
				InRange(ch, '⚖', '⚗') ||
				InRange(ch, '⚛', '⚜') ||
				InRange(ch, '⚠', '⚡') ||
				InRange(ch, '⚪', '⚫') ||
				InRange(ch, '⚰', '⚱') ||
				InRange(ch, '⚽', '⚾') ||
				InRange(ch, '⛄', '⛅') ||
				InRange(ch, '⛎', '⛏') ||
				InRange(ch, '⛓', '⛔') ||
				InRange(ch, '⛓', '⛔') ||
				InRange(ch, '⛩', '⛪') ||
				InRange(ch, '⛰', '⛵') ||
				InRange(ch, '⛷', '⛺') ||
				ch == 9742 ||
				ch == 9745 ||
				ch == 9752 ||
				ch == 9757 ||
				ch == 9760 ||
				ch == 9766 ||
				ch == 9770 ||
				ch == 9824 ||
				ch == 9827 ||
				ch == 9832 ||
				ch == 9851 ||
				ch == 9855 ||
				ch == 9881 ||
				ch == 9928 ||
				ch == 9937 ||
				ch == 9981 ||
				InRange(ch, '✈', '✍') ||
				InRange(ch, '✳', '✴') ||
				InRange(ch, '❓', '❕') ||
				InRange(ch, '❣', '❤') ||
				InRange(ch, '➕', '➗') ||
				ch == 9986 ||
				ch == 9989 ||
				ch == 9999 ||
				ch == 10002 ||
				ch == 10004 ||
				ch == 10006 ||
				ch == 10013 ||
				ch == 10017 ||
				ch == 10024 ||
				ch == 10052 ||
				ch == 10055 ||
				ch == 10060 ||
				ch == 10062 ||
				ch == 10071 ||
				ch == 10145 ||
				ch == 10160 ||
				ch == 10175 ||
				ch == 12336 ||
				ch == 12349 ||
				ch == 12951 ||
				ch == 12953 ||
				InRange(ch, '⤴', '⤵') ||
				InRange(ch, '⬅', '⬇') ||
				InRange(ch, '⬛', '⬜') ||
				ch == 11088 ||
				ch == 11093) {
				// The list mixes single values, compared as numbers, with inclusive ranges written
				// as character literals; both match one UTF-16 code unit.
				charIsValid = false;
			}

			return charIsValid;
		}

		/// <summary>
		/// Both bounds are inclusive.
		/// </summary>
		private bool InRange(char check, char min, char max) {
			return check >= min && check <= max;
		}

	}
}
