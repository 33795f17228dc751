namespace SelvatroCivil3DUtils
{
    /// <summary>
    /// Access to the running AutoCAD.
    /// </summary>
    public static class Services
    {
        #region public methods
        /// <summary>
        /// The running AutoCAD as its COM interface, or null when there is none.
        /// </summary>
        public static Autodesk.AutoCAD.Interop.AcadApplication GetAcadInstance()
        {
            return Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication as Autodesk.AutoCAD.Interop.AcadApplication;
        }
        #endregion
    }
}
