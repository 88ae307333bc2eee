// Stand-in for the IronCow library's Task: a task held in memory only.
using System.Collections.ObjectModel;

namespace IronCow
{
	/// <summary>
	/// A task with its notes.
	/// </summary>
	public class Task
	{
		private ObservableCollection<TaskNote> mNotes = new ObservableCollection<TaskNote>();

		/// <summary>
		/// The task's notes; bindings are told of adds and removes.
		/// </summary>
		public ObservableCollection<TaskNote> Notes
		{
			get { return mNotes; }
		}
	}
}
