/*
 * Two-layer base for content views. The non-generic class lets the container hold views of any
 * message type. The generic class casts the incoming message to its own message type, stores it
 * with the claim callback, and then calls the subclass's RefreshContent.
 */
using System;
using Sh.News;
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  public abstract class CustomNewsMessageContent : MonoBehaviour
  {
    public abstract void Refresh(INewsMessage message, Action<INewsMessage> claimRewardAction);
  }

  public abstract class CustomNewsMessageContent<TMessage> : CustomNewsMessageContent where TMessage : class, INewsMessage
  {
    protected TMessage Message;
    protected Action<INewsMessage> ClaimRewardAction;

    public override void Refresh(INewsMessage message, Action<INewsMessage> claimRewardAction)
    {
      var castedMessage = message as TMessage;
      if (castedMessage == null)
      {
        Logger.Error("CustomNewsMessageContent.Refresh wrong parameters ");
      }

      Message = castedMessage;
      ClaimRewardAction = claimRewardAction;
      RefreshContent();
    }

    protected abstract void RefreshContent();
  }
}
