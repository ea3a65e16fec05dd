/*
 * Wraps a single int that is set once in the constructor and read back through IntegerValue.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace LetMeTalk_Android
{
    public class IapHolder
    {

        public IapHolder (int value)
        {
            IntegerValue = value;
        }


        public int IntegerValue { get; private set; }

    }

}
