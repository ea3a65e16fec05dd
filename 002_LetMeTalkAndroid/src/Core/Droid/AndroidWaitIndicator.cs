using System;
using Core.Shared;

using Android.App;

namespace Core.Droid
{
    /// <summary>
    /// Bridges the shared WaitIndicator events to one Android dialog fragment hosted by
    /// DalviraActivity.CurrentActivity. Each show replaces dialogFragment. A dismiss also removes
    /// whatever fragment the fragment manager holds under FRAGMENT_TAG.
    /// </summary>
    public class AndroidWaitIndicator
    {
        const string TAG = "AndroidWaitIndicator";

        WaitIndicator sharedWaitIndicator;

        AndroidWaitIndicatorFragment dialogFragment;

        const string FRAGMENT_TAG = "dialogFragment";

        /// <summary>
        /// These two values are passed as showProgressBar. False gives a spinner message dialog and
        /// true gives a horizontal progress dialog. ShowProgressDialog compares against
        /// ShowMessageDialogFlag to decide which type is stored for a later restore.
        /// </summary>
        bool ShowMessageDialogFlag = false;
        bool ShowProgressDialogFlag = true;

        public AndroidWaitIndicator()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Core.Droid.AndroidWaitIndicator"/> class.
        /// </summary>
        /// <param name="sharedWaitIndicator">Shared wait indicator.</param>
        public AndroidWaitIndicator(WaitIndicator sharedWaitIndicator)
        {
            // The shared indicator keeps these handlers, and this instance with them, until
            // Unregister removes them.
            sharedWaitIndicator.ShowWaitIndicator += OnShowWaitIndicator;
            sharedWaitIndicator.ShowWaitIndicatorWithMessage += OnShowWaitIndicatorWithMessage;
            sharedWaitIndicator.ShowWaitIndicatorWithProgress += OnShowWaitIndicatorWithProgress;
            sharedWaitIndicator.ShowWaitIndicatorMessage += OnShowWaitIndicatorMessage;
            sharedWaitIndicator.ShowWaitIndicatorSetPercentage += OnShowWaitIndicatorSetPercentage;
            sharedWaitIndicator.ShowWaitIndicatorRestoreWaitIndicator += OnRestoreWaitIndicator;
            this.sharedWaitIndicator = sharedWaitIndicator;

        }

        /// <summary>
        /// Raises the show wait indicator event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="args">Arguments.</param>
        void OnShowWaitIndicator(object sender, WaitIndicatorEventArgs args)
        {
            if (args.ShowIndicator)
            {
                // A plain show uses an empty title and message with the spinner dialog.
                ShowProgressDialog(string.Empty, string.Empty, ShowMessageDialogFlag);
            }
            else
            {
                DismissProgressDialog(FRAGMENT_TAG, dialogFragment);
            }
            
        }

        /// <summary>
        /// Raises the show wait indicator with message event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="args">Arguments.</param>
        void OnShowWaitIndicatorWithMessage(object sender, WaitIndicatorEventArgs args)
        {
            if (args.ShowIndicator)
            {
                ShowProgressDialog(args.Title, args.Message, ShowMessageDialogFlag);
            }
            else
            {
                DismissProgressDialog(FRAGMENT_TAG, dialogFragment);
            }
        }

        /// <summary>
        /// Raises the show wait indicator with progress event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="args">Arguments.</param>
        void OnShowWaitIndicatorWithProgress(object sender, WaitIndicatorEventArgs args)
        {
            if (args.ShowIndicator)
            {
                ShowProgressDialog(args.Title, args.Message, ShowProgressDialogFlag);
            }
            else
            {
                DismissProgressDialog(FRAGMENT_TAG, dialogFragment);
            }
        }

        /// <summary>
        /// Raises the show wait indicator message event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="args">Arguments.</param>
        void OnShowWaitIndicatorMessage(object sender, WaitIndicatorEventArgs args)
        {
            // A message update reuses an open dialog. If there is none, it opens a new message
            // dialog with the title and message from the args.
            if (dialogFragment != null)
            {
                dialogFragment.SetMessage(args.Message);
            }
            else
            {
                OnShowWaitIndicatorWithMessage(sender, args);
            }
        }

        /// <summary>
        /// Raises the show wait indicator set percentage event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="args">Arguments.</param>
        void OnShowWaitIndicatorSetPercentage(object sender, WaitIndicatorEventArgs args)
        {
            // Percentage updates that arrive while no dialog is open are dropped, not queued.
            if (dialogFragment != null)
            {
                dialogFragment.SetProgressBar(args.Percentage, args.ProgressCurrentValue, args.ProgressMaximalValue);
            }
        }

        /// <summary>
        /// Raises the restore wait indicator event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="args">Arguments.</param>
        void OnRestoreWaitIndicator(object sender, WaitIndicatorEventArgs args)
        {

            // Re-shows the last indicator written by StoreIndicatorInformations, e.g. after the
            // activity was re-created. Any other stored type shows nothing.
            if (DataStorage.WaitIndicatorType == (int)ProgressDialogType.Message) 
            {
                ShowProgressDialog(DataStorage.WaitIndicatorTitle, DataStorage.WaitIndicatorMessage, ShowMessageDialogFlag);
            }
            else if (DataStorage.WaitIndicatorType == (int)ProgressDialogType.Progress)
            {
                ShowProgressDialog(DataStorage.WaitIndicatorTitle, DataStorage.WaitIndicatorMessage, ShowProgressDialogFlag);
            }
        }

        /// <summary>
        /// Unregister this instance (unregister all event listners).
        /// </summary>
        public void Unregister()
        { 
            sharedWaitIndicator.ShowWaitIndicator -= OnShowWaitIndicator;
            sharedWaitIndicator.ShowWaitIndicatorWithMessage -= OnShowWaitIndicatorWithMessage;
            sharedWaitIndicator.ShowWaitIndicatorWithProgress -= OnShowWaitIndicatorWithProgress;
            sharedWaitIndicator.ShowWaitIndicatorMessage -= OnShowWaitIndicatorMessage;
            sharedWaitIndicator.ShowWaitIndicatorSetPercentage -= OnShowWaitIndicatorSetPercentage;
            sharedWaitIndicator.ShowWaitIndicatorRestoreWaitIndicator -= OnRestoreWaitIndicator;
        }

        /// <summary>
        /// Shows the progress dialog.
        /// </summary>
        /// <param name="title">Title.</param>
        /// <param name="message">Message.</param>
        /// <param name="showProgressBar">If set to <c>true</c> show progress bar.</param>
        void ShowProgressDialog(string title, string message, bool showProgressBar)
        {
            // The field is replaced before the asynchronous Show runs. Message and percentage
            // updates that follow therefore target this fragment.
            dialogFragment = new AndroidWaitIndicatorFragment(title, message, showProgressBar);
            ShowDialog(dialogFragment, FRAGMENT_TAG);

            // The stored type follows the dialog style chosen: spinner is stored as Message and
            // progress bar as Progress.
            if (showProgressBar == ShowMessageDialogFlag)
            {
                StoreIndicatorInformations(ProgressDialogType.Message, title, message);
            }
            else
            {
                StoreIndicatorInformations(ProgressDialogType.Progress, title, message);
            }

            Logger.Debug(TAG, "ShowProgressDialog: finished");
        }

        /// <summary>
        /// Dismisses the progress dialog.
        /// </summary>
        void DismissProgressDialog(string fragmentTag, DialogFragment fragment)
        {
            Logger.Debug(TAG, "DismissProgressDialog");
            // Without a current activity there is no fragment manager, so the call does nothing.
            if (DalviraActivity.CurrentActivity == null)
            {
                //CurrentActivity = null -> no dialog! 
                return;
            }

            DalviraActivity.CurrentActivity.RunOnUiThread(delegate
            {
                Logger.Debug(TAG, "DismissProgressDialog.RunOnUiThread");
                if (FragmentHelper.IsFragmentOk(fragment))
                {
                    try
                    {
                        // Dismissing while allowing state loss keeps a dismiss after the activity
                        // saved its state from throwing. Other failures are only logged.
                        fragment.DismissAllowingStateLoss();
                    }
                    catch (Exception e)
                    {
                        Logger.Error(TAG, "DismissProgressDialog: catched exception: " + e.Message);
                    }
                    if (dialogFragment == fragment) { dialogFragment = null; }
                }
                //This is a workaround for 
                // 1) the case that the user comes from background to the current activity
                // 2) the device orientation is changed while the fragment gets shown
                // because of the activity restart we later try to create a second fragment and because the activity 
                // restart still this fragment still exists in the fragment manager
                FragmentTransaction fragmentTransaction = DalviraActivity.CurrentActivity.FragmentManager.BeginTransaction();
                Fragment prev = DalviraActivity.CurrentActivity.FragmentManager.FindFragmentByTag(fragmentTag);
                if (FragmentHelper.IsFragmentOk(prev))
                {
                    Logger.Debug(TAG, "DismissProgressDialog: remove old fragment");
                    fragmentTransaction.Remove(prev);
                    fragmentTransaction.CommitAllowingStateLoss();
                }
            });
        }

        /// <summary>
        /// Show is posted to the UI thread, so it runs after ShowProgressDialog has already stored
        /// the indicator and returned. With no current activity nothing is shown, but the stored
        /// data still lets a restore show it later.
        /// </summary>
        void ShowDialog(DialogFragment fragment, string fragmentTag)
        {
            if (DalviraActivity.CurrentActivity == null)
            {
                //CurrentActivity = null -> no dialog! 
                return;
            }

            DalviraActivity.CurrentActivity.RunOnUiThread(delegate
            {
                Logger.Debug(TAG, "ShowDialog enter");

                FragmentTransaction fragmentTransaction = DalviraActivity.CurrentActivity.FragmentManager.BeginTransaction();

                fragment.Show(fragmentTransaction, fragmentTag);

                Logger.Debug(TAG, "ShowDialog finish");
            
            });
        }

        /// <summary>
        /// Stores the last indicator informations to allow restore it later (within the application)
        /// </summary>
        /// <param name="type">Type.</param>
        /// <param name="title">Title.</param>
        /// <param name="message">Message.</param>
        void StoreIndicatorInformations(ProgressDialogType type, string title, string message)
        {
            // Kept in DataStorage rather than in this instance, so the restore event can rebuild
            // the dialog from another instance.
            DataStorage.WaitIndicatorType = (int)type;
            DataStorage.WaitIndicatorTitle = title;
            DataStorage.WaitIndicatorMessage = message;
        }
    }
}
