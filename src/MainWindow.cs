using System.Windows.Navigation;
using Milkify.Interfaces;

namespace Milkify
{
	/// <summary>
	/// The main window, which displays the views.
	/// </summary>
	public class MainWindow : NavigationWindow, IViewContainer
	{
		public void NavigateToView( IView view )
		{
			Navigate( view );
		}

		public void NavigateBack()
		{
			GoBack();
		}
	}
}
