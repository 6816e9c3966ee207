/*
 * One entry of the fake social carousel: id, game object name, wallpost, creation time as an int,
 * likes, comments, item type, new flag, additional text objects and character.
 */
using System.Collections.Generic;
using Sh.Settings;
using UnityEngine;

namespace Sh.UnityUI
{
    public interface IFakeSocialCarouselItem
    {
        string GetGameObjectName();
        int GetId();
        FakeWallpost GetWallpostDescription();
        int GetCreateTime();
        List<int> GetLikes();
        List<WallpostComment> GetComments();
        FakeSocialCarousel.SocialCarouselItemType GetItemType();
        bool IsNew();
        object[] GetAdditionalText();
        SocialCharacter GetCharacter();
    }
}
