/*
 * A reusable alert dialog fragment. CreateDialogFragment fills in the title, message, button
 * labels and click handlers, and OnCreateDialog builds an AlertDialog from them. Instances are not
 * cancelable and have RetainInstance set, so the same instance and its fields survive activity
 * recreation. The values are held only in fields, not in the arguments bundle.
 */
using System;

using Android.OS;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.App;

using Core.Droid;

using Debug = Android.Util.Log;
using Core.Shared;

namespace Core.Droid
{
    public class PreparedDialogFragment : DalviraDialogFragment
    {
        private const string TAG = "PreparedDialogFragment";
        
        /// <summary>
        /// A public parameterless constructor is needed so the framework can recreate the fragment.
        /// </summary>
        public PreparedDialogFragment()
        {
        }

        //---------------------------------------------------------------------

        private string dialogTitle;
        private string dialogMessage;
        private string positiveMessage;
        private string negativeMessage;
        
        //---------------------------------------------------------------------

        private EventHandler<DialogClickEventArgs> positiveHandler;
        private EventHandler<DialogClickEventArgs> negativeHandler;
 
        //---------------------------------------------------------------------

        public override void OnCreate( Bundle savedInstanceState )
        {
            // Hands the fragment's tag to DalviraDialogFragment's own OnCreate overload.
            this.OnCreate( TAG, savedInstanceState );
        }

        //---------------------------------------------------------------------

        public static PreparedDialogFragment CreateDialogFragment( string dialogTitle, string dialogMessage, string positiveMessage,
                                                      EventHandler<DialogClickEventArgs > positiveHandler )
        {
            // The one-button form passes an empty negative label, so no negative button is shown.
            return CreateDialogFragment( dialogTitle, dialogMessage, positiveMessage, positiveHandler,
                    string.Empty, null );
        }

        //---------------------------------------------------------------------

        public static PreparedDialogFragment CreateDialogFragment( string dialogTitle, string dialogMessage, string positiveMessage,
                                                      EventHandler<DialogClickEventArgs> positiveHandler,
                                                      string negativeMessage, EventHandler<DialogClickEventArgs> negativeHandler )
        {
             // Cancelable false means Back and outside taps do not dismiss the dialog; only a
             // button does.
             return new PreparedDialogFragment
            {
                Cancelable = false,
                RetainInstance = true,
                
                dialogTitle = dialogTitle,
                dialogMessage = dialogMessage,
                positiveMessage = positiveMessage,
                negativeMessage = negativeMessage,
                positiveHandler = positiveHandler,
                negativeHandler = negativeHandler
            };
        }

        //---------------------------------------------------------------------

        public override Dialog OnCreateDialog( Bundle savedInstanceState )
        {
            Logger.Debug( TAG, "OnCreateDialog" );
            AlertDialog.Builder builder = new AlertDialog.Builder( Activity );

            builder.SetTitle( dialogTitle );
            builder.SetMessage( dialogMessage );
            // The positive button is always added, even with a null handler.
            builder.SetPositiveButton( positiveMessage, positiveHandler );

            // The negative button appears only when its label is not empty.
            if ( !string.IsNullOrEmpty( negativeMessage ) )
            {
                builder.SetNegativeButton( negativeMessage, negativeHandler );
            }
            
            return builder.Create();
        }
    }
}
