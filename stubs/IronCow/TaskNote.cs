// Stand-in for the IronCow library's TaskNote: a note held in memory only.
using System.ComponentModel;

namespace IronCow
{
	/// <summary>
	/// A note of a task, telling bindings when its text changes.
	/// </summary>
	public class TaskNote : INotifyPropertyChanged
	{
		private string mTitle;
		private string mBody;

		public event PropertyChangedEventHandler PropertyChanged;

		public string Title
		{
			get { return mTitle; }
			set { mTitle = value; OnPropertyChanged( "Title" ); }
		}

		public string Body
		{
			get { return mBody; }
			set { mBody = value; OnPropertyChanged( "Body" ); }
		}

		private void OnPropertyChanged( string propertyName )
		{
			if( PropertyChanged != null )
				PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
		}
	}
}
