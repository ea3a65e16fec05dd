// Stands in for Google Play services' Android.Gms.Wearable (WearableClass, MessageApi, message and data
// listeners): listeners added through a connected client receive the messages the device's `wear PATH` sends.
using System;
using System.Collections.Generic;
using Android.Gms.Common.Apis;

namespace Android.Gms.Wearable
{
	public interface IMessageEvent
	{
		string Path { get; }
		byte[] GetData();
	}

	public interface IMessageApiMessageListener
	{
		void OnMessageReceived(IMessageEvent messageEvent);
	}

	public partial class DataEventBuffer : Java.Lang.Object
	{
	}

	public interface IDataApiDataListener
	{
		void OnDataChanged(DataEventBuffer dataEvents);
	}

	public interface IMessageApi
	{
		void AddListener(GoogleApiClient client, IMessageApiMessageListener listener);
		void RemoveListener(GoogleApiClient client, IMessageApiMessageListener listener);
	}

	public static class WearableClass
	{
		public static readonly Api Api = new Api();
		public static readonly IMessageApi MessageApi = new MessageApiImpl();
	}

	class MessageApiImpl : IMessageApi
	{
		internal readonly List<KeyValuePair<GoogleApiClient, IMessageApiMessageListener>> Listeners = new List<KeyValuePair<GoogleApiClient, IMessageApiMessageListener>>();

		public void AddListener(GoogleApiClient client, IMessageApiMessageListener listener)
		{
			lock (Listeners)
			{
				Listeners.Add(new KeyValuePair<GoogleApiClient, IMessageApiMessageListener>(client, listener));
			}
		}

		public void RemoveListener(GoogleApiClient client, IMessageApiMessageListener listener)
		{
			lock (Listeners)
			{
				Listeners.RemoveAll(pair => pair.Key == client && pair.Value == listener);
			}
		}
	}

	class MessageEvent : IMessageEvent
	{
		readonly byte[] data;

		internal MessageEvent(string path, byte[] data)
		{
			Path = path;
			this.data = data;
		}

		public string Path { get; private set; }

		public byte[] GetData()
		{
			return data;
		}
	}

	/// <summary>The paired watch of the device: `wear PATH` sends a message with that path and no data.</summary>
	public static class WearableDevice
	{
		/// <summary>Hands the message to every listener whose client is connected, on the main thread, the
		/// looper of a client built without one, as Play services does; returns how many listeners were reached.</summary>
		public static int Send(string path)
		{
			var api = (MessageApiImpl)WearableClass.MessageApi;
			var targets = new List<IMessageApiMessageListener>();
			lock (api.Listeners)
			{
				foreach (var pair in api.Listeners)
				{
					if (pair.Key.IsConnected && !targets.Contains(pair.Value))
					{
						targets.Add(pair.Value);
					}
				}
			}
			foreach (IMessageApiMessageListener listener in targets)
			{
				UiThread.Post(() => listener.OnMessageReceived(new MessageEvent(path, new byte[0])));
			}
			return targets.Count;
		}
	}
}
