/*
 * Launcher splash activity: shows the startup layout and hands all startup work to a
 * StartupFragment placed in its category container. NoHistory keeps it out of the back stack once
 * the next activity starts.
 */
using System;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Net;
using Android.Util;
using Android.Appwidget;
using Core.Droid;
using Core.Shared;
using Android.Content.Res;
using Java.IO;
using Java.Lang;
using DataClasses;
using Android.Database.Sqlite;
using Xamarin.Media;
using Android.Runtime;
using Android.Graphics;
using Java.Nio;

namespace LetMeTalk_Android
{
    [Activity(Label = "LetMeTalk", MainLauncher = true, Theme = "@style/Theme.Splash", NoHistory = true, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class StartUpActivity : DalviraActivity
    {

        const string TAG = "StartUpActivity";
        const string STARTUP_FRAGMENT_TAG = "startupFragment";

        
        #region Activity lifecycle

        protected override void OnCreate(Bundle bundle)
        {
            Logger.Debug(TAG, "OnCreate(): starting LetMeTalk");
            OnCreate(TAG, bundle);
            Title = LmtConstants.APP_TITLE;

            // Initialize content
            Logger.Debug(TAG, "ShowStartupScreen");
            System.GC.Collect(System.GC.MaxGeneration); // <- nexus 7 class loader crash work around: force garbage collection before setContent()
            try
            {
                SetContentView(Resource.Layout.StartUp);
            }
            catch (System.Exception)
            {
                // Any failure to set the layout goes to SetContentViewHelper.HardExit instead of
                // continuing without a view.
                SetContentViewHelper.HardExit();
            }
            // The fragment helper is stored globally with fade animations so later screens reuse
            // it. It must exist before the startup fragment is added.
            AndroidClassStorage.FragmentHelper = new FragmentHelper(GetFragmentAnimations());
            AndroidClassStorage.FragmentHelper.AddFragment(STARTUP_FRAGMENT_TAG, new StartupFragment(), Resource.Id.category_container, false, this);
        }

        public static TransitionAnimations GetFragmentAnimations()
        {
            // The four fade resources go in this order: in, out, reverse in, reverse out.
            return new TransitionAnimations(Resource.Animation.fade_in, Resource.Animation.fade_out, Resource.Animation.fade_in_reverse, Resource.Animation.fade_out_reverse);
        }

        #endregion
    }
}
