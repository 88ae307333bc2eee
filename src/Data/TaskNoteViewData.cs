using System.Windows.Input;
using IronCow;

namespace Milkify.Data
{
	/// <summary>
	/// View data for a single task note.
	/// </summary>
	public class TaskNoteViewData
	{
		public TaskNoteViewData( TaskNote taskNote )
		{
			TaskNote = taskNote;
		}

		public TaskNote TaskNote { get; private set; }

		public ICommand EditTaskNoteCommand { get; set; }

		public ICommand DeleteTaskNoteCommand { get; set; }
	}
}
