/*
 * Manages sessions, document locks and transactions through one plugin object chosen by ProgID,
 * with each call forwarded through Wrapper.WrapperMethodCall. Session_Open returns the int handle
 * that the other methods here and the import and settings wrappers take as hSession. This class
 * enforces no order between its calls.
 */
using System;
using SelvatroToCivil3DPlugin;

namespace PellaNex
{
    public static class CSelvatroCivil3DSessionWrapper
    {
        #region public methods

        #region Session
        private const String ProgID = "SelvatroToCivil3DPlugin2015.CSelvatroToCivil3dConnectSessionImpl2015";

        /// <summary>
        /// Wrapper.Cast turns a null or non-int result into 0, so a failed open returns 0.
        /// </summary>
        public static int Session_Open(String documentName)
        {
            object[] args = new object[] { documentName };
            return Wrapper.Cast<int>(Wrapper.WrapperMethodCall<ISelvatroToCivil3DConnectSession>(ProgID, "OpenSession", args));
        }

        /// <summary>
        /// Failures are only traced inside Wrapper, so this void method and the others below give
        /// the caller no sign that a call failed.
        /// </summary>
        public static void Session_Close(int hSession)
        {
            object[] args = new object[] { hSession };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DConnectSession>(ProgID, "CloseSession", args);
        }

        public static void Session_OpenDocumentLock(int hSession)
        {
            object[] args = new object[] { hSession };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DConnectSession>(ProgID, "OpenDocumentLock", args);
        }

        public static void Session_CloseDocumentLock(int hSession)
        {
            object[] args = new object[] { hSession };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DConnectSession>(ProgID, "CloseDocumentLock", args);
        }

        public static void Session_OpenTransaction(int hSession)
        {
            object[] args = new object[] { hSession };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DConnectSession>(ProgID, "OpenTransaction", args);
        }

        public static void Session_CloseTransaction(int hSession)
        {
            object[] args = new object[] { hSession };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DConnectSession>(ProgID, "CloseTransaction", args);
        }
        #endregion
        #endregion
    }
}
