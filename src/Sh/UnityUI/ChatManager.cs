/*
 * Two chat contracts: IChatManager takes an IChatLifeCycle through SetChat and offers Chat-named
 * counterparts of its Show, Hide, IsShowNow, CreateContextButton and SetCounter, plus AddChatTo
 * for parenting under a Transform. The OnDestroy event passes the chat itself to subscribers.
 */
using System;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.Screens.MainScreen;
using UnityEngine;

namespace Sh.UnityUI
{
    public interface IChatManager
    {
        void SetChat(IChatLifeCycle chat);

        void AddChatTo(Transform parent);
    
        void ShowChat();
        void HideChat();
        bool IsChatShowNow();
    
        ContextButton CreateChatContextButton();
    
        void SetChatCounter(int value);
    }

    public interface IChatLifeCycle
    {
        event Action<IChatLifeCycle> OnDestroy;

        void Show();
        void Hide();
        bool IsShowNow();

        ContextButton CreateContextButton();
        void SetCounter(int value);
    }
}
