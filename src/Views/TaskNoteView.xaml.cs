using System.Windows.Controls;
using Milkify.Interfaces;

namespace Milkify.Views
{
	/// <summary>
	/// Page showing a task note read-only.
	/// </summary>
	public partial class TaskNoteView : Page, IView
	{
		public TaskNoteView()
		{
			InitializeComponent();
		}

		public object ViewData
		{
			get { return DataContext; }
			set { DataContext = value; }
		}
	}
}
