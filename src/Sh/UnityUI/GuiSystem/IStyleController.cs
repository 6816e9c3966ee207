namespace Sh.UnityUI.GuiSystem
{
    /// <summary>
    /// Stack of GUI styles: the last pushed one is in force. Each push is paired with a pop.
    /// </summary>
    public interface IStyleController
    {
        StyleType CurrentStyle { get; }

        void PushStyle(StyleType style);
        void PopStyle(StyleType style);
    }
}
