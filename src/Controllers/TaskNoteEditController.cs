using System;
using IronCow;
using Milkify.Data;
using Milkify.Interfaces;

namespace Milkify.Controllers
{
	/// <summary>
	/// Controller class for editing a task note.
	/// </summary>
	public class TaskNoteEditController : Controller
	{
		private ITaskNoteEditView mView;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="context">The controller context.</param>
		/// <param name="rtm">The Rtm object.</param>
		/// <param name="viewContainer">The view container responsible for displaying this controller's view.</param>
		/// <param name="viewFactory">Factory for creating new view instances.</param>
		public TaskNoteEditController( ControllerContext context, Rtm rtm, IViewContainer viewContainer, IViewFactory viewFactory ) : base( context, rtm, viewContainer )
		{
			mView = (ITaskNoteEditView)viewFactory.Create( "TaskNoteEdit" );
			mView.EditComplete += new EventHandler( View_EditComplete );
			mView.EditCancelled += new EventHandler( View_EditCancelled );
		}

		/// <summary>
		/// Handles the loading and display of the "edit a note" for an existing note or for adding a new note.
		/// </summary>
		public override void Execute()
		{
			// The command name decides what CommandParameter holds: a note parameter for
			// "EditTaskNote", the owning task for "AddTaskNote".
			if( Context.CommandName == "EditTaskNote" )
			{
				// Navigate to an existing note.

				NavigateToTaskNoteParameter param = Context.CommandParameter as NavigateToTaskNoteParameter;
				if( param == null )
					throw new InvalidOperationException( "No task note parameter was given." );

				mView.ViewData = new TaskNoteViewData( param.TaskNote );
				ViewContainer.NavigateToView( mView );
			}
			else if( Context.CommandName == "AddTaskNote" )
			{
				// The new note is not attached to any task until the edit completes, so cancelling
				// leaves the task unchanged.
				TaskNote newNote = new TaskNote();
				mView.ViewData = new TaskNoteViewData( newNote );
				ViewContainer.NavigateToView( mView );
			}
			else
			{
				throw new InvalidOperationException( String.Format( "The command name '{0}' is not valid.", Context.CommandName ) );
			}
		}

		/// <summary>
		/// Nothing needs undoing on cancel, because a new note is only added in View_EditComplete.
		/// </summary>
		private void View_EditCancelled( object sender, EventArgs e )
		{
			// Do nothing.
		}

		private void View_EditComplete( object sender, EventArgs e )
		{
			// Only additions need work here; an edited existing note is the same object the task
			// already holds.
			if( Context.CommandName == "AddTaskNote" )
			{
				// For "AddTaskNote" the parameter is the task itself, as passed by the list's add
				// command.
				Task task = Context.CommandParameter as Task;
				if( task == null )
					throw new InvalidOperationException( "No task was given for which to set this newly created note." );

				TaskNoteViewData viewData = (TaskNoteViewData)mView.ViewData;
				task.Notes.Add( viewData.TaskNote );
			}
		}
	}
}
