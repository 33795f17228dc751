using System;

namespace SelvatroToCivil3DIEPlugin
{
    /// <summary>
    /// Trace output of the wrappers.
    /// </summary>
    public static class Trace
    {
        #region public methods
        public static void Message(String message)
        {
            System.Diagnostics.Trace.WriteLine(message);
        }
        #endregion
    }
}
