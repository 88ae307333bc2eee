namespace Milkify.Interfaces
{
	/// <summary>
	/// Contract for the container that displays the views.
	/// </summary>
	public interface IViewContainer
	{
		void NavigateToView( IView view );
		void NavigateBack();
	}
}
