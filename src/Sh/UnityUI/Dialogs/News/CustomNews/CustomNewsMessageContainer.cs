/*
 * Hosts one custom news content view at a time, chosen by the exact runtime type the message's
 * GetMessageType returns. Show first parks the current view in a pool. It then reuses a pooled
 * view of the required type, or instantiates the matching prefab under the content root, and
 * passes it the message and claim callback. Hide parks the current view and deactivates the
 * container. A message that is not a custom one, or a type with no prefab, is logged and leaves
 * nothing shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.News;
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  public class CustomNewsMessageContainer : MonoBehaviour
  {
    [SerializeField]
    private List<CustomNewsMessageContent> _messagePrefabs;
    [SerializeField]
    private Transform _contentRootTransform;

    private CustomNewsMessageContent _currentMessageContent;
    private readonly List<CustomNewsMessageContent> _messageContentPull = new List<CustomNewsMessageContent>();

    internal void Show(INewsMessage newsMessage, Action<INewsMessage> claimRewardAction)
    {
      gameObject.SetActive(true);
      // Parking happens before validation, so even an invalid message hides the previous view.
      ResetContent();

      var customMessage = newsMessage as CustomNewsMessage;
      if (customMessage == null)
      {
        Logger.ErrorFormat("Invalid type of message {0}, expect {1}", newsMessage.GetType(), typeof(CustomNewsMessage));
        return;
      }
      // Matching uses exact type equality, so a view of a derived type does not satisfy a request
      // for its base type.
      _currentMessageContent = _messageContentPull.FirstOrDefault(mc => mc.GetType() == customMessage.GetMessageType());

      if (_currentMessageContent != null)
      {
        // Taken out of the pool while active, so ResetContent can add it back without duplicating
        // it.
        _messageContentPull.Remove(_currentMessageContent);
      }
      else
      {
        var messageContent = _messagePrefabs.FirstOrDefault(mc => mc.GetType() == customMessage.GetMessageType());
        if (messageContent == null)
        {
          Logger.ErrorFormat("Prefab for {0} are not found", newsMessage.GetType());
          return;
        }

        _currentMessageContent = Instantiate(messageContent);
        _currentMessageContent.transform.SetParent(_contentRootTransform, false);
      }

      _currentMessageContent.Refresh(customMessage, claimRewardAction);
    }

    private void ResetContent()
    {
      if (_currentMessageContent != null)
      {
        _currentMessageContent.gameObject.SetActive(false);
        _messageContentPull.Add(_currentMessageContent);
        _currentMessageContent = null;
      }
    }

    internal void Hide()
    {
      ResetContent();
      gameObject.SetActive(false);
    }
  }
}
