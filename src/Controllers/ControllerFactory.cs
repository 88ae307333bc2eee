/*
 * Maps a controller name to one of three controller classes, giving each a fresh ControllerContext
 * with the command, its parameter and this factory. All of them share the Rtm, view container and
 * view factory from the constructor, and reach this factory again through their context to
 * redirect.
 */
using System;
using IronCow;
using Milkify.Interfaces;

namespace Milkify.Controllers
{
	/// <summary>
	/// Creates the controllers by name, each with a new context for its command.
	/// </summary>
	public class ControllerFactory
	{
		private Rtm mRtm;
		private IViewContainer mViewContainer;
		private IViewFactory mViewFactory;

		public ControllerFactory( Rtm rtm, IViewContainer viewContainer, IViewFactory viewFactory )
		{
			mRtm = rtm;
			mViewContainer = viewContainer;
			mViewFactory = viewFactory;
		}

		public Controller Create( string controllerName, string commandName, object commandParameter )
		{
			ControllerContext context = new ControllerContext( this, commandName, commandParameter );
			switch( controllerName )
			{
				case "TaskNoteList":
					return new TaskNoteListController( context, mRtm, mViewContainer, mViewFactory );
				case "TaskNote":
					return new TaskNoteController( context, mRtm, mViewContainer, mViewFactory );
				case "TaskNoteEdit":
					return new TaskNoteEditController( context, mRtm, mViewContainer, mViewFactory );
				default:
					// A switch on strings is case-sensitive, so a name in other casing, or a null
					// name, lands here.
					throw new ArgumentException( String.Format( "The controller name '{0}' is not valid.", controllerName ) );
			}
		}
	}
}
