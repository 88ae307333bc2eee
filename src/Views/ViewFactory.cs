using System;
using Milkify.Interfaces;

namespace Milkify.Views
{
	/// <summary>
	/// Creates the WPF pages by the names the controllers pass.
	/// </summary>
	public class ViewFactory : IViewFactory
	{
		public IView Create( string viewName )
		{
			switch( viewName )
			{
				case "TaskNoteList":
					return new TaskNoteListView();
				case "TaskNote":
					return new TaskNoteView();
				case "TaskNoteEdit":
					return new TaskNoteEditView();
				default:
					throw new ArgumentException( String.Format( "The view name '{0}' is not valid.", viewName ) );
			}
		}
	}
}
