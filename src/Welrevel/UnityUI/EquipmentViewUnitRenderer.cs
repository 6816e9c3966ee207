/*
 * Renders an off-screen fake unit wearing an equipment view into a texture shown on a RawImage,
 * and lets the caller switch the unit's gender. The first SelectGender call creates the unit,
 * sizes the render texture from the image's on-screen pixel size and binds the renderer to both.
 * Later calls only change the sex and refresh the skin. The unit and the texture are owned here
 * and destroyed together with the component.
 */
using Sh;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Sh.Animations;
using Sh.Settings;
using Sh.Storage;
using Sh.UnityUI.Defence;
using Sh.Units;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.UnityUI
{
    public class EquipmentViewUnitRenderer : MonoBehaviour
    {
        [SerializeField]
        private GameObjectToUIRenderer _unitPreviewRenderer;
        [SerializeField]
        private GameObjectToUIRenderer.RenderSettings _unitPreviewSettings;
        [SerializeField]
        private RawImage _unitPreviewRawImage;
        
        private Unit _fakeUnitPreview;
        private RenderTexture _unitPreviewRenderTexture;
        /// <summary>
        /// Stays true until the first SelectGender call has created the unit and the render target.
        /// </summary>
        private bool _firstSelection = true;

        public void SelectGender(Sex sex, List<IEquipmentVisual> visual)
        {
            if (this._firstSelection)
            {
                // The first call creates the unit as female, and the second switches it to male
                // and refreshes its skin. The call below then returns early for male or switches
                // back to female.
                PrepareUnit(Sex.FEMALE, visual);
                PrepareUnit(Sex.MALE, visual);

                PrepareRenderTexture();

                _unitPreviewRenderer.Init(this._unitPreviewRenderTexture, this._fakeUnitPreview.gameObject, _unitPreviewSettings);

                this._firstSelection = false;
            }

            PrepareUnit(sex, visual);
        }

        /// <summary>
        /// Destroys the created unit GameObject and the render texture, then clears both fields.
        /// </summary>
        protected void OnDestroy()
        {
            if (this._fakeUnitPreview != null)
            {
                Destroy(this._fakeUnitPreview.gameObject);
                this._fakeUnitPreview = null;
            }

            if (this._unitPreviewRenderTexture != null)
            {
                Destroy(this._unitPreviewRenderTexture);
                this._unitPreviewRenderTexture = null;
            }
        }

        /// <summary>
        /// With an existing unit, a matching sex returns early without a refresh, so a new visual
        /// list alone is not reapplied. A different sex sets it and refreshes the skin.
        /// </summary>
        private void PrepareUnit(Sex sex, List<IEquipmentVisual> visual)
        {
            if (_fakeUnitPreview != null)
            {
                if (this._fakeUnitPreview.Sex == sex)
                {
                    return;
                }

                this._fakeUnitPreview.Sex = sex;
                _fakeUnitPreview.VisualController.RefreshSkinWithEquipmentView(visual);
            }
            else
            {
                var go = new GameObject { name = "Unit (preview)" };
                _fakeUnitPreview = go.AddComponent<Unit>();
                this._fakeUnitPreview.Sex = sex;
                this._fakeUnitPreview.transform.position = SpawnSystem.GetOutPoint();
                this._fakeUnitPreview.transform.localScale = Vector3.one;

                var skeleton = this._fakeUnitPreview.SkeletonAnimation;
                skeleton.SetDirection(AnimationDirection.RIGHT);
                
                skeleton.SetAnimation(AnimationData.IDLE_HEAD);

                var data = DataHelper.GetHappiness();
                // Takes the default equipment from the grade just below the middle of the list by
                // integer division; for example, 6 grades give index 2 and 5 grades give index 1.
                var equipmentInfos = data.ScaleGradesList[data.ScaleGradesList.Count / 2 - 1].DefaultEquipmentsList;
                foreach (var equipmentInfo in equipmentInfos)
                {
                    this._fakeUnitPreview.GetDefaultEquipmentContainer().Add(
                        equipmentInfo.EquipmentId,
                        equipmentInfo.TierId);
                }

                // The skin is refreshed with the view's visuals only after the default equipment
                // has been added.
                _fakeUnitPreview.VisualController.RefreshSkinWithEquipmentView(visual);
            }
        }

        private void PrepareRenderTexture()
        {
            if (this._unitPreviewRenderTexture != null)
            {
                return;
            }

            Rect rect = _unitPreviewRawImage.rectTransform.rect;

            // Pixel size is the rect size times the canvas scale factor, rounded up; for example,
            // a 300 by 200 rect at scale 1.5 gives 450 by 300.
            int width = Mathf.CeilToInt(_unitPreviewRawImage.canvas.scaleFactor * rect.width);
            int heigth = Mathf.CeilToInt(_unitPreviewRawImage.canvas.scaleFactor * rect.height);

            // Uses a 24-bit depth buffer, with mip generation turned off and no multisampling.
            _unitPreviewRenderTexture = new RenderTexture(width, heigth, 24);
            _unitPreviewRenderTexture.autoGenerateMips = false;
            _unitPreviewRenderTexture.antiAliasing = 1;

            _unitPreviewRawImage.texture = _unitPreviewRenderTexture;
        }
    }
}
