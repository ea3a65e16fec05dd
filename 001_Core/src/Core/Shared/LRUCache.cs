using System.Collections.Generic;

namespace Core.Shared
{
	/// <summary>
	/// A dictionary of at most capacity entries. Adding an entry makes it the newest; reading does
	/// not (HandleBitmaps reads the oldest before an add); adding beyond capacity drops the oldest key.
	/// </summary>
	public class LRUCache<TKey, TValue>
	{
		private readonly int capacity;
		private readonly Dictionary<TKey, LinkedListNode<KeyValuePair<TKey, TValue>>> entries = new Dictionary<TKey, LinkedListNode<KeyValuePair<TKey, TValue>>> ();
		/// <summary>
		/// Newest first.
		/// </summary>
		private readonly LinkedList<KeyValuePair<TKey, TValue>> usage = new LinkedList<KeyValuePair<TKey, TValue>> ();
		private readonly object locker = new object ();

		public LRUCache (int capacity)
		{
			this.capacity = capacity;
		}

		public int Count {
			get { lock (locker) { return entries.Count; } }
		}

		public IEnumerable<TValue> Values {
			get {
				lock (locker) {
					var values = new List<TValue> ();
					foreach (var entry in usage) {
						values.Add (entry.Value);
					}
					return values;
				}
			}
		}

		public bool ContainsKey (TKey key)
		{
			lock (locker) {
				return entries.ContainsKey (key);
			}
		}

		public bool TryGetValue (TKey key, out TValue value)
		{
			lock (locker) {
				LinkedListNode<KeyValuePair<TKey, TValue>> node;
				if (entries.TryGetValue (key, out node)) {
					value = node.Value.Value;
					return true;
				}
				value = default(TValue);
				return false;
			}
		}

		public void Add (TKey key, TValue value)
		{
			lock (locker) {
				LinkedListNode<KeyValuePair<TKey, TValue>> node;
				if (entries.TryGetValue (key, out node)) {
					usage.Remove (node);
				}
				entries [key] = usage.AddFirst (new KeyValuePair<TKey, TValue> (key, value));
				while (entries.Count > capacity && usage.Count > 0) {
					entries.Remove (usage.Last.Value.Key);
					usage.RemoveLast ();
				}
			}
		}

		/// <summary>
		/// The least recently used key, the next to be dropped; default when empty.
		/// </summary>
		public TKey GetOldestKey ()
		{
			lock (locker) {
				return usage.Count > 0 ? usage.Last.Value.Key : default(TKey);
			}
		}

		public void Clear ()
		{
			lock (locker) {
				entries.Clear ();
				usage.Clear ();
			}
		}
	}
}
