/*
 * Supplies either the default or the mercenary ability description factory.
 */
namespace Sh.UI
{
    public interface IAbilityDescriptionFactoryContainer
    {
        IAbilityDescriptionFactory GetDefaultFactory();
        IAbilityDescriptionFactory GetMercenaryFactory();
    }
}
