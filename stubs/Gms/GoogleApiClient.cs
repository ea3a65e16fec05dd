// Stands in for Google Play services' Android.Gms.Common.Apis (GoogleApiClient, its Builder and callbacks, Api):
// the client connects at once and calls OnConnected on its connection callbacks.
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android.Gms.Common.Apis
{
	public partial class Api : Java.Lang.Object
	{
		internal Api()
		{
		}
	}

	public partial class GoogleApiClient : Java.Lang.Object
	{
		public interface IConnectionCallbacks
		{
			void OnConnected(Bundle connectionHint);
			void OnConnectionSuspended(int cause);
		}

		readonly List<IConnectionCallbacks> callbacks;

		internal bool IsConnected { get; private set; }

		GoogleApiClient(List<IConnectionCallbacks> callbacks)
		{
			this.callbacks = callbacks;
		}

		public void Connect()
		{
			if (IsConnected)
			{
				return;
			}
			IsConnected = true;
			foreach (IConnectionCallbacks callback in callbacks.ToArray())
			{
				callback.OnConnected(null);
			}
		}

		public void Disconnect()
		{
			IsConnected = false;
		}

		public partial class Builder : Java.Lang.Object
		{
			readonly List<IConnectionCallbacks> callbacks = new List<IConnectionCallbacks>();

			public Builder(Context context)
			{
			}

			public Builder AddConnectionCallbacks(IConnectionCallbacks listener)
			{
				callbacks.Add(listener);
				return this;
			}

			public Builder AddApi(Api api)
			{
				return this;
			}

			/// <summary>
			/// Build never throws here, whereas the real builder rejects a client with no API added
			/// through AddApi.
			/// </summary>
			public GoogleApiClient Build()
			{
				return new GoogleApiClient(new List<IConnectionCallbacks>(callbacks));
			}
		}
	}
}
