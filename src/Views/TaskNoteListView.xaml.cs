using System.Windows.Controls;
using Milkify.Interfaces;

namespace Milkify.Views
{
	/// <summary>
	/// Page listing a task's notes by title.
	/// </summary>
	public partial class TaskNoteListView : Page, IView
	{
		public TaskNoteListView()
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
