namespace Sh.Animations
{
    /// <summary>
    /// A look a unit's skin can be refreshed with, such as an equipment view tried on in a preview.
    /// </summary>
    public interface IEquipmentVisual
    {
    }
}
