using System;
using System.Collections;
using System.Collections.Generic;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UI.Windows
{
    /// <summary>
    /// Confirms a purchase for one resource: a title, a description, the price and buy/cancel.
    /// </summary>
    public class BuyForResourceDialog : BaseDialog
    {
        [SerializeField] private Text _title;
        [SerializeField] private Text _description;
        [SerializeField] private PriceView _price;

        private Action _onBuy;
        private Action _onCancel;
        private Func<bool> _canBuy;

        /// <summary>
        /// canBuy is asked on the buy click: false closes the dialog without buying.
        /// </summary>
        public void InitBuyForResource(string title, string description, ResourceType resourceType, int price,
            Action onBuy, Action onCancel, Func<bool> canBuy)
        {
            _title.text = title;
            _description.text = description;
            _price.Init(resourceType, price, true);
            _onBuy = onBuy;
            _onCancel = onCancel;
            _canBuy = canBuy;
        }

        /// <summary>
        /// Redraws the price each second while isActual holds; then, with hideWhenDone, closes.
        /// </summary>
        public void ScheduleUpdatePrice(Func<bool> isActual, Func<KeyValuePair<ResourceType, int>> getPrice, bool hideWhenDone)
        {
            StartCoroutine(UpdatePrice(isActual, getPrice, hideWhenDone));
        }

        private IEnumerator UpdatePrice(Func<bool> isActual, Func<KeyValuePair<ResourceType, int>> getPrice, bool hideWhenDone)
        {
            while (isActual())
            {
                KeyValuePair<ResourceType, int> price = getPrice();
                _price.Init(price.Key, price.Value, true);
                yield return new WaitForSeconds(1f);
            }
            if (hideWhenDone)
                Hide();
        }

        public void OnBuyClick()
        {
            Hide();
            if (_canBuy == null || _canBuy())
            {
                if (_onBuy != null)
                    _onBuy();
            }
        }

        public void OnCancelClick()
        {
            Hide();
            if (_onCancel != null)
                _onCancel();
        }
    }
}
