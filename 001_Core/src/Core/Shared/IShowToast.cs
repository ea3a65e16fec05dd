/*
 * Lets shared code show a short message through a platform implementation.
 */
using DataClasses;

namespace Core.Shared
{
	public interface IShowToast
	{
		void Show (string message);
	}
}
