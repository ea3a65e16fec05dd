/*
 * Declares an empty class with no members in the Database namespace.
 */
namespace Database
{
	public class PrepareDatabase
	{
	}
}
