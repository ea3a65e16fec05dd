/*
 * Wraps FragmentManager transactions for screens and dialogs. AddFragment and ReplaceFragment
 * commit only when no fragment with the tag exists yet and the activity is not finishing, so
 * repeating a call with the same tag does nothing. ReplaceFragment also applies the animations
 * given to the constructor and runs the transaction immediately. The static dialog helpers post
 * their work to the UI thread of DalviraActivity.CurrentActivity and return before it runs. The
 * two IsFragmentOk overloads guard every transaction.
 */
using System;
using System.Collections.Generic;
using Core.Shared;

using Android.App;
using Debug = Android.Util.Log;

namespace Core.Droid
{
    public class FragmentHelper
    {
        public FragmentHelper( TransitionAnimations currentAnimations )
        {
            this.currentAnimations = currentAnimations;
        }

        //---------------------------------------------------------------------

        private const string TAG = "FragmentHelper";
        /// <summary>
        /// Holds four animation resource ids. Only ReplaceFragment uses them.
        /// </summary>
        private TransitionAnimations currentAnimations;

        //---------------------------------------------------------------------

        public void AddFragment( string fragmentTag, Fragment newFragment, int containerId, bool addToBackStack, Activity activity )
        {
            Logger.Debug( TAG, "AddFragment: fragmentTag = " + fragmentTag );
            
            // Looking up the tag is the guard against duplicates. An existing fragment with this
            // tag blocks the add, even if it belongs to a different screen.
            Fragment testFragment = activity.FragmentManager.FindFragmentByTag( fragmentTag );

            if( testFragment == null && IsFragmentOk( newFragment, activity ) )
            {
                Logger.Debug( TAG, "AddFragment: fragment == null, add new fragment. fragmentTag = " + fragmentTag );
                
                FragmentTransaction ta = activity.FragmentManager.BeginTransaction();
                ta.Add( containerId, newFragment, fragmentTag );

                if( addToBackStack )
                {
                    // Adds a back-stack entry with no name, so Back reverses this transaction.
                    ta.AddToBackStack( null );
                }

                ta.SetTransition( Android.App.FragmentTransit.FragmentFade );
                // CommitAllowingStateLoss commits even after the activity has saved its state. The
                // transaction may then be lost if the activity is restored.
                ta.CommitAllowingStateLoss();

                Logger.Debug( TAG, "AddFragment: new fragment added! fragmentTag = " + fragmentTag );
            }
            else
            {
                Logger.Debug( TAG, "AddFragment: fragment already exists, do nothing! fragmentTag = " + fragmentTag );
            }
        }

        //---------------------------------------------------------------------

        public void ReplaceFragment( string fragmentTag, Fragment newFragment, int containerId, bool addToBackStack, Activity activity )
        {
            Logger.Debug( TAG, "AddFragment: fragmentTag = " + fragmentTag );
            Fragment testFragment = activity.FragmentManager.FindFragmentByTag( fragmentTag );

            if( testFragment == null && IsFragmentOk( newFragment, activity ) )
            {
                Logger.Debug( TAG, "AddFragment: fragment == null, add new fragment. fragmentTag = " + fragmentTag );
                
                FragmentTransaction ta = activity.FragmentManager.BeginTransaction();
                // The order is enter, exit, popEnter, popExit: the new fragment slides in, the old
                // one out, and on Back the old one returns while the new one leaves.
                ta.SetCustomAnimations( currentAnimations.NewFragmentIn, currentAnimations.OldFragmentOut,
                                         currentAnimations.OldFragmentIn, currentAnimations.NewFragmentOut );
                
                ta.Replace( containerId, newFragment, fragmentTag );
                

                if( addToBackStack )
                {
                    ta.AddToBackStack( null );
                }

                ta.SetTransition( Android.App.FragmentTransit.FragmentFade );
                ta.CommitAllowingStateLoss();
                // Runs the queued transaction now, so a later FindFragmentByTag already sees the
                // new fragment.
                newFragment.FragmentManager.ExecutePendingTransactions();
                Logger.Debug( TAG, "AddFragment: new fragment added! fragmentTag = " + fragmentTag );
            }
            else
            {
                Logger.Debug( TAG, "AddFragment: fragment already exists, do nothing! fragmentTag = " + fragmentTag );
            }
        }

        //---------------------------------------------------------------------

        public static void ShowDialogFragment( DialogFragment fragment, string fragmentTag )
        {
            Logger.Debug( TAG, "ShowDialog enter1" );

            // Work is posted to the UI thread, so this method can be called from any thread. A
            // null fragment is skipped inside the posted action.
            DalviraActivity.CurrentActivity.RunOnUiThread( () =>
            {
                if( fragment != null )
                {
                    fragment.Show( DalviraActivity.CurrentActivity.FragmentManager, fragmentTag );
                }
            } );
        }

        //---------------------------------------------------------------------

        public static void DismissDialogFragment( DialogFragment fragment, string fragmentTag )
        {
            Logger.Debug( TAG, "DismissFragment: fragmentTag = " + fragmentTag );

            DalviraActivity.CurrentActivity.RunOnUiThread( () =>
            {
                // Dismisses the given instance only if it is attached to an activity that is not
                // finishing.
                if( IsFragmentOk( fragment ) )
                {
                    fragment.DismissAllowingStateLoss();
                    // This clears only the copy captured by the lambda, not the caller's
                    // reference.
                    fragment = null;
                }

                // A separate lookup by tag also catches any other instance registered under the
                // same tag and removes it.
                Fragment oldFragment = DalviraActivity.CurrentActivity.FragmentManager.FindFragmentByTag( fragmentTag );

                if( IsFragmentOk( oldFragment ) )
                {
                    FragmentTransaction ta = DalviraActivity.CurrentActivity.FragmentManager.BeginTransaction();
                    Logger.Debug( TAG, "DismissProgressDialog: remove old fragment" );
                    ta.Remove( oldFragment );
                    
                    ta.CommitAllowingStateLoss();
                    // Runs the removal right away inside the same UI-thread action.
                    oldFragment.FragmentManager.ExecutePendingTransactions();
                }
            } );
        }

        //---------------------------------------------------------------------

        public static bool IsFragmentOk( Fragment fragment, Activity activity )
        {
            // Returns true only when both are non-null and the activity is not finishing.
            if( fragment != null && activity != null && !activity.IsFinishing )
            {
                return true;
            }

            return false;
        }

        //-------------------------------------------------------------------------------------

        public static bool IsFragmentOk( Fragment fragment )
        {
            if( fragment != null )
            {
                // A detached fragment has no activity, so it counts as not usable.
                return IsFragmentOk( fragment, fragment.Activity );
            }

            return false;
        }
    }
}
