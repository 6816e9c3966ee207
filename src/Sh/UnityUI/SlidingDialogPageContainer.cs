/*
 * Swaps dialog pages. ShowPage builds the new page from a serialized template or from a Resources
 * asset and makes it current at once. The old page is then either destroyed right away or kept as
 * the one hiding page until the slide time has passed. _hidingPage is the state shared by
 * ShowPage, the HidePage coroutine and FinishHiding; the container waits but moves nothing itself.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// Shows one page at a time from its page templates; the page that is replaced slides out and is destroyed.
    /// </summary>
    public class SlidingDialogPageContainer : MonoBehaviour
    {
        [SerializeField] private SlidingDialogPage[] _pagePrefabs;
        [SerializeField] private float _slideDuration = 0.25f;

        /// <summary>
        /// At most one page waits to be destroyed, and FinishHiding clears it before a new one is
        /// stored.
        /// </summary>
        private SlidingDialogPage _hidingPage;

        public SlidingDialogPage CurrentPage { get; private set; }

        public SlidingDialogPageGroup NextOrCurrentPageGroup
        {
            get { return CurrentPage != null ? CurrentPage.Group : SlidingDialogPageGroup.Invalid; }
        }

        public void ShowPage<TPageType>(SlidingDialogPageGroup group, Action<TPageType> onPageCreated, bool immediately)
            where TPageType : SlidingDialogPage
        {
            TPageType prefab = null;
            // The first template of type TPageType or a subclass wins. When none matches, a
            // Resources asset named after the type is used.
            foreach (SlidingDialogPage page in _pagePrefabs)
            {
                if (page is TPageType)
                {
                    prefab = (TPageType)page;
                    break;
                }
            }
            TPageType newPage = Instantiate(prefab != null ? prefab : Resources.Load<TPageType>(typeof(TPageType).Name), transform, false);
            newPage.transform.SetParent(transform, false);
            newPage.Group = group;
            newPage.gameObject.SetActive(true);

            // Destroys a page still sliding out from an earlier call, so only the latest replaced
            // page waits.
            FinishHiding();
            if (CurrentPage != null)
            {
                if (immediately)
                {
                    Destroy(CurrentPage.gameObject);
                }
                else
                {
                    _hidingPage = CurrentPage;
                    StartCoroutine(HidePage(_hidingPage));
                }
            }
            CurrentPage = newPage;
            if (onPageCreated != null)
            {
                onPageCreated(newPage);
            }
        }

        /// <summary>
        /// Keeps the current page shown: it stays the page of the dialog.
        /// </summary>
        public void StopHidingPage()
        {
            if (CurrentPage != null)
            {
                CurrentPage.gameObject.SetActive(true);
            }
        }

        private IEnumerator HidePage(SlidingDialogPage page)
        {
            yield return new WaitForSeconds(_slideDuration);
            // A later ShowPage may already have destroyed this page and stored another. If A, B
            // and C are shown within the slide time, A's coroutine wakes to find B stored and
            // leaves B alone.
            if (_hidingPage == page)
            {
                FinishHiding();
            }
        }

        private void FinishHiding()
        {
            if (_hidingPage != null)
            {
                Destroy(_hidingPage.gameObject);
            }
            _hidingPage = null;
        }
    }
}
