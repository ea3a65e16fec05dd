using Kent.Boogaart.KBCsv;

namespace DataClasses {
	/// <summary>
	/// AgeFilter class. Links images to age limits.
	/// </summary>
	public class AgeFilter : DbDataClass {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DataClasses.AgeFilter"/> class.
		/// </summary>
		public AgeFilter() {
		}
		
		/// <summary>
		/// Gets or sets the image identifier.
		/// </summary>
		/// <value>The image identifier.</value>
		public int ImageId { get; set; }
		
		/// <summary>
		/// Gets or sets the age rated.
		/// </summary>
		/// <value>The age rated.</value>
		public int AgeRated { get; set; }
		
		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		public int id { get; set; }
		
		/// <summary>
		/// Gets or sets a value indicating whether this instance is stored in db.
		/// </summary>
		/// <value><c>true</c> if this instance is stored in db; otherwise, <c>false</c>.</value>
		public bool isStoredInDb { get; set; }
		
		
		/// <summary>
		/// Sets the values csv.
		/// </summary>
		/// <param name="record">Record.</param>
		public void setValuesCsv(DataRecord record) {
			// int.Parse throws if the CSV record has no such column or holds a non-number, so one
			// bad row stops the import.
			ImageId = int.Parse ( record["ImageId"] );
			// Only these two columns are read; id and isStoredInDb are left at their defaults.
			AgeRated = int.Parse ( record["AgeRated"] );
		}
	}
}
