using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Runtime;
using Core.Shared;

namespace Core.Droid
{
    /// <summary>
    /// Wait indicator fragment which displays a dialog with message or progress bar.
    /// Is addaptet to the "https://bugzilla.xamarin.com/show_bug.cgi?id=19917#add_comment" workaround.
    /// </summary>
    public class AndroidWaitIndicatorFragment : DialogFragment
    {
        /// <summary>
        /// The message.
        /// </summary>
        string message;

        /// <summary>
        /// The title.
        /// </summary>
        string title;

        /// <summary>
        /// Created in OnCreateDialog. Until then SetMessage and SetProgressBar do nothing.
        /// </summary>
        AlertDialog alertDialog;

        bool showProgressBar;

        /// <summary>
        /// The tag.
        /// </summary>
        const string TAG = "AndroidWaitIndicatorFragment";

        const string MESSAGE_TAG = "DialogMessage";

        const string PROGRESSBAR_TAG = "DialogPogressBar";

        /// <summary>
        /// Byte values are divided by this to match the "kBytes" number format. For example, a
        /// maximum of 1048576 bytes becomes 1024. Integer division truncates, so anything under
        /// 1024 bytes becomes 0.
        /// </summary>
        const int PROGRESS_DIVIDER = 1024;

        /// <summary>
        /// Initializes a new instance of the <see cref="Core.Droid.AndroidWaitIndicatorFragment"/> class.
        /// </summary>
        public AndroidWaitIndicatorFragment()
        {
            Logger.Debug(TAG, "AndroidWaitIndicatorFragment: empty constructor");
            this.message = "Please wait (empty)";
            this.title = "Please wait";
            this.showProgressBar = false;

            // RetainInstance keeps this instance and its fields across a configuration change.
            // Cancelable false means back or an outside touch cannot close it; only the dismiss
            // path can.
            RetainInstance = true;
            Cancelable = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Core.Droid.AndroidWaitIndicatorFragment"/> class.
        /// </summary>
        public AndroidWaitIndicatorFragment(string title, string message, bool showProgressBar)
        {
            Logger.Debug(TAG, "AndroidWaitIndicatorFragment: constructor");
            this.message = message;
            this.title = title;
            this.showProgressBar = showProgressBar;

            RetainInstance = true;
            Cancelable = false;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // Both styles are built as ProgressDialog. SetProgressBar relies on this when it casts
            // alertDialog.
            if (showProgressBar)
            {
                alertDialog = GetProgressDialog();
            }
            else
            {
                alertDialog = GetMessageDialog();
            }
            return alertDialog;
        }

        ProgressDialog GetProgressDialog()
        {
            ProgressDialog progressDialog = new ProgressDialog(Activity);
            progressDialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
            SetDialogDefaultValues(progressDialog);
            progressDialog.SetProgressNumberFormat("%1d/%2d kBytes");
            return progressDialog;
        }

        AlertDialog GetMessageDialog()
        {
            ProgressDialog messageDialog = new ProgressDialog(Activity);
            messageDialog.SetProgressStyle(ProgressDialogStyle.Spinner);
            SetDialogDefaultValues(messageDialog);
            return messageDialog;
        }

        void SetDialogDefaultValues(AlertDialog dialog)
        {
            dialog.SetMessage(message);
            dialog.SetTitle(title);

            // Also blocks cancelling at the dialog level, on top of the fragment's Cancelable.
            dialog.SetCancelable(false);
        }

        /// <summary>
        /// Sets the message.
        /// </summary>
        /// <param name="message">Message.</param>
        public void SetMessage(string message)
        {
            // Kept for a dialog that is built later, e.g. after a rotation.
            this.message = message;
            // Dialog views must be changed on the UI thread. A fragment without an activity has no
            // thread to post to, so the shown dialog is not updated.
            if (alertDialog != null && Activity != null)
            {
                Activity.RunOnUiThread(delegate
                {
                    alertDialog.SetMessage(message);
                });
            }
        }

        /// <summary>
        /// Sets the progress bar.
        /// </summary>
        /// <param name="percentage">Not used: the bar counts kBytes (currentValue of maxValue).</param>
        public void SetProgressBar(int percentage, int currentValue, int maxValue)
        {
            if (alertDialog != null)
            {
                ProgressDialog progressDialog = (ProgressDialog)alertDialog;
                if (Activity != null)
                {
                    Activity.RunOnUiThread(delegate
                    {
                        if (progressDialog != null)
                        {
                            // Leaves indeterminate mode so the bar shows the values that follow.
                            progressDialog.Indeterminate = false;

                            progressDialog.Max = maxValue / PROGRESS_DIVIDER;

                            progressDialog.Progress = currentValue / PROGRESS_DIVIDER;
                            // Bar and "%1d/%2d kBytes" text both count kBytes; the percentage is not needed.
                        }
                    });
                }
            }
        }

        public override void OnDestroyView()
        {
            Logger.Debug(TAG, "OnDestroyView");
            // For a retained dialog, clearing the dismiss message stops the view teardown from
            // dismissing it, so the dialog survives rotation.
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

        /// <summary>
        /// The base Show throws IllegalStateException once the activity has saved its state. The
        /// exception is logged and the dialog is not shown.
        /// </summary>
        public override void Show(FragmentManager manager, string tag)
        {
            try
            {
                base.Show(manager, tag);
            }
            catch(Java.Lang.IllegalStateException e)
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

            // Returned instead of a back-stack id when Show failed.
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
            Logger.Debug(TAG, "OnSaveInstanceState");
            outState.PutString("WORKAROUND_FOR_BUG_19917_KEY", "WORKAROUND_FOR_BUG_19917_VALUE");
            base.OnSaveInstanceState(outState);
        }
    }
}
