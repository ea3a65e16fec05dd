/*
 * Base dialog fragment that subclasses create through OnCreate(tag, bundle), which stores the tag
 * used in its log lines. It stops a retained dialog from being dismissed when its view is torn
 * down. Both Show overloads catch IllegalStateException, so a show attempted at the wrong time is
 * only logged. Saved state always receives one fixed entry. The two DoNothing handlers only log,
 * so they can serve as click handlers for dialog buttons that need no action.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;

using Core.Shared;

namespace Core.Droid
{
    public class DalviraDialogFragment : DialogFragment
    {

        string TAG = string.Empty;

        public DalviraDialogFragment()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {

            // This throws so that a subclass calling base.OnCreate(savedInstanceState) fails at
            // once. The tagged overload must be used instead.
            throw new Exception("DalviraDialogFragment: NEVER call my OnCreate without TAG!");
        }

        public void OnCreate(string TAG, Bundle savedInstanceState)
        {
            this.TAG = TAG;
            base.OnCreate(savedInstanceState);
        }

        public override void OnDestroyView()
        {
            Logger.Debug(TAG, "OnDestroyView");
            // With RetainInstance set, the fragment outlives its view on a configuration change.
            // Clearing the dismiss message stops the old dialog's teardown from dismissing the
            // retained fragment.
            if (Dialog != null && RetainInstance)
            {
                Dialog.SetDismissMessage(null);
            }

            base.OnDestroyView();
        }

        public override void OnStart()
        {
            Logger.Debug(TAG, "OnStart:");
            base.OnStart();
        }

        public override void OnResume()
        {
            Logger.Debug(TAG, "OnResume:");
            base.OnResume();
        }

        public override void OnPause()
        {
            Logger.Debug(TAG, "OnPause");
            base.OnPause();
        }


        public override void OnStop()
        {
            Logger.Debug(TAG, "OnStop");
            base.OnStop();
        }

        public override void OnDestroy()
        {
            Logger.Debug(TAG, "OnDestroy");
            base.OnDestroy();
        }


        public override void OnActivityCreated(Bundle bundle)
        {
            Logger.Debug(TAG, "OnActivityCreated");
            base.OnActivityCreated(bundle);
        }

        #region Workaround: Show 

        public override void Show(FragmentManager manager, string tag)
        {
            // Showing after the activity has saved its state throws IllegalStateException. Here
            // that exception is only logged, and the dialog is simply not shown.
            try
            {
                base.Show(manager, tag);
            }
            catch (Java.Lang.IllegalStateException e)
            {
                Logger.Debug(TAG, "Show FragmentManager: catched IllegalStateException: message = " + e.Message);
            }
        }

        public override int Show(FragmentTransaction transaction, string tag)
        {
            try
            {
                return base.Show(transaction, tag);
            }
            catch (Java.Lang.IllegalStateException e)
            {
                Logger.Debug(TAG, "Show FragmentTransaction: catched IllegalStateException: message = " + e.Message);
            }

            // -1 is returned in place of the transaction commit identifier when showing failed.
            return -1;
        }

        #endregion WorkAround

        /// <summary>
        /// Callback called when the activity is going to be destroyed because the device orientation
        /// was changed (bug in Xamarin).
        /// This is a workaround that we do not loose our data when the device orientation is changed
        /// (see https://bugzilla.xamarin.com/show_bug.cgi?id=19917)
        /// </summary>
        /// <param name="outState">Out state.</param>
        public override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutString("WORKAROUND_FOR_BUG_19917_KEY", "WORKAROUND_FOR_BUG_19917_VALUE");
            base.OnSaveInstanceState(outState);
        }

        public void DoNothing(object sender, DialogClickEventArgs args)
        {
            Logger.Debug(TAG, "DoNothing");
        }

        /// <summary>
        /// This static variant needs no instance. Because there is no tag to use, it logs under the
        /// fixed class name.
        /// </summary>
        public static void DoNothingStatic(object sender, DialogClickEventArgs args)
        {
            Logger.Debug("DalviraDialogFragment", "DoNothing");
        }

    }
}
