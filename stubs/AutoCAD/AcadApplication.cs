// Stand-in for AutoCAD's COM interop type Autodesk.AutoCAD.Interop.AcadApplication: only the member
// that the library calls.

namespace Autodesk.AutoCAD.Interop
{
    /// <summary>
    /// The running AutoCAD as its COM interface; loads an in-process plugin by its ProgID.
    /// </summary>
    public interface AcadApplication
    {
        object GetInterfaceObject(string ProgID);
    }
}
