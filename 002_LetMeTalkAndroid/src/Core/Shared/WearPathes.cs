/*
 * Constant path strings for five wearable commands: four directions plus enter, one constant for
 * each command.
 */
namespace Core.Shared
{
    public static class WearPathes
    {
        public const string Up = "WearablePathUp";
        public const string Down = "WearablePathDown";
        public const string Left = "WearablePathLeft";
        public const string Right = "WearablePathRight";
        public const string Enter = "WearablePathEnter";
    }
}
