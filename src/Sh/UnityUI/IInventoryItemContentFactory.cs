/*
 * Creates the decorator views for an inventory item: equipment, equipment with custom view,
 * gemstone, equipment gemstones, or rune.
 */
namespace Sh.UnityUI
{
    public interface IInventoryItemContentFactory
    {
        InventoryItemDecoratorEquipmentView CreateEquipmentView();
        InventoryItemDecoratorEquipmentWithCustomView CreateEquipmentWithCustomView();
        InventoryItemDecoratorGemstoneView CreateGemstoneView();
        InventoryItemDecoratorEquipmentGemstonesView CreateEquipmentGemstones();
        InventoryItemDecoratorRuneView CreateRuneView();
    }
}
