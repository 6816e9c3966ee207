using System.Collections.Generic;
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
	/// <summary>
	/// A scroll list whose rows are made by factories, each only when the list is scrolled down to it.
	/// </summary>
	public class LazyScrollRect : ScrollRect
	{
		public delegate MonoBehaviour InstantiateAndInitElement();

		private const float CreateNextAtPosition = 0.1f;

		[SerializeField]
		private int _initialCount = 2;

		private readonly List<InstantiateAndInitElement> _factories = new List<InstantiateAndInitElement>();

		private int _createdCount;

		protected override void Awake()
		{
			base.Awake();
			onValueChanged.AddListener(OnScrolled);
		}

		public void SetFactoryMethods(IEnumerable<InstantiateAndInitElement> factories)
		{
			UIUtils.DestroyChildren(content);
			_factories.Clear();
			_factories.AddRange(factories);
			_createdCount = 0;
			CreateUpTo(_initialCount - 1);
		}

		public void ScrollToIndex(int index)
		{
			CreateUpTo(index);
			// Row 0 is at the top (position 1), the last row at the bottom (position 0).
			verticalNormalizedPosition = _factories.Count > 1 ? 1f - (float)index / (_factories.Count - 1) : 1f;
		}

		private void OnScrolled(Vector2 position)
		{
			if (position.y <= CreateNextAtPosition)
			{
				CreateUpTo(_createdCount);
			}
		}

		private void CreateUpTo(int index)
		{
			while (_createdCount <= index && _createdCount < _factories.Count)
			{
				MonoBehaviour element = _factories[_createdCount]();
				element.transform.SetParent(content, false);
				_createdCount++;
			}
		}
	}
}
