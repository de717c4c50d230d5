/*
 * Initialize has an empty body; initialized starts false and nothing here changes it.
 */
using System;

namespace RuntimeSupport
{
    internal class StartupHook
    {
        internal static void Initialize() { }

        private static Boolean initialized = false;
    }
}
