/*
 * Declares an empty session class with no state or behavior.
 */
namespace Fiddler
{
	public class Session
	{
	}
}
