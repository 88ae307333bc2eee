namespace Milkify.Interfaces
{
	/// <summary>
	/// Contract for creating views by name.
	/// </summary>
	public interface IViewFactory
	{
		IView Create( string viewName );
	}
}
