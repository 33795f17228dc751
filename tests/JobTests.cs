/*
 * Each test checks one job of the library against the drawing that Program.StartAutoCAD returns,
 * through a session opened on Program.DocumentName. xUnit builds a new instance of the class for
 * each test, so every test gets its own session, and Dispose closes it afterwards. Most tests
 * compare the lines that the example's Program methods produce with the expected lines. Some read
 * Session state directly to see whether a wrapper call reached it. The last test listens to Trace
 * to check that failing calls are logged and still hand back default values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using AutoCADStandIn;
using PellaNex.Example;
using SelvatroToCivil3DPlugin2015;
using Xunit;

namespace PellaNex.Tests
{
    /// <summary>
    /// Each job of the library on the example's drawing, read through the wrappers as the example
    /// reads it.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// Field initializers run in declaration order, so StartAutoCAD has run before the session
        /// is opened on the document name.
        /// </summary>
        private readonly Drawing drawing = Program.StartAutoCAD();
        private readonly int session = CSelvatroCivil3DSessionWrapper.Session_Open(Program.DocumentName);

        /// <summary>
        /// Session.Close looks the handle up first, so it throws if the test has already closed
        /// this session itself.
        /// </summary>
        public void Dispose()
        {
            CSelvatroCivil3DSessionWrapper.Session_Close(session);
        }

        [Fact]
        public void Sessions_open_on_the_drawing_and_close()
        {
            // Handles come from a counter that is incremented before it is used, so a real handle
            // starts at 1 and is never 0, the value a failed open hands back.
            int other = CSelvatroCivil3DSessionWrapper.Session_Open(Program.DocumentName);
            Assert.NotEqual(0, other);
            Assert.NotEqual(session, other);
            // Two sessions on the same document name share the same Drawing object.
            Assert.Same(drawing, Session.Get(other).Drawing);

            CSelvatroCivil3DSessionWrapper.Session_Close(other);
            // After Close the handle is gone from the static table, so looking it up throws.
            Assert.Throws<KeyNotFoundException>(() => Session.Get(other));
        }

        [Fact]
        public void Document_lock_and_transaction_are_opened_and_closed()
        {
            // The document lock is opened before the transaction and closed after it.
            CSelvatroCivil3DSessionWrapper.Session_OpenDocumentLock(session);
            CSelvatroCivil3DSessionWrapper.Session_OpenTransaction(session);
            Assert.True(Session.Get(session).IsDocumentLocked);
            Assert.True(Session.Get(session).IsTransactionOpen);

            CSelvatroCivil3DSessionWrapper.Session_CloseTransaction(session);
            Assert.False(Session.Get(session).IsTransactionOpen);
            CSelvatroCivil3DSessionWrapper.Session_CloseDocumentLock(session);
            Assert.False(Session.Get(session).IsDocumentLocked);
        }

        [Fact]
        public void Units_are_set_and_read_back_and_text_size_is_set()
        {
            // The settings class has no getter for text size, so text size is checked on the
            // drawing itself.
            Assert.Equal("Distance units 200 angle units 100", Program.Units(session, 200, 100, 2.5));
            Assert.Equal(2.5, drawing.TextSize);
        }

        [Fact]
        public void Points()
        {
            Assert.Equal(new[] { "Point 10 P1 Survey 100.5 200.5 10.5 1", "Point 11 P2 Ground 101.5 201.5 11.5 2" }, Program.Points(session));
        }

        [Fact]
        public void Cogo_points()
        {
            Assert.Equal(new[] { "COGO point 20 CP1 Survey 110 210 12 TREE", "COGO point 21 CP2 Ground 111 211 13 MANHOLE" },
                    Program.CogoPoints(session));
        }

        [Fact]
        public void Polylines_and_their_vertices()
        {
            Assert.Equal(new[] { "Polyline 30 PL1 Survey 3 4 5 False True 3", "  point 0 0 0 0 0.5", "  point 1 0 10 0 0",
                    "  point 2 10 10 0 -0.25", "Polyline 31 PL2 Ground 6 7 8 True False 2", "  point 0 1 2 3 0", "  point 1 4 5 6 0" },
                    Program.Polylines(session));
        }

        [Fact]
        public void Layers()
        {
            Assert.Equal(new[] { "Layer 1 Survey 1 2 3 4 5 6 False", "Layer 2 Ground 7 8 9 10 11 12 True" }, Program.Layers(session));
        }

        [Fact]
        public void Polyface_meshes_their_vertices_and_faces()
        {
            // The face index -1 marks a face without a fourth vertex; mesh 41 has only face 0,
            // which the failure test relies on.
            Assert.Equal(new[] { "Polyface mesh 40 M1 Ground 4 2 9", "  vertex 0 0 0 1", "  vertex 1 0 5 2", "  vertex 2 5 5 3",
                    "  vertex 3 5 0 4", "  face 0 0 1 2 3", "  face 1 0 2 3 -1", "Polyface mesh 41 M2 Survey 3 1 10",
                    "  vertex 0 20 20 5", "  vertex 1 20 25 6", "  vertex 2 25 25 7", "  face 0 2 1 0 -1" },
                    Program.PolyFaceMeshes(session));
        }

        [Fact]
        public void Faces3D_and_their_corners()
        {
            // F2's last two corners are equal, and the output still lists all four corners.
            Assert.Equal(new[] { "3D face 50 F1 Ground 11", "  corner 0 0 0 1", "  corner 1 0 3 2", "  corner 2 3 3 3", "  corner 3 3 0 4",
                    "3D face 51 F2 Survey 12", "  corner 0 7 7 5", "  corner 1 7 9 6", "  corner 2 9 9 7", "  corner 3 9 9 7" },
                    Program.Faces3D(session));
        }

        [Fact]
        public void Arcs()
        {
            Assert.Equal(new[] { "Arc 60 A1 Survey 50 60 1 0.25 1.5 7.5 13 14 15", "Arc 61 A2 Ground 51 61 2 2 3 4 16 17 18" },
                    Program.Arcs(session));
        }

        [Fact]
        public void Circles()
        {
            Assert.Equal(new[] { "Circle 70 C1 Survey 70 80 3 2.5 19 20 21", "Circle 71 C2 Ground 71 81 4 3.5 22 23 24" },
                    Program.Circles(session));
        }

        [Fact]
        public void Lines()
        {
            Assert.Equal(new[] { "Line 80 L1 Survey 1 2 3 4 5 6 25 26 27", "Line 81 L2 Ground 7 8 9 10 11 12 28 29 30" },
                    Program.Lines(session));
        }

        [Fact]
        public void Surfaces_vertex_by_vertex_and_in_bulk()
        {
            // Each surface is read twice, vertex by vertex and then in bulk, and both readings
            // must give the same positions in the same order.
            Assert.Equal(new[] { "TIN surface 90 EG Ground 4", "  vertex 0 0 0 100", "  vertex 1 0 50 101", "  vertex 2 50 50 102",
                    "  vertex 3 50 0 103", "  in bulk 0 0 100", "  in bulk 0 50 101", "  in bulk 50 50 102", "  in bulk 50 0 103",
                    "TIN surface 91 FG Survey 3", "  vertex 0 10 10 90", "  vertex 1 10 20 91", "  vertex 2 20 20 92",
                    "  in bulk 10 10 90", "  in bulk 10 20 91", "  in bulk 20 20 92" },
                    Program.Surfaces(session));
        }

        [Fact]
        public void Texts()
        {
            Assert.Equal(new[] { "Text 100 Site A Survey 5 6 7 2.5 0.5 1 31", "Text 101 North Ground 8 9 10 1.5 1.25 2 32" },
                    Program.Texts(session));
        }

        [Fact]
        public void Failed_calls_are_traced_and_hand_back_defaults()
        {
            // Trace.Listeners is global, so this writer collects whatever the wrappers trace while
            // the listener is attached.
            StringWriter log = new StringWriter();
            TraceListener listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try
            {
                // A document that is not open makes Session_Open return 0 instead of throwing.
                Assert.Equal(0, CSelvatroCivil3DSessionWrapper.Session_Open("Missing.dwg"));

                // The session is closed at once, so every later call on this handle finds no
                // session and fails.
                int closed = CSelvatroCivil3DSessionWrapper.Session_Open(Program.DocumentName);
                CSelvatroCivil3DSessionWrapper.Session_Close(closed);
                CSelvatroCivil3DImportWrapper.Line_GetObjectIdCollection(closed, out IEnumerator ids);
                Assert.Null(ids);
                CSelvatroCivil3DSettingsWrapper.Settings_GetAngleUnits(closed, out int units);
                Assert.Equal(0, units);

                // Handle 404 is not in the drawing; Arc_Get then hands back NaN for its doubles
                // and 0 for color.
                CSelvatroCivil3DImportWrapper.Arc_Get(session, 404, out String name, out String layer_name, out double center_n,
                        out double center_e, out double center_h, out double start_angle, out double end_angle, out double radius,
                        out int color, out int style, out int width);
                Assert.True(double.IsNaN(center_n) && double.IsNaN(radius));
                Assert.Equal(0, color);
                Assert.Null(CSelvatroCivil3DImportWrapper.Surface_GetVertices(session, 404));
                // Asking mesh 41 for face 1 fails and gives -1 for all four indexes.
                CSelvatroCivil3DImportWrapper.PolyFaceMesh_GetFace(session, 41, 1, out Int16 v0, out Int16 v1, out Int16 v2, out Int16 v3);
                Assert.Equal(new Int16[] { -1, -1, -1, -1 }, new[] { v0, v1, v2, v3 });

                // Session_Open traces under the name OpenSession, not under its own name.
                foreach (String method in new[] { "OpenSession", "Line_GetObjectIdCollection", "Settings_GetAngleUnits", "Arc_Get",
                        "Surface_GetVertices", "PolyFaceMesh_GetFace" })
                    Assert.Contains(method + " failed: ", log.ToString());
            }
            finally
            {
                // The listener is removed in finally so that it does not collect trace output
                // after this test.
                Trace.Listeners.Remove(listener);
            }
        }
    }
}
