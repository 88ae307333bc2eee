using IronCow;
using Milkify.Interfaces;

namespace Milkify.Controllers
{
	/// <summary>
	/// Base class for the controllers.
	/// </summary>
	public abstract class Controller : IController
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="context">The controller context.</param>
		/// <param name="rtm">The Rtm object.</param>
		/// <param name="viewContainer">The view container responsible for displaying this controller's view.</param>
		protected Controller( ControllerContext context, Rtm rtm, IViewContainer viewContainer )
		{
			Context = context;
			Rtm = rtm;
			ViewContainer = viewContainer;
		}

		public ControllerContext Context { get; private set; }

		public Rtm Rtm { get; private set; }

		public IViewContainer ViewContainer { get; private set; }

		public abstract void Execute();

		/// <summary>
		/// Has the named controller made for the given command and executes it.
		/// </summary>
		protected void Redirect( string controllerName, string commandName, object commandParameter )
		{
			Context.ControllerFactory.Create( controllerName, commandName, commandParameter ).Execute();
		}
	}
}
