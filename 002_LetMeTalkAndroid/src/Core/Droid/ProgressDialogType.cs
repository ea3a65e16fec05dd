/*
 * Selects between two progress dialog kinds: one showing only a message, and one showing progress.
 */
using System;

namespace Core.Droid
{
    public enum ProgressDialogType
    {
        Message,
        Progress
    }
}
