// Stand-in for the plugin's sessions: AutoCAD makes a new plugin object for each call, so the
// sessions live in one static table.
using System;
using System.Collections.Generic;
using AutoCADStandIn;

namespace SelvatroToCivil3DPlugin2015
{
    /// <summary>
    /// A session on a drawing open in the running AutoCAD, with its document lock and transaction
    /// state.
    /// </summary>
    public class Session
    {
        private static readonly Dictionary<int, Session> sessions = new Dictionary<int, Session>();
        private static int last_handle;

        public Drawing Drawing { get; private set; }
        public bool IsDocumentLocked { get; set; }
        public bool IsTransactionOpen { get; set; }

        #region public methods
        /// <summary>
        /// Opens a session on the drawing of that name and returns its handle, counting from 1; a
        /// name that is not open throws.
        /// </summary>
        public static int Open(String documentName)
        {
            RunningAutoCAD acad = (RunningAutoCAD)Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication;
            Session session = new Session { Drawing = acad.Documents[documentName] };
            sessions.Add(++last_handle, session);
            return last_handle;
        }

        /// <summary>
        /// The session of that handle; an unknown handle throws.
        /// </summary>
        public static Session Get(int hSession)
        {
            return sessions[hSession];
        }

        public static void Close(int hSession)
        {
            Get(hSession);
            sessions.Remove(hSession);
        }
        #endregion
    }
}
