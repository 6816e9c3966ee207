using Sh.Collections;
using UnityEngine;

namespace Sh.UnityUI.Dialogs.Collections
{
	/// <summary>
	/// A page of the collection dialog, drawn for the collection set its manager runs.
	/// </summary>
	public abstract class CollectionDialogPageBase : MonoBehaviour
	{
		protected ICollectionSetManager Manager { get; private set; }

		public void Init(ICollectionSetManager manager)
		{
			Manager = manager;
			OnInit();
		}

		protected abstract void OnInit();
	}
}
