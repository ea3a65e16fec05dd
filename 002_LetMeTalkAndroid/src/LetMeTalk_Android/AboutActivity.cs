/*
 * Builds the About screen, which fills a fixed layout with credits and legal text, wires icons and
 * one text view to external links, and frees shared image memory under memory pressure. OnCreate
 * loads the layout first, then SetTexts and PrepareImages look up views in it by resource id.
 * Every click handler goes through OpenUrl or OpenTwitter. These start an ACTION_VIEW intent and,
 * for the social apps, fall back to a browser URL when no app handles the app-specific URI.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using Core.Droid;
using Core.Shared;
using System;
using View = Android.Views.View;
using Uri = Android.Net.Uri;

namespace LetMeTalk_Android
{
	[Activity(Label = "About LetMeTalk", Theme = "@style/Theme.LetMeTalk")]
	public class AboutActivity : DalviraActivity
	{
		private const string TAG = "About";
		/// <summary>
		/// Icon edge length and margins in dp; PrepareImages converts them to pixels for the
		/// current screen density.
		/// </summary>
		private const int ICON_DEFAULT_SIZE_DP = 150;
		private const int ICON_MARGIN_DP = 10;
		private const int ICON_MARGIN_BOTTOM_DP = 40;
		private const int ICON_MARGIN_TOP_DP = 5;

		/// <summary>
		/// Both links go to StartAppStore.StartStore together: a store-app URI and a web URI for
		/// the same listing.
		/// </summary>
		private const string APP_MARKET_LINK = "market://details?id=com.example.letmetalk";
		private const string APP_WEB_LINK = "https://play.google.com/store/apps/details?id=com.example.letmetalk";

		protected override void OnCreate(Bundle bundle)
		{
			Logger.Debug(TAG, "OnCreate");

			// Calls the DalviraActivity overload with this screen's tag rather than the plain base
			// OnCreate.
			OnCreate(TAG, bundle);

			// The label in the Activity attribute is replaced at runtime by the translated title.
			Title = UiTranslations.GetText(UiTexts.AboutActivityTitle);

			// Must come before SetTexts and PrepareImages, because FindViewById returns null until
			// the content view is set.
			SetContentViewHelper.SetContentView(this, Resource.Layout.about);

			SetTexts();
			PrepareImages();

			// Makes the action bar's home icon an up button; the resulting menu item is handled in
			// OnOptionsItemSelected.
			ActionBar.SetDisplayHomeAsUpEnabled(true);
		}

		private string GetArasaacText()
		{
			return ("Pictographic symbols used are a property of CATEDU: http://catedu.es/arasaac/\n" +
					"The used symbols are published under the Creative Common's License (BY-NC-SA) and they have been created by Pat Sample."); //do not translate
		}

		/// <summary>
		/// Every plain link ends here; the system picks the app that handles the URI, usually a
		/// browser for http and https.
		/// </summary>
		private void OpenUrl(string url)
		{
			Logger.Debug(TAG, "OpenUrl: url = " + url);
			var intent = new Intent(Intent.ActionView, Uri.Parse(url));
			StartActivity(intent);
		}

		private void OpenDalviraWebsite(object sender, EventArgs e)
		{
			Logger.Debug(TAG, "OpenDalviraHomepage");

			OpenUrl("http://www.dalvira.example/");
		}

		private void OpenLetmetalkWebsite(object sender, EventArgs e)
		{
			Logger.Debug(TAG, "OpenLetmetalkWebsite");

			OpenUrl(UiTranslations.GetText(UiTexts.AppAboutLetmetalkwebsite));
		}

		private void OpenDalviraGooglePlus(object sender, EventArgs e)
		{
			Logger.Debug(TAG, "OpenDalviraGooglePlus");

			OpenUrl("https://plus.google.com/000000000000000000000");
		}

		private void OpenDalviraFacebook(object sender, EventArgs e)
		{
			Logger.Debug(TAG, "OpenDalviraFacebook");

			try
			{
				// If no installed app handles the fb scheme, StartActivity throws and the catch
				// opens the web page instead.
				var intent = new Intent(Intent.ActionView, Uri.Parse("fb://profile/000000000000000"));
				StartActivity(intent);
			}
			catch (Exception exp)
			{
				Logger.Debug(TAG, "OpenDalviraFacebook: no app available! start browser: exception = " + exp.Message);
				OpenUrl("https://www.facebook.com/LetMeTalkApp");
			}
		}

		private void OpenDalviraTwitter(object sender, EventArgs e)
		{
			Logger.Debug(TAG, "OpenDalviraTwitter");

			OpenTwitter("twitter://user", "https://twitter.com/dalvira_ug", "dalvira_ug");
		}

		private void OpenLetmetalkTwitter(object sender, EventArgs e)
		{
			Logger.Debug(TAG, "OpenLetmetalkTwitter");

			OpenTwitter("twitter://user", "https://twitter.com/LetMeTalkApp", "LetMeTalkApp");
		}

		/// <summary>
		/// Tries the app URI with the account id in the user_id extra, and falls back to webUri
		/// when StartActivity throws.
		/// </summary>
		private void OpenTwitter(string appUri, string webUri, string twitterId)
		{
			try
			{
				var intent = new Intent(Intent.ActionView, Uri.Parse(appUri));
				intent.PutExtra("user_id", twitterId);
				StartActivity(intent);
			}
			catch (Exception exp)
			{
				// The log text names the Dalvira account even when the LetMeTalk account is being
				// opened.
				Logger.Debug(TAG, "OpenDalviraTwitter: no app available! start browser: exception = " + exp.Message);
				OpenUrl(webUri);
			}
		}

		#region set texts

		/// <summary>
		/// Labels come from UiTranslations and follow the UI language, while names, addresses and
		/// register numbers are fixed strings. Leading and trailing newlines in some values add
		/// vertical spacing inside the layout.
		/// </summary>
		private void SetTexts()
		{
			ShowText(Resource.Id.about_text6, "LetMeTalk 1.4.28 (release) GOOG\n");
			ShowText(Resource.Id.about_text8, "DalviRa UG  (haftungsbeschränkt)");
			ShowText(Resource.Id.about_text29, "\nDalviRa UG  (haftungsbeschränkt)");
			ShowText(Resource.Id.about_text9, "Beispielstraße 1\n00000 Musterstadt\nGermany\n");
			ShowText(Resource.Id.about_text19, UiTranslations.GetText(UiTexts.AboutContentsLayoutDesign));
			ShowText(Resource.Id.about_text20, "Max Mustermann\nErika Musterfrau (Studio Example)\nAlex Beispiel");
			ShowText(Resource.Id.about_text21, UiTranslations.GetText(UiTexts.AboutContentsDevelopment));
			ShowText(Resource.Id.about_text22, "Chris Example");
			ShowText(Resource.Id.about_text24, UiTranslations.GetText(UiTexts.AboutContentsPictures));
			ShowText(Resource.Id.about_text25, "Sam + Kim + Lee Sample\nArasaac");
			ShowText(Resource.Id.about_text27, UiTranslations.GetText(UiTexts.AboutContentsVoice));
			ShowText(Resource.Id.about_text28, "Arasaac Team (Diverse languages), Translator A (Arabic), Translator B (Italian), Translator C (Portuguese), Translator D (French), Translator E (Russian), Translator F (Romanian), Translator G (Polish), Translator H (Swedish), Translator I (Spanish), Translator J (Catalan), Translator K (Portuguese), Translator L (Galician), Translator M (Chinese), Translator N (Arabic), Translator O (Italian), Translator P (Dutch), Translator Q (Cantonese), Translator R (Polish)");
			ShowText(Resource.Id.about_text10, UiTranslations.GetText(UiTexts.AboutDalviraLegalinfo));
			ShowText(Resource.Id.about_text11, "\n" + UiTranslations.GetText(UiTexts.AboutDalviraRepresentativesForLegal) + ":\n");
			ShowText(Resource.Id.about_text12, UiTranslations.GetText(UiTexts.AboutDalviraManaging));
			ShowText(Resource.Id.about_text13, "Max Mustermann");
			ShowText(Resource.Id.about_text14, UiTranslations.GetText(UiTexts.AboutDalviraCourt));
			ShowText(Resource.Id.about_text15, UiTranslations.GetText(UiTexts.AboutDalviraEusp));
			ShowText(Resource.Id.about_text16, UiTranslations.GetText(UiTexts.AboutDalviraRegister));
			ShowText(Resource.Id.about_text17, "Amtsgericht Berlin Charlottenburg");
			ShowText(Resource.Id.about_text18, UiTranslations.GetText(UiTexts.AboutDalviraNumber));
			ShowText(Resource.Id.about_text30, "HRB 000000 B");
			ShowText(Resource.Id.about_text23, UiTranslations.GetText(UiTexts.AboutDalviraVatid));
			ShowText(Resource.Id.about_text26, "DE000000000");
			ShowText(Resource.Id.about_text3, "\n" + UiTranslations.GetText(UiTexts.AboutDalviraLegalHints));
			ShowText(Resource.Id.about_text31, GetArasaacText());
		}

		/// <summary>
		/// Throws a NullReferenceException if the layout has no TextView with this id.
		/// </summary>
		private void ShowText(int resourceId, string text)
		{
			var textView = FindViewById<TextView>(resourceId);
			textView.Text = text;
		}

		#endregion

		#region set icons

		/// <summary>
		/// Square icons of 150 dp with 10 dp left, right and bottom margins and a 5 dp top margin.
		/// </summary>
		private void PrepareImages()
		{
			var size = Dp2PixelConversion.Dp2Pixel(ICON_DEFAULT_SIZE_DP);
			var leftRightMargin = Dp2PixelConversion.Dp2Pixel(ICON_MARGIN_DP);
			var bottomMargin = Dp2PixelConversion.Dp2Pixel(ICON_MARGIN_DP);
			var topMargin = Dp2PixelConversion.Dp2Pixel(ICON_MARGIN_TOP_DP);

			// One LayoutParams instance is shared by all four icons, so a change to it affects all
			// of them.
			var layoutParams = new LinearLayout.LayoutParams(size, size);
			layoutParams.SetMargins(leftRightMargin, topMargin, leftRightMargin, bottomMargin);

			SetIcon(Resource.Id.aboutletmetalkseite, OpenLetmetalkWebsite, layoutParams);
			SetIcon(Resource.Id.aboutfacebook, OpenDalviraFacebook, layoutParams);
			SetIcon(Resource.Id.aboutgoogleplus, OpenDalviraGooglePlus, layoutParams);
			SetIcon(Resource.Id.abouttwitter, OpenLetmetalkTwitter, layoutParams);

			// The legal-info text view doubles as the rate-this-app button.
			var tv = FindViewById<TextView>(Resource.Id.about_text10);
			tv.Click += PleaseRateMeOnClick;
		}

		/// <summary>
		/// Adds the handler with +=, so calling this twice for the same view would fire it twice
		/// per click.
		/// </summary>
		private void SetIcon(int resourceId, EventHandler eventHandler, LinearLayout.LayoutParams layoutParams)
		{
			var button = FindViewById<ImageView>(resourceId);
			button.LayoutParameters = layoutParams;
			button.Click += eventHandler;
		}

		#endregion

		#region BUTTONS und MENUS

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			Logger.Debug(TAG, "OnOptionsItemSelected");
			// Up navigation is delegated to IconMenu, which decides whether the item was handled.
			return new IconMenu().DoUpNavigation(item, this);
		}

		private void PleaseRateMeOnClick(object sender, EventArgs e)
		{
			Logger.Debug(TAG, "PleaseRateMeOnClick");
			StartAppStore.StartStore(APP_MARKET_LINK, APP_WEB_LINK);
		}

		#endregion

		#region MEMORY MANAGMENT

		public override void OnLowMemory()
		{
			// Image memory is freed on every low-memory call but only at the Complete level in
			// OnTrimMemory; both call the base afterwards.
			CategoryImageFragment.FreeImageMemory();
			base.OnLowMemory();
		}

		public override void OnTrimMemory(TrimMemory level)
		{
			if (level == TrimMemory.Complete)
				CategoryImageFragment.FreeImageMemory();

			base.OnTrimMemory(level);
		}
		#endregion
	}
}
