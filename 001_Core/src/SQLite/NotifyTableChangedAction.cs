/*
 * The kinds of table change that can be reported: insert, update or delete.
 */
namespace SQLite
{
	public enum NotifyTableChangedAction
	{
		Insert,
		Update,
		Delete
	}
}
