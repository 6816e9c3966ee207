namespace Sh
{
	/// <summary>
	/// Drives the views of one received present.
	/// </summary>
	public interface IPresentPresenter
	{
		IPresentData GetData();

		void PrepareProfilePreview(IPresentProfilePreview preview);

		void HandleOpenPresentDescription();
	}
}
