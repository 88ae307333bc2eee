using System;

namespace Milkify.Input
{
	/// <summary>
	/// A command without a parameter, built on the generic DecoupledCommand.
	/// </summary>
	public class DecoupledCommand : DecoupledCommand<object>
	{
		public DecoupledCommand( Action executeCallback ) : base( parameter => executeCallback() )
		{
		}
	}
}
