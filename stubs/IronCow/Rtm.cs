// Stand-in for the IronCow library's Rtm, the client of the online task service: no service is reached.
namespace IronCow
{
	/// <summary>
	/// Stand-in for the task service client; the program only makes one.
	/// </summary>
	public class Rtm
	{
	}
}
