namespace Milkify.Interfaces
{
	/// <summary>
	/// Contract for a controller that handles one command.
	/// </summary>
	public interface IController
	{
		void Execute();
	}
}
