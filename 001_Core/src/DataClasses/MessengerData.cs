namespace DataClasses {
	/// <summary>
	/// This class holds some information about messengers.
	/// </summary>
	public class MessengerData {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DataClasses.MessengerData"/> class.
		/// </summary>
		/// <param name="messengerName">Messenger name.</param>
		/// <param name="plattform">Plattform.</param>
		/// <param name="id">Identifier.</param>
		public MessengerData( string messengerName, string plattform, string id ) {
			// All three values are fixed at construction and may be null as given.
			MessengerName = messengerName;
			Plattform = plattform;
			Id = id;
		}
		
		/// <summary>
		/// Gets the name of the messenger.
		/// </summary>
		/// <value>The name of the messenger.</value>
		public string MessengerName { get; private set; }
		/// <summary>
		/// Gets the plattform.
		/// </summary>
		/// <value>The plattform.</value>
		public string Plattform { get; private set; }
		
		/// <summary>
		/// Gets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		public string Id { get; private set; }
	}
}
