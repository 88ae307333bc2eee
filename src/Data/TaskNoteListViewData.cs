using System.Collections.ObjectModel;
using System.Windows.Input;
using IronCow;

namespace Milkify.Data
{
	/// <summary>
	/// View data for the list of a task's notes.
	/// </summary>
	public class TaskNoteListViewData
	{
		public TaskNoteListViewData( ObservableCollection<TaskNote> taskNotes )
		{
			TaskNotes = taskNotes;
		}

		/// <summary>
		/// The task's own notes collection, so the list shows its adds and removes.
		/// </summary>
		public ObservableCollection<TaskNote> TaskNotes { get; private set; }

		public ICommand AddTaskNoteCommand { get; set; }

		public ICommand NavigateToTaskNoteCommand { get; set; }
	}
}
