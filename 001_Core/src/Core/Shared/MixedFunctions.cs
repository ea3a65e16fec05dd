namespace Core.Shared
{
    public class MixedFunctions
    {

        public MixedFunctions ()
        {
        }


        /// <summary>
        /// Returns the given variable, or a new instance if it is null.
        /// </summary>
        /// <returns>The variable or a new instance.</returns>
        /// <param name="variable">Variable.</param>
        /// <typeparam name="T">new type T.</typeparam>
        public static T createIfNull<T>(T variable) where T : new()
        {
            // For a value type T this is never true, so the value is returned unchanged.
            if (variable == null)
            {
                variable = new T();
            }
            return variable;
        }

    }

}
