namespace Sh
{
    /// <summary>
    /// What a shop good does when it is bought, made by the good's CreatePurchaseAction.
    /// </summary>
    public interface IPurchaseAction
    {
    }
}
