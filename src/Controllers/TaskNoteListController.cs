using System;
using IronCow;
using Milkify.Data;
using Milkify.Input;
using Milkify.Interfaces;

namespace Milkify.Controllers
{
	/// <summary>
	/// Controller class for displaying the list of notes for a task.
	/// </summary>
	public class TaskNoteListController : Controller
	{
		private IView mView;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="context">The controller context.</param>
		/// <param name="rtm">The Rtm object.</param>
		/// <param name="viewContainer">The view container responsible for displaying this controller's view.</param>
		/// <param name="viewFactory">Factory for creating new view instances.</param>
		public TaskNoteListController( ControllerContext context, Rtm rtm, IViewContainer viewContainer, IViewFactory viewFactory ) : base( context, rtm, viewContainer )
		{
			mView = viewFactory.Create( "TaskNoteList" );
		}

		/// <summary>
		/// Handles the loading and display of the task's list of notes.
		/// </summary>
		public override void Execute()
		{
			Task task = Context.CommandParameter as Task;
			if( task == null )
				throw new InvalidOperationException( "No task was given for which to display the list of notes." );
			// The view data wraps the task's own notes collection, so notes added or deleted by
			// the other controllers reach this list.
			TaskNoteListViewData viewData = new TaskNoteListViewData( task.Notes );
			viewData.AddTaskNoteCommand = new DecoupledCommand( AddTaskNote );
			viewData.NavigateToTaskNoteCommand = new DecoupledCommand<TaskNote>( NavigateToTaskNote );
			mView.ViewData = viewData;
			ViewContainer.NavigateToView( mView );
		}

		/// <summary>
		/// Redirects to the controller for adding a new note.
		/// </summary>
		private void AddTaskNote()
		{
			// The task is passed on unchanged, because the edit controller expects a task for
			// "AddTaskNote".
			Redirect( "TaskNoteEdit", "AddTaskNote", Context.CommandParameter );
		}

		/// <summary>
		/// Redirects to the controller for viewing a note.
		/// </summary>
		/// <param name="taskNote">The note to navigate to.</param>
		private void NavigateToTaskNote( TaskNote taskNote )
		{
			Task task = Context.CommandParameter as Task;
			// The note is paired with its task so the note screen can later remove it from that
			// task.
			NavigateToTaskNoteParameter param = new NavigateToTaskNoteParameter( task, taskNote );
			Redirect( "TaskNote", "NavigateToTaskNote", param );
		}	
	}
}
