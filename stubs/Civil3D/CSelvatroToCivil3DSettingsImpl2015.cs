// Stand-in for the Civil 3D-side plugin's settings class that AutoCAD loads by ProgID.
using SelvatroToCivil3DPlugin;

namespace SelvatroToCivil3DPlugin2015
{
    /// <summary>
    /// Sets and gets the units and text size of the session's drawing.
    /// </summary>
    public class CSelvatroToCivil3DSettingsImpl2015 : ISelvatroToCivil3DSettings
    {
        #region public methods
        public void Settings_SetDistanceUnits(int hSession, int units)
        {
            Session.Get(hSession).Drawing.DistanceUnits = units;
        }

        public void Settings_SetAngleUnits(int hSession, int units)
        {
            Session.Get(hSession).Drawing.AngleUnits = units;
        }

        public void GlobalSettings_SetTextSize(int hSession, double text_size)
        {
            Session.Get(hSession).Drawing.TextSize = text_size;
        }

        public void Settings_GetDistanceUnits(int hSession, out int units)
        {
            units = Session.Get(hSession).Drawing.DistanceUnits;
        }

        public void Settings_GetAngleUnits(int hSession, out int units)
        {
            units = Session.Get(hSession).Drawing.AngleUnits;
        }
        #endregion
    }
}
