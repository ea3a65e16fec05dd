/*
 * Base fragment that logs each lifecycle callback under a tag supplied by its subclass. Creation
 * must go through OnCreate(tag, savedInstanceState), because the plain override throws. Saved
 * state always receives one fixed entry. Every other override only logs and calls the base class.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Core.Shared;

namespace Core.Droid
{
    public class DalviraFragment : Fragment
    {

        string TAG = "FILL ME TAG (DalviraFragment)";

        public DalviraFragment()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            // This throws so that no subclass can skip setting TAG. Subclasses must call
            // OnCreate(tag, savedInstanceState) instead.
            throw new Exception("DalviraFragment: OnCreate: you MUST use OnCreate with giving me your TAG!");
        }

        /// <summary>
        /// Workaround for Xamarin bug: https://bugzilla.xamarin.com/show_bug.cgi?id=19917
        /// Restore Data on restart of activity
        /// This Bundle used from Android to store data before restart the Activity.
        /// </summary>
        /// <param name="outState">Out state.</param>
        public override void OnSaveInstanceState(Bundle outState)
        {
            Logger.Debug(TAG, "OnSaveInstanceState");
            outState.PutString("WORKAROUND_FOR_BUG_19917_KEY", "WORKAROUND_FOR_BUG_19917_VALUE");
            base.OnSaveInstanceState(outState);
        }

        public void OnCreate(string tag, Bundle savedInstanceState)
        {
            TAG = tag;
            // A null bundle means the fragment is created fresh. A non-null bundle means it is
            // being recreated with saved state, for example after a rotation.
            if (savedInstanceState == null)
            {
                Logger.Debug(TAG, "OnCreate: savedInstanceState == null");
            }
            else
            {
                Logger.Debug(TAG, "OnCreate: savedInstanceState != null");
            }
            base.OnCreate(savedInstanceState);
        }


        public override void OnStart()
        {
            Logger.Debug(TAG, "OnStart:");
            base.OnStart();
        }

        public override void OnAttach(Activity activity)
        {
            // OnAttach runs before OnCreate, so this line is logged under the initial TAG text
            // rather than the subclass tag.
            Logger.Debug(TAG, "OnAttach");
            base.OnAttach(activity);
        }

        public override void OnDetach()
        {
            Logger.Debug(TAG, "OnDetach");
            base.OnDetach();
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

        public override void OnDestroyView()
        {
            Logger.Debug(TAG, "OnDestroyView");
            base.OnDestroyView();
        }

        public override void OnLowMemory()
        {
            Logger.Debug(TAG, "OnLowMemory: ON LOW MEMORY!!");
            base.OnLowMemory();
        }

        /// <summary>
        /// This only logs the trim level; nothing is released here.
        /// </summary>
        public override void OnTrimMemory(TrimMemory level)
        {
            Logger.Debug(TAG, "OnTrimMemory: level = " + level);
            base.OnTrimMemory(level);
        }
    }
}
