using System;
using System.Windows;
using IronCow;
using Milkify.Controllers;
using Milkify.Views;

namespace Milkify
{
	/// <summary>
	/// The application, which opens the main window on the notes of a task.
	/// </summary>
	public class App : Application
	{
		[STAThread]
		public static void Main()
		{
			App app = new App();
			MainWindow window = new MainWindow();
			ControllerFactory controllerFactory = new ControllerFactory( new Rtm(), window, new ViewFactory() );
			controllerFactory.Create( "TaskNoteList", "NavigateToTaskNoteList", new Task() ).Execute();
			app.Run( window );
		}
	}
}
