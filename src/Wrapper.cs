/*
 * Late-binds calls into the plugin. It finds the AutoCAD instance, asks it for a COM object by
 * ProgID, and invokes the named method by reflection with the caller's args array. Failures are
 * traced and turned into a null result.
 */
using System;

namespace PellaNex
{
    public static class Wrapper
    {
        #region public methods
        /// <summary>
        /// Both the AutoCAD instance and the plugin object are looked up again on every call;
        /// nothing is cached.
        /// </summary>
        public static object WrapperMethodCall<PluginInterface>(string prog_id, string method_name, object[] args)
            where PluginInterface : class
        {
            try
            {
                Autodesk.AutoCAD.Interop.AcadApplication acad_app = SelvatroCivil3DUtils.Services.GetAcadInstance();
                if (acad_app != null)
                {
                    object obj = acad_app.GetInterfaceObject(prog_id);
                    if (obj != null)
                    {
                        PluginInterface prog = (PluginInterface)obj;
                        // InvokeMember resolves method_name on the object's runtime type and
                        // returns the method's result, which is null for a void method.
                        return prog.GetType().InvokeMember(method_name, System.Reflection.BindingFlags.InvokeMethod, null, prog, args);
                    }
                }
            }
            catch (Exception e)
            {
                // For example, a failing OpenSession is traced as "OpenSession failed: " followed
                // by the exception message. The exception is not rethrown.
                SelvatroToCivil3DIEPlugin.Trace.Message(String.Format("{0} failed: {1}", method_name, e.Message));
            }

            // Reached when the instance or the object is null, or when an exception was caught, so
            // callers cannot tell these cases apart from a method that returned null.
            return null;
        }

        /// <summary>
        /// Returns value when it is a T and otherwise default(T). For example, with T=int, a null
        /// or a boxed long both give 0.
        /// </summary>
        public static T Cast<T>(object value)
        {
            if (value is T)
                return (T)value;

            return default(T);
        }
        #endregion
    }
}
