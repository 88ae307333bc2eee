namespace Milkify.Interfaces
{
	/// <summary>
	/// Contract for a view that displays the data its controller gives it.
	/// </summary>
	public interface IView
	{
		object ViewData { get; set; }
	}
}
