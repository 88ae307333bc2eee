using System;

namespace Milkify.Interfaces
{
	/// <summary>
	/// Contract for the view that edits a task note.
	/// </summary>
	public interface ITaskNoteEditView : IView
	{
		event EventHandler EditComplete;
		event EventHandler EditCancelled;
	}
}
