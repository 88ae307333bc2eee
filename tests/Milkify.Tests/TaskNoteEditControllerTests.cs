/*
 * Acts as both view factory and view container: it hands out one EditView and records whatever is
 * navigated to. Each test can then check which view was shown and fire that view's events by hand.
 * xUnit builds a new instance for every test, so mTask starts with no notes each time.
 */
using System;
using IronCow;
using Milkify.Controllers;
using Milkify.Data;
using Milkify.Interfaces;
using Xunit;

namespace Milkify.Tests
{
	/// <summary>
	/// Runs the edit controller through the controller factory, with this class as view factory and view container.
	/// </summary>
	public class TaskNoteEditControllerTests : IViewFactory, IViewContainer
	{
		private EditView mView = new EditView();
		private IView mShownView;
		private ControllerFactory mControllerFactory;
		private Task mTask = new Task();

		public TaskNoteEditControllerTests()
		{
			mControllerFactory = new ControllerFactory( new Rtm(), this, this );
		}

		IView IViewFactory.Create( string viewName )
		{
			// Fails the test if the edit controller asks for any view other than the edit view.
			Assert.Equal( "TaskNoteEdit", viewName );
			return mView;
		}

		void IViewContainer.NavigateToView( IView view )
		{
			mShownView = view;
		}

		void IViewContainer.NavigateBack()
		{
		}

		[Fact]
		public void AddingPutsTheNewNoteIntoTheTaskOnlyWhenComplete()
		{
			mControllerFactory.Create( "TaskNoteEdit", "AddTaskNote", mTask ).Execute();
			Assert.Same( mView, mShownView );
			TaskNote taskNote = ((TaskNoteViewData)mView.ViewData).TaskNote;
			Assert.NotNull( taskNote );

			// Cancelling first shows that the note stays out of the task until completion.
			// Completing afterwards on the same view then adds it exactly once.
			mView.Cancel();
			Assert.Empty( mTask.Notes );

			mView.Complete();
			Assert.Same( taskNote, Assert.Single( mTask.Notes ) );
		}

		[Fact]
		public void EditingShowsTheSameNoteAndAddsNoCopy()
		{
			TaskNote taskNote = new TaskNote();
			mTask.Notes.Add( taskNote );
			mControllerFactory.Create( "TaskNoteEdit", "EditTaskNote", new NavigateToTaskNoteParameter( mTask, taskNote ) ).Execute();
			Assert.Same( mView, mShownView );
			Assert.Same( taskNote, ((TaskNoteViewData)mView.ViewData).TaskNote );

			mView.Complete();
			Assert.Same( taskNote, Assert.Single( mTask.Notes ) );
		}

		[Theory]
		[InlineData( "Unknown" )]
		[InlineData( "EditTaskNote" )]
		public void AWrongCommandOrParameterThrows( string commandName )
		{
			Controller controller = mControllerFactory.Create( "TaskNoteEdit", commandName, mTask );
			// Creating the controller works for any command name; the exception is expected only
			// from Execute. That covers an unknown name, and EditTaskNote given a bare Task in
			// place of a NavigateToTaskNoteParameter.
			Assert.Throws<InvalidOperationException>( () => controller.Execute() );
		}

		/// <summary>
		/// Fake view whose Complete and Cancel raise the same events that the real page raises from
		/// its OK and Cancel buttons.
		/// </summary>
		private class EditView : ITaskNoteEditView
		{
			public object ViewData { get; set; }

			public event EventHandler EditComplete;

			public event EventHandler EditCancelled;

			public void Complete()
			{
				EditComplete( this, EventArgs.Empty );
			}

			public void Cancel()
			{
				EditCancelled( this, EventArgs.Empty );
			}
		}
	}
}
