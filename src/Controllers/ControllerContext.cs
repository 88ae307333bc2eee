namespace Milkify.Controllers
{
	/// <summary>
	/// The command a controller handles, and the factory that made it.
	/// </summary>
	public class ControllerContext
	{
		public ControllerContext( ControllerFactory controllerFactory, string commandName, object commandParameter )
		{
			ControllerFactory = controllerFactory;
			CommandName = commandName;
			CommandParameter = commandParameter;
		}

		public ControllerFactory ControllerFactory { get; private set; }

		public string CommandName { get; private set; }

		public object CommandParameter { get; private set; }
	}
}
