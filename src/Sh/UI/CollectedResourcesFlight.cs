/*
 * Plays resource gain and spend effects at a game object and shows rising text over rooms and
 * transforms. Start finds the effect point, spawns a collect prefab there unless a parent GUI is
 * given, and asks Game.Instance to play a flight with a clamped number of items. The text helpers
 * create an anchored FlyingText through the GUI factory and give it an offset and an optional
 * size.
 */
namespace Sh.UI {
    using System;
    using Sh.Units;
    using Sh.UnityUI.LocationObjectsElements;
    using Sh.UI.Helpers;
    using Sh.Rooms;
    using JetBrains.Annotations;
    using Sh.Settings;
    using UnityEngine;

    public static class CollectedResourcesFlight {

        /// <summary>
        /// Create the resource collect effect at the given position.
        /// </summary>
        public static void AddExplosion(Vector3 center) {
            // Loads the prefab from Resources on every call and places the new instance at center
            // with no rotation.
            var gObject =
                UnityEngine.Object.Instantiate(
                    UnityEngine.Resources.Load<GameObject>("Prefabs/Effects/ResourceCollect"));

            gObject.transform.position = center;
            gObject.transform.rotation = Quaternion.identity;
            gObject.transform.localRotation = Quaternion.identity;
        }

        public static Vector3 GetEffectPosition(GameObject endObject) {
            // A room component wins over a unit component when both are present; with neither, the
            // object's own position is used.
            var room = endObject.GetComponent<RoomBase>();
            var unit = endObject.GetComponent<Unit>();
            var center = endObject.transform.position;

            if (room != null) {
                center = room.GetCenter();
            } else if (unit != null) {
                center = unit.GetHeadPos();
            }

            return center;
        }

        public static void Start(
            GameObject endObject,
            ResourceType? resource,
            int count,
            [CanBeNull] GameObject parentGui = null) {

            var centerPosition = GetEffectPosition(endObject);

            // There is no explosion for the gui items
            if (parentGui == null) {
                AddExplosion(centerPosition);
            }

            // Positive counts fly from the effect point; with a parent GUI the world point is
            // passed as is, otherwise the main camera converts it to screen space.
            if (count > 0) {

                // Figure out the position to create the flight from
                Vector3 pos = parentGui != null ?
                    centerPosition : Camera.main.WorldToScreenPoint(centerPosition);

                // Diamonds and tourney tickets fly one item each, up to 20, so 7 diamonds give 7
                // items. Other resources fly one item per 100, kept between 3 and 20, so 250 gives
                // 3, 1500 gives 15 and 5000 gives 20.
                if (resource == ResourceType.DIAMOND || resource == ResourceType.TOURNEY_TICKET) {
                    Game.Instance.TryToPlayResourceCollectEffect(resource, pos, Mathf.Min(count, 20), parentGui);
                } else {
                    Game.Instance.TryToPlayResourceCollectEffect(resource, pos, Mathf.Max(3, Mathf.Min(count / 100, 20)), parentGui);
                }

            } else { // Show the spending of the resource
                // Zero and negative counts land here; the amount is negated before the same 3 to
                // 20 clamp, so -700 spends 7 items and 0 spends 3.
                Game.Instance.TryToPlayResourceSpendEffect(resource, endObject, Mathf.Max(3, Mathf.Min(-count / 100, 20)), parentGui);
            }
        }

        private static void ShowFlyingText(
            Transform anchor,
            Vector3? adjust,
            Vector3? size,
            string text,
            Color color,
            bool needRemoveAnchor = false) {

            var obj = Main.Instance.GuiFactory.CreateAnchoredUiObject<FlyingText>();
            obj.GetComponent().SetText(text, color, needRemoveAnchor);
            // When a size is given, its z is dropped to make the Vector2 for Init; the text always
            // sizes itself dynamically.
            obj.GetAnchoredUiObject().Init(anchor, adjust, size.HasValue ? (Vector2?) (Vector2) size.Value : null);
            obj.GetAnchoredUiObject().IsDynamicSize = true;
        }

        public static void ShowFlyingTextOnRoom(GameObject room, Vector3 size, string text, Color color, bool needRemoveAnchor = false) {
            // The offset is half the size moved one unit toward negative z, so a size of (4, 2, 0)
            // gives (2, 1, -1).
            ShowFlyingText(room.transform, size / 2f + new Vector3(0, 0, -1), size, text, color, needRemoveAnchor);
        }

        public static void ShowFlyingTextOnTransform(Transform transform, string text, Color color) {
            // The z offset cancels the transform's own z and adds -1, so a transform at z = 3 gets
            // -4.
            var addOffset = new Vector3(0, 0, -1 - transform.position.z);
            if (transform.gameObject.GetComponent<ObstacleBase>() != null) {
                // Obstacles get a new holder with no parent that copies their transform, and the
                // text anchors to the holder instead. A root object's local values are its world
                // values, so the local assignments below replace the world ones just set.
                var holder = new GameObject("fakeObstacleTransformHolder");
                holder.transform.position = transform.position;
                holder.transform.localPosition = transform.localPosition;
                holder.transform.rotation = transform.rotation;
                holder.transform.localRotation = transform.localRotation;
                holder.transform.localScale = transform.localScale;
                ShowFlyingText(holder.transform, addOffset, null, text, color);
            } else {
                ShowFlyingText(transform, addOffset, null, text, color);
            }
        }

    }

}
