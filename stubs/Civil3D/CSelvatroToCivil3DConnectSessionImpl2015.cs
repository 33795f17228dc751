// Stand-in for the Civil 3D-side plugin's session class that AutoCAD loads by ProgID.
using System;
using SelvatroToCivil3DPlugin;

namespace SelvatroToCivil3DPlugin2015
{
    /// <summary>
    /// Opens and closes sessions, and records the document lock and transaction on them.
    /// </summary>
    public class CSelvatroToCivil3DConnectSessionImpl2015 : ISelvatroToCivil3DConnectSession
    {
        #region public methods
        public int OpenSession(String documentName)
        {
            return Session.Open(documentName);
        }

        public void CloseSession(int hSession)
        {
            Session.Close(hSession);
        }

        public void OpenDocumentLock(int hSession)
        {
            Session.Get(hSession).IsDocumentLocked = true;
        }

        public void CloseDocumentLock(int hSession)
        {
            Session.Get(hSession).IsDocumentLocked = false;
        }

        public void OpenTransaction(int hSession)
        {
            Session.Get(hSession).IsTransactionOpen = true;
        }

        public void CloseTransaction(int hSession)
        {
            Session.Get(hSession).IsTransactionOpen = false;
        }
        #endregion
    }
}
