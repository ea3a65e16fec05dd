namespace SQLite
{
	/// <summary>
	/// Bit flags; AllImplicit equals ImplicitPK | ImplicitIndex.
	/// </summary>
	[System.Flags]
	public enum CreateFlags : int
	{
		None = 0,
		ImplicitPK =    1, // Create a primary key for all tables with no pk
		ImplicitIndex = 2, // Create an index for all TableMapping.Column with attribute Indexed
		AllImplicit = 3,   // Do both implicit operations
		AutoIncPK = 4      // Force PK field to be auto inc
	}
}
