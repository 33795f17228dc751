/*
 * With no running AutoCAD, the calls hand back defaults: 0 for Session_Open, NaN for coordinates,
 * -1 for color and null for the enumerator.
 */
using System;
using System.Collections;
using PellaNex;
using Xunit;

namespace PellaNex.Tests
{
    public class NoAutoCADTests
    {
        [Fact]
        public void Every_call_hands_back_its_defaults_when_AutoCAD_is_not_running()
        {
            // Setting the application to null removes any running AutoCAD that an earlier test
            // left behind.
            Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication = null;

            Assert.Equal(0, CSelvatroCivil3DSessionWrapper.Session_Open("Site.dwg"));

            CSelvatroCivil3DImportWrapper.Point_Get(1, 1, out String name, out String layer_name,
                    out double n, out double e, out double h, out int color);
            Assert.True(double.IsNaN(n) && double.IsNaN(e) && double.IsNaN(h));
            Assert.Equal(-1, color);

            CSelvatroCivil3DImportWrapper.Point_GetObjectIdCollection(1, out IEnumerator array);
            Assert.Null(array);
        }
    }
}
