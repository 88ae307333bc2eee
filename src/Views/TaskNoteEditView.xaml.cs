/*
 * Setting ViewData copies the note's title and body into the two text boxes instead of binding
 * them, so typing leaves the note as it was until OK writes the boxes back. OK and Cancel each
 * raise their event and then navigate back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using IronCow;
using Milkify.Data;
using Milkify.Interfaces;

namespace Milkify.Views
{
	/// <summary>
	/// Page editing a task note; the note only takes the new text on OK.
	/// </summary>
	public partial class TaskNoteEditView : Page, ITaskNoteEditView
	{
		public TaskNoteEditView()
		{
			InitializeComponent();
		}

		public event EventHandler EditComplete;

		public event EventHandler EditCancelled;

		public object ViewData
		{
			get { return DataContext; }
			set
			{
				DataContext = value;
				// The cast throws if the value is not a TaskNoteViewData, by which point
				// DataContext is already set.
				TaskNote taskNote = ((TaskNoteViewData)value).TaskNote;
				mTitle.Text = taskNote.Title;
				mBody.Text = taskNote.Body;
			}
		}

		private void Ok_Click( object sender, RoutedEventArgs e )
		{
			TaskNote taskNote = ((TaskNoteViewData)ViewData).TaskNote;
			taskNote.Title = mTitle.Text;
			taskNote.Body = mBody.Text;
			EditComplete( this, EventArgs.Empty );
			NavigationService.GoBack();
		}

		private void Cancel_Click( object sender, RoutedEventArgs e )
		{
			EditCancelled( this, EventArgs.Empty );
			NavigationService.GoBack();
		}
	}
}
