namespace Sh
{
    /// <summary>
    /// How a shop good of one type is bought in one shop (which command is sent, which resources
    /// are paid); the shop's IPurchaseStrategyFactory picks it for the good.
    /// </summary>
    public interface IPurchaseStrategy
    {
    }
}
