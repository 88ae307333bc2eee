using IronCow;

namespace Milkify.Data
{
	/// <summary>
	/// A task note paired with the task that holds it.
	/// </summary>
	public class NavigateToTaskNoteParameter
	{
		public NavigateToTaskNoteParameter( Task task, TaskNote taskNote )
		{
			Task = task;
			TaskNote = taskNote;
		}

		public Task Task { get; private set; }

		public TaskNote TaskNote { get; private set; }
	}
}
