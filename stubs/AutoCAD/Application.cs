// Stand-in for AutoCAD's managed Autodesk.AutoCAD.ApplicationServices.Application: only the member
// that the library reads, settable here by whoever plays AutoCAD.

namespace Autodesk.AutoCAD.ApplicationServices
{
    /// <summary>
    /// The running AutoCAD; AcadApplication is null when AutoCAD is not running.
    /// </summary>
    public static class Application
    {
        public static object AcadApplication { get; set; }
    }
}
