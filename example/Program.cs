/*
 * Builds a small drawing with two objects of each kind and sets it as the running AutoCAD
 * application, then opens a session on it and reads everything back through the wrappers, printing
 * one space-separated line per object and per nested vertex, point, face or corner. Main drives
 * the order: StartAutoCAD, then open the session, document lock and transaction, then the units,
 * then each reader, then close everything in reverse. The readers are lazy iterators, so their
 * wrapper calls run only while Main enumerates them, inside the open transaction. The integer
 * session handle from Session_Open is the only state passed between the calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AutoCADStandIn;
using SelvatroToCivil3DPlugin;

namespace PellaNex.Example
{
    /// <summary>
    /// Plays AutoCAD's part with a small drawing open in the stand-in, then reads all of it through
    /// the wrappers.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The same constant is the key under which StartAutoCAD stores the drawing in
        /// acad.Documents and the name Main passes to Session_Open, which keeps the two in step.
        /// </summary>
        public const String DocumentName = "Site.dwg";

        #region public methods
        /// <summary>
        /// Opens the drawing in a stand-in AutoCAD and sets that as the running application.
        /// </summary>
        public static Drawing StartAutoCAD()
        {
            // Objects are keyed by handle, grouped in tens by kind (layers 1–2, points 10–11, COGO
            // points 20–21, and so on up to texts 100–101), so a handle in the output tells which
            // entry it came from.
            Drawing drawing = new Drawing();
            // The fields get the distinct values 1 to 12 across the two layers, so each printed
            // column can be matched to its property; only Ground is hidden, so both is_hidden
            // values appear.
            drawing.Objects[1] = new Layer { Name = "Survey", Color = 1, LineStyle = 2, LineWidth = 3, PointSymbol = 4, AreaFillStyle = 5, AreaTransparency = 6, IsHidden = false };
            drawing.Objects[2] = new Layer { Name = "Ground", Color = 7, LineStyle = 8, LineWidth = 9, PointSymbol = 10, AreaFillStyle = 11, AreaTransparency = 12, IsHidden = true };
            // LayerName refers to a layer by its Name ("Survey" or "Ground"), not by its handle.
            drawing.Objects[10] = new Point { Name = "P1", LayerName = "Survey", Position = At(100.5, 200.5, 10.5), Color = 1 };
            drawing.Objects[11] = new Point { Name = "P2", LayerName = "Ground", Position = At(101.5, 201.5, 11.5), Color = 2 };
            // A COGO point carries RawDescription where a plain point carries Color, and
            // AeccPoint_Get returns that description.
            drawing.Objects[20] = new CogoPoint { Name = "CP1", LayerName = "Survey", Position = At(110, 210, 12), RawDescription = "TREE" };
            drawing.Objects[21] = new CogoPoint { Name = "CP2", LayerName = "Ground", Position = At(111, 211, 13), RawDescription = "MANHOLE" };
            // Bulged takes north, east, height, bulge. In AutoCAD's convention a bulge of 0 gives
            // a straight segment to the next vertex and the sign gives the direction of the arc.
            // PL1 is closed and 2D.
            drawing.Objects[30] = new Polyline { Name = "PL1", LayerName = "Survey", Color = 3, Style = 4, Width = 5, Is3d = false, IsClosed = true,
                Vertices = { Bulged(0, 0, 0, 0.5), Bulged(0, 10, 0, 0), Bulged(10, 10, 0, -0.25) } };
            // PL2 is 3D and open. Polylines passes the is3d it reads back into each
            // Polyline_GetPoint call.
            drawing.Objects[31] = new Polyline { Name = "PL2", LayerName = "Ground", Color = 6, Style = 7, Width = 8, Is3d = true, IsClosed = false,
                Vertices = { Bulged(1, 2, 3, 0), Bulged(4, 5, 6, 0) } };
            // Each face has four Int16 slots holding zero-based positions in Vertices, so 0 to 3
            // here. The second face fills its fourth slot with -1, which PolyFaceMeshes prints
            // unchanged.
            drawing.Objects[40] = new PolyFaceMesh { Name = "M1", LayerName = "Ground", Color = 9,
                Vertices = { At(0, 0, 1), At(0, 5, 2), At(5, 5, 3), At(5, 0, 4) },
                Faces = { new Int16[] { 0, 1, 2, 3 }, new Int16[] { 0, 2, 3, -1 } } };
            // M2 has a single face whose slots name its three vertices in reverse order (2, 1, 0),
            // followed by -1.
            drawing.Objects[41] = new PolyFaceMesh { Name = "M2", LayerName = "Survey", Color = 10,
                Vertices = { At(20, 20, 5), At(20, 25, 6), At(25, 25, 7) },
                Faces = { new Int16[] { 2, 1, 0, -1 } } };
            // The index initializers assign into the Corners collection that the Face3D already
            // holds. F1 has four distinct corners.
            drawing.Objects[50] = new Face3D { Name = "F1", LayerName = "Ground", Color = 11,
                Corners = { [0] = At(0, 0, 1), [1] = At(0, 3, 2), [2] = At(3, 3, 3), [3] = At(3, 0, 4) } };
            // F2 repeats (9, 9, 7) in slots 2 and 3, so it has only three distinct points, but
            // Faces3D still prints all four slots.
            drawing.Objects[51] = new Face3D { Name = "F2", LayerName = "Survey", Color = 12,
                Corners = { [0] = At(7, 7, 5), [1] = At(7, 9, 6), [2] = At(9, 9, 7), [3] = At(9, 9, 7) } };
            drawing.Objects[60] = new Arc { Name = "A1", LayerName = "Survey", Center = At(50, 60, 1), StartAngle = 0.25, EndAngle = 1.5, Radius = 7.5, Color = 13, Style = 14, Width = 15 };
            drawing.Objects[61] = new Arc { Name = "A2", LayerName = "Ground", Center = At(51, 61, 2), StartAngle = 2, EndAngle = 3, Radius = 4, Color = 16, Style = 17, Width = 18 };
            drawing.Objects[70] = new Circle { Name = "C1", LayerName = "Survey", Center = At(70, 80, 3), Radius = 2.5, Color = 19, Style = 20, Width = 21 };
            drawing.Objects[71] = new Circle { Name = "C2", LayerName = "Ground", Center = At(71, 81, 4), Radius = 3.5, Color = 22, Style = 23, Width = 24 };
            drawing.Objects[80] = new Line { Name = "L1", LayerName = "Survey", Start = At(1, 2, 3), End = At(4, 5, 6), Color = 25, Style = 26, Width = 27 };
            drawing.Objects[81] = new Line { Name = "L2", LayerName = "Ground", Start = At(7, 8, 9), End = At(10, 11, 12), Color = 28, Style = 29, Width = 30 };
            // Surface vertices are TinSurfaceVertex values, built by Tin rather than At, because
            // Surface_GetVertices returns that type.
            drawing.Objects[90] = new TinSurface { Name = "EG", LayerName = "Ground",
                Vertices = { Tin(0, 0, 100), Tin(0, 50, 101), Tin(50, 50, 102), Tin(50, 0, 103) } };
            drawing.Objects[91] = new TinSurface { Name = "FG", LayerName = "Survey",
                Vertices = { Tin(10, 10, 90), Tin(10, 20, 91), Tin(20, 20, 92) } };
            // Text has no Name, and Text_Get returns Contents as its first string.
            drawing.Objects[100] = new Text { Contents = "Site A", LayerName = "Survey", Position = At(5, 6, 7), TextHeight = 2.5, RotationAngle = 0.5, InsertionStyle = 1, Color = 31 };
            drawing.Objects[101] = new Text { Contents = "North", LayerName = "Ground", Position = At(8, 9, 10), TextHeight = 1.5, RotationAngle = 1.25, InsertionStyle = 2, Color = 32 };

            // Services.GetAcadInstance reads Application.AcadApplication and casts it with as, so
            // an object that does not implement AcadApplication would come back as null there.
            RunningAutoCAD acad = new RunningAutoCAD();
            acad.Documents[DocumentName] = drawing;
            // This must happen before Main's first wrapper call, which is why Main calls
            // StartAutoCAD first.
            Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication = acad;
            return drawing;
        }

        public static void Main()
        {
            StartAutoCAD();

            // The returned int identifies the session in every later call. Main prints it, for
            // example "Session 1 on Site.dwg" if the handle is 1.
            int session = CSelvatroCivil3DSessionWrapper.Session_Open(DocumentName);
            Console.WriteLine(Join("Session", session, "on", DocumentName));
            // The lock and the transaction are opened in that order and closed in reverse at the
            // end of Main.
            CSelvatroCivil3DSessionWrapper.Session_OpenDocumentLock(session);
            CSelvatroCivil3DSessionWrapper.Session_OpenTransaction(session);

            // Units sets distance units to 2, angle units to 1 and text size to 2.5, then prints
            // the two units it reads back. The text size is not read back.
            Console.WriteLine(Units(session, 2, 1, 2.5));
            // Each method group converts to a Func that takes the session. The array order fixes
            // the output order: layers first, texts last.
            foreach (Func<int, IEnumerable<String>> read in new Func<int, IEnumerable<String>>[] { Layers, Points, CogoPoints,
                    Polylines, PolyFaceMeshes, Faces3D, Arcs, Circles, Lines, Surfaces, Texts })
            {
                // The readers run their wrapper calls only here, as the foreach pulls lines, so
                // all reads fall inside the transaction opened above.
                foreach (String line in read(session))
                    Console.WriteLine(line);
            }

            // The transaction closes before the lock, and the lock before the session, the reverse
            // of the opening order.
            CSelvatroCivil3DSessionWrapper.Session_CloseTransaction(session);
            CSelvatroCivil3DSessionWrapper.Session_CloseDocumentLock(session);
            CSelvatroCivil3DSessionWrapper.Session_Close(session);
            Console.WriteLine(Join("Session", session, "closed"));
        }

        /// <summary>
        /// Sets the distance and angle units and the text size, and reads the units back.
        /// </summary>
        public static String Units(int session, int distance_units, int angle_units, double text_size)
        {
            // The setters run before the getters, so the reads at the end see the new values.
            CSelvatroCivil3DSettingsWrapper.Settings_SetDistanceUnits(session, distance_units);
            CSelvatroCivil3DSettingsWrapper.Settings_SetAngleUnits(session, angle_units);
            CSelvatroCivil3DSettingsWrapper.GlobalSettings_SetTextSize(session, text_size);
            // The out arguments overwrite the parameters, so the returned line shows the values
            // the wrapper reports rather than the arguments passed in.
            CSelvatroCivil3DSettingsWrapper.Settings_GetDistanceUnits(session, out distance_units);
            CSelvatroCivil3DSettingsWrapper.Settings_GetAngleUnits(session, out angle_units);
            return Join("Distance units", distance_units, "angle units", angle_units);
        }

        public static IEnumerable<String> Layers(int session)
        {
            // This pattern is shared by every reader: take an enumerator of handles through out,
            // then call the matching Get once per handle. The collection call itself runs only on
            // the first enumeration of the result.
            CSelvatroCivil3DImportWrapper.Layer_GetObjectIdCollection(session, out IEnumerator ids);
            while (ids.MoveNext())
            {
                // ids.Current is an object; the (long) unbox works only if the enumerator yields
                // boxed longs and throws InvalidCastException otherwise.
                CSelvatroCivil3DImportWrapper.Layer_Get(session, (long)ids.Current, out String name, out int color, out int line_style,
                        out int line_width, out int point_symbol, out int area_fill_style, out int area_transparency, out bool is_hidden);
                // For a layer with handle 1 named Survey with values 1 to 6 and is_hidden false,
                // this prints "Layer 1 Survey 1 2 3 4 5 6 False".
                yield return Join("Layer", ids.Current, name, color, line_style, line_width, point_symbol, area_fill_style, area_transparency, is_hidden);
            }
        }

        public static IEnumerable<String> Points(int session)
        {
            CSelvatroCivil3DImportWrapper.Point_GetObjectIdCollection(session, out IEnumerator ids);
            while (ids.MoveNext())
            {
                // n, e and h are north, east and height, in the order At stores them.
                CSelvatroCivil3DImportWrapper.Point_Get(session, (long)ids.Current, out String name, out String layer_name,
                        out double n, out double e, out double h, out int color);
                yield return Join("Point", ids.Current, name, layer_name, n, e, h, color);
            }
        }

        public static IEnumerable<String> CogoPoints(int session)
        {
            CSelvatroCivil3DImportWrapper.AeccPoint_GetObjectIdCollection(session, out IEnumerator ids);
            while (ids.MoveNext())
            {
                CSelvatroCivil3DImportWrapper.AeccPoint_Get(session, (long)ids.Current, out String name, out String layer_name,
                        out double n, out double e, out double h, out String raw_description);
                yield return Join("COGO point", ids.Current, name, layer_name, n, e, h, raw_description);
            }
        }

        public static IEnumerable<String> Polylines(int session)
        {
            CSelvatroCivil3DImportWrapper.Polyline_GetObjectIdCollection(session, out IEnumerator ids);
            while (ids.MoveNext())
            {
                // The handle is kept in a local because the nested point loop needs it again for
                // each Polyline_GetPoint call.
                long id = (long)ids.Current;
                CSelvatroCivil3DImportWrapper.Polyline_Get(session, id, out String name, out String layer_name, out int color,
                        out int style, out int width, out bool is3d, out bool is_closed, out int point_count);
                yield return Join("Polyline", id, name, layer_name, color, style, width, is3d, is_closed, point_count);
                // point_count comes from Polyline_Get. For PL1, with three vertices, i runs 0, 1,
                // 2.
                for (int i = 0; i < point_count; i++)
                {
                    CSelvatroCivil3DImportWrapper.Polyline_GetPoint(session, id, i, is3d, out double n, out double e, out double h, out double bulge);
                    // Nested lines start with two spaces so they read as belonging to the header
                    // line above them.
                    yield return Join("  point", i, n, e, h, bulge);
                }
            }
        }

        public static IEnumerable<String> PolyFaceMeshes(int session)
        {
            CSelvatroCivil3DImportWrapper.PolyFaceMesh_GetObjectIdCollection(session, out IEnumerator ids);
            while (ids.MoveNext())
            {
                long id = (long)ids.Current;
                CSelvatroCivil3DImportWrapper.PolyFaceMesh_Get(session, id, out String name, out String layer_name,
                        out int vertex_count, out int face_count, out int color);
                yield return Join("Polyface mesh", id, name, layer_name, vertex_count, face_count, color);
                // Vertices are printed before faces, so the face slots printed below can be looked
                // up by the vertex index i printed here.
                for (int i = 0; i < vertex_count; i++)
                {
                    CSelvatroCivil3DImportWrapper.PolyFaceMesh_GetVertex(session, id, i, out double n, out double e, out double h);
                    yield return Join("  vertex", i, n, e, h);
                }
                for (int i = 0; i < face_count; i++)
                {
                    CSelvatroCivil3DImportWrapper.PolyFaceMesh_GetFace(session, id, i, out Int16 v0, out Int16 v1, out Int16 v2, out Int16 v3);
                    yield return Join("  face", i, v0, v1, v2, v3);
                }
            }
        }

        public static IEnumerable<String> Faces3D(int session)
        {
            CSelvatroCivil3DImportWrapper.Face3D_GetObjectIdCollection(session, out IEnumerator ids);
            while (ids.MoveNext())
            {
                long id = (long)ids.Current;
                CSelvatroCivil3DImportWrapper.Face3D_Get(session, id, out String name, out String layer_name, out int color);
                yield return Join("3D face", id, name, layer_name, color);
                // The index is Int16 because Face3D_GetVertex takes an Int16. The count is fixed
                // at 4, since Face3D_Get returns no corner count.
                for (Int16 i = 0; i < 4; i++)
                {
                    CSelvatroCivil3DImportWrapper.Face3D_GetVertex(session, id, i, out double n, out double e, out double h);
                    yield return Join("  corner", i, n, e, h);
                }
            }
        }

        public static IEnumerable<String> Arcs(int session)
        {
            CSelvatroCivil3DImportWrapper.Arc_GetObjectIdCollection(session, out IEnumerator ids);
            while (ids.MoveNext())
            {
                CSelvatroCivil3DImportWrapper.Arc_Get(session, (long)ids.Current, out String name, out String layer_name,
                        out double center_n, out double center_e, out double center_h, out double start_angle, out double end_angle,
                        out double radius, out int color, out int style, out int width);
                yield return Join("Arc", ids.Current, name, layer_name, center_n, center_e, center_h, start_angle, end_angle, radius, color, style, width);
            }
        }

        public static IEnumerable<String> Circles(int session)
        {
            CSelvatroCivil3DImportWrapper.Circle_GetObjectIdCollection(session, out IEnumerator ids);
            while (ids.MoveNext())
            {
                CSelvatroCivil3DImportWrapper.Circle_Get(session, (long)ids.Current, out String name, out String layer_name,
                        out double center_n, out double center_e, out double center_h, out double radius,
                        out int color, out int style, out int width);
                yield return Join("Circle", ids.Current, name, layer_name, center_n, center_e, center_h, radius, color, style, width);
            }
        }

        public static IEnumerable<String> Lines(int session)
        {
            CSelvatroCivil3DImportWrapper.Line_GetObjectIdCollection(session, out IEnumerator ids);
            while (ids.MoveNext())
            {
                CSelvatroCivil3DImportWrapper.Line_Get(session, (long)ids.Current, out String name, out String layer_name,
                        out double start_n, out double start_e, out double start_h, out double end_n, out double end_e, out double end_h,
                        out int color, out int style, out int width);
                yield return Join("Line", ids.Current, name, layer_name, start_n, start_e, start_h, end_n, end_e, end_h, color, style, width);
            }
        }

        public static IEnumerable<String> Surfaces(int session)
        {
            CSelvatroCivil3DImportWrapper.Surface_GetObjectIdCollection(session, out IEnumerator ids);
            while (ids.MoveNext())
            {
                long id = (long)ids.Current;
                CSelvatroCivil3DImportWrapper.Surface_Get(session, id, out String name, out String layer_name, out int vertex_count);
                yield return Join("TIN surface", id, name, layer_name, vertex_count);
                // Vertices are read twice: one call per index here, then all at once through
                // Surface_GetVertices. For EG that gives four "vertex" lines followed by four "in
                // bulk" lines, which carry no index.
                for (int i = 0; i < vertex_count; i++)
                {
                    CSelvatroCivil3DImportWrapper.Surface_GetVertex(session, id, i, out double n, out double e, out double h);
                    yield return Join("  vertex", i, n, e, h);
                }
                // Surface_GetVertices returns the array directly instead of through an out
                // parameter.
                foreach (TinSurfaceVertex vertex in CSelvatroCivil3DImportWrapper.Surface_GetVertices(session, id))
                    yield return Join("  in bulk", vertex.North, vertex.East, vertex.Height);
            }
        }

        public static IEnumerable<String> Texts(int session)
        {
            CSelvatroCivil3DImportWrapper.Text_GetObjectIdCollection(session, out IEnumerator ids);
            while (ids.MoveNext())
            {
                CSelvatroCivil3DImportWrapper.Text_Get(session, (long)ids.Current, out String text, out String layer_name,
                        out double n, out double e, out double h, out double text_height,
                        out double rotation_angle, out int insertion_style, out int color);
                yield return Join("Text", ids.Current, text, layer_name, n, e, h, text_height, rotation_angle, insertion_style, color);
            }
        }
        #endregion

        /// <summary>
        /// params boxes each value, and String.Join calls ToString on each with the current
        /// culture. A double like 100.5 can therefore print as "100,5" under some cultures, and a
        /// null prints as an empty string.
        /// </summary>
        private static String Join(params object[] values)
        {
            return String.Join(" ", values);
        }

        /// <summary>
        /// The first argument is north, then east, then height, not x, y, z.
        /// </summary>
        private static Vertex At(double n, double e, double h)
        {
            return new Vertex { North = n, East = e, Height = h };
        }

        /// <summary>
        /// Same north, east, height order as At, with the bulge for the segment that starts at this
        /// vertex.
        /// </summary>
        private static PolylineVertex Bulged(double n, double e, double h, double bulge)
        {
            return new PolylineVertex { North = n, East = e, Height = h, Bulge = bulge };
        }

        /// <summary>
        /// This builds the TinSurfaceVertex type that Surface_GetVertices returns, in the same
        /// north, east, height order as At.
        /// </summary>
        private static TinSurfaceVertex Tin(double n, double e, double h)
        {
            return new TinSurfaceVertex { North = n, East = e, Height = h };
        }
    }
}
