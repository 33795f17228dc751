/*
 * Sets and reads unit and text-size settings for a session through one plugin object named by
 * ProgID. Setters only pass values in. Getters box a 0 placeholder into args[1] and read that slot
 * back, so they return 0 when the call does not fill it.
 */
using System;
using SelvatroToCivil3DPlugin;

namespace PellaNex
{
    public static class CSelvatroCivil3DSettingsWrapper
    {
        #region public methods

        #region Settings
        private const String ProgID = "SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DSettingsImpl2015";

        public static void Settings_SetDistanceUnits(int hSession, int units)
        {
            object[] args = new object[] { hSession, units };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DSettings>(ProgID, "Settings_SetDistanceUnits", args);
        }

        public static void Settings_SetAngleUnits(int hSession, int units)
        {
            object[] args = new object[] { hSession, units };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DSettings>(ProgID, "Settings_SetAngleUnits", args);
        }

        /// <summary>
        /// The method is forwarded under the exact name GlobalSettings_SetTextSize, because
        /// InvokeMember looks methods up by string.
        /// </summary>
        public static void GlobalSettings_SetTextSize(int hSession, double text_size)
        {
            object[] args = new object[] { hSession, text_size };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DSettings>(ProgID, "GlobalSettings_SetTextSize", args);
        }

        /// <summary>
        /// units comes back as a raw int, and this class assigns no meaning to its values.
        /// </summary>
        public static void Settings_GetDistanceUnits(int hSession, out int units)
        {
            units = 0;
            object[] args = new object[] { hSession, units };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DSettings>(ProgID, "Settings_GetDistanceUnits", args);
            units = (int)args[1];
        }

        public static void Settings_GetAngleUnits(int hSession, out int units)
        {
            units = 0;
            object[] args = new object[] { hSession, units };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DSettings>(ProgID, "Settings_GetAngleUnits", args);
            units = (int)args[1];
        }
        #endregion
        #endregion
    }
}
