/*
 * Relaunches the app from its launch intent on a cleared task, and offers helpers that show a
 * crash toast before relaunching or remove a fragment once FragmentHelper approves it.
 */
using System;

using Android.App;
using Android.Content;
using Android.Widget;

using Core.Shared;
using Core.Droid;



namespace LetMeTalk_Android
{ 


    public class RestartApp
    {

        private const string TAG = "RestartApp";


        public RestartApp()
        {

        }


        /*
         * Restart app
         */
        public static void Restart(string caller)
        {
            Logger.Error(TAG, "Restart app because of crash: caller = " + caller);

            Activity activity                       = DalviraActivity.CurrentActivity;
            // A current activity is needed to start the launch intent; without one the method
            // throws rather than returning quietly.
            if (activity == null)
            {
                throw new System.NullReferenceException("Restart: activity is null, caller = " + caller);
            }

            Intent intent                           = activity.BaseContext.PackageManager.GetLaunchIntentForPackage(activity.BaseContext.PackageName);
            // NewTask together with ClearTask starts the launch activity in a fresh task, dropping
            // every activity stacked before it.
            intent.AddFlags(ActivityFlags.ClearTop);
            intent.AddFlags(ActivityFlags.ClearTask);
            intent.AddFlags(ActivityFlags.NewTask);
            activity.StartActivity(intent);
        }


        public static void RestartLetMeTalkMessage(int crashId, string exceptionMessage, string tag, Fragment fragmentToDelete)
        {
            Logger.Error(tag, "RestartLetMeTalkMessage, exception = " + exceptionMessage);

            // The toast shows the crash id and message before the relaunch is started.
            ShowToast.Show("Restart app (" + crashId + ")\n" + exceptionMessage, ToastLength.Long);

            Restart(tag + " RestartLetMeTalk: crashId = " + crashId);
        }


        public static void RemoveFragment(Activity activity, Fragment fragment)
        {
            // The removal is committed only when IsFragmentOk approves the fragment for this
            // activity.
            if (FragmentHelper.IsFragmentOk(fragment, activity))
            {
                FragmentTransaction transaction     = activity.FragmentManager.BeginTransaction();
                transaction.Remove(fragment);
                transaction.Commit();
            }
        }
        
    }

}
