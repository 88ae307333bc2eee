using System;
using IronCow;
using Milkify.Data;
using Milkify.Interfaces;

namespace Milkify.Controllers
{
	/// <summary>
	/// Controller class for displaying a specific task note in its read-only form handling.
	/// </summary>
	public class TaskNoteController : Controller
	{
		private IView mView;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="context">The controller context.</param>
		/// <param name="rtm">The Rtm object.</param>
		/// <param name="viewContainer">The view container responsible for displaying this controller's view.</param>
		/// <param name="viewFactory">Factory for creating new view instances.</param>
		public TaskNoteController( ControllerContext context, Rtm rtm, IViewContainer viewContainer, IViewFactory viewFactory ) : base( context, rtm, viewContainer )
		{
			mView = viewFactory.Create( "TaskNote" );
		}

		/// <summary>
		/// Handles the loading and display of the task note view.
		/// </summary>
		public override void Execute()
		{
			// The parameter is produced by the note list's navigate command, which pairs the
			// owning task with the note; any other parameter type fails here.
			NavigateToTaskNoteParameter param = Context.CommandParameter as NavigateToTaskNoteParameter;
			if( param == null )
				throw new InvalidOperationException( "No parameter was given for navigating to the task note." );

			TaskNoteViewData viewData = new TaskNoteViewData( param.TaskNote );
			viewData.EditTaskNoteCommand = new Input.DecoupledCommand( EditTaskNote );
			viewData.DeleteTaskNoteCommand = new Input.DecoupledCommand( DeleteTaskNote );
			mView.ViewData = viewData;
			ViewContainer.NavigateToView( mView );
		}

		private void EditTaskNote()
		{
			Redirect( "TaskNoteEdit", "EditTaskNote", Context.CommandParameter );
		}

		private void DeleteTaskNote()
		{
			NavigateToTaskNoteParameter param = (NavigateToTaskNoteParameter)Context.CommandParameter;
			// The note is removed from its owning task, so the parameter must still carry that
			// task, not just the note.
			param.Task.Notes.Remove( param.TaskNote );
			// Going back instead of redirecting returns to the list, which is bound to the same
			// notes collection.
			ViewContainer.NavigateBack();
		}
	}
}
