/*
 * Checks once, when constructed, whether any installed activity can open a market search link, and
 * exposes the answer as a read-only flag.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Com.Android.Vending.Billing;
using Android.Util;
using Android.Net;
using Android.Content.PM;
using Core.Shared;

namespace Core.Droid
{
	public class MarketplaceAvailable
	{
		private const string TAG = "MarketplaceAvailable";

		public MarketplaceAvailable( Intent intent, PackageManager manager )
		{
			// This changes the caller's intent: its action and data stay overwritten after
			// construction.
			intent.SetAction( "android.intent.action.VIEW" );
			intent.SetData( Uri.Parse( "market://search?q=foo" ) );
			// True when at least one activity resolves the view intent.
			IsAvailable = manager.QueryIntentActivities( intent, 0 ).Count > 0;

			Logger.Debug( TAG, "MarketplaceAvailable: IsAvailable = " + IsAvailable );
		}

		/// <summary>
		/// Set only in the constructor, so later installs or removals are not reflected.
		/// </summary>
		public bool IsAvailable {
			get;
			private set;
		}
	}
}
