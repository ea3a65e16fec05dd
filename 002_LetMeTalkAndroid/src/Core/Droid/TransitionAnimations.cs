/*
 * An immutable set of four animation resource ids for fragment transitions, used by
 * FragmentHelper.ReplaceFragment.
 */
using Core.Shared;

using Debug = Android.Util.Log;

namespace Core.Droid
{
    public class TransitionAnimations
    {
        /// <summary>
        /// The parameter order is new-in, new-out, old-in, old-out. SetCustomAnimations takes them
        /// as enter, exit, popEnter, popExit, and FragmentHelper reorders them accordingly.
        /// </summary>
        public TransitionAnimations( int newFragmentIn, int newFragmentOut, int oldFragmentIn, int oldFragmentOut )
        {
            NewFragmentIn = newFragmentIn;
            NewFragmentOut = newFragmentOut;

            OldFragmentIn = oldFragmentIn;
            OldFragmentOut = oldFragmentOut;
        }

        //---------------------------------------------------------------------

        public int NewFragmentIn { get; private set; }
        public int NewFragmentOut { get; private set; }
        public int OldFragmentIn { get; private set; }
        public int OldFragmentOut { get; private set; }
    }
}
