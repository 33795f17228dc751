/*
 * Reads drawing entities out of a Civil 3D session by forwarding every call, by method name, to
 * one plugin COM object through Wrapper.WrapperMethodCall. Each entity kind follows the same
 * pattern: a *_GetObjectIdCollection call yields an IEnumerator, and a *_Get call takes one long
 * id plus an int session handle, such as the one Session_Open returns, and hands back that
 * entity's properties. Polylines, meshes, 3D faces and surfaces add calls that take an index
 * alongside the id to read single vertices or faces. Each out value is first set to a sentinel,
 * boxed into an object array after the inputs, and read back from the same slot once the call
 * returns.
 */
using System;
using System.Collections;
using SelvatroToCivil3DPlugin;

namespace PellaNex
{
    /// <summary>
    /// Holds no state, so every method does its own plugin lookup through Wrapper and nothing
    /// carries over between calls except what the plugin keeps per session.
    /// </summary>
    public static class CSelvatroCivil3DImportWrapper
    {
        #region public methods

        #region Point

        /// <summary>
        /// Returns one point's name, layer, n, e, h and color. args is laid out as [session,
        /// handle, name, layer, n, e, h, color], so the outputs are read from slots 2 to 7.
        /// </summary>
        public static void Point_Get(int hSession, long handle, out String name, out String layer_name,
                out double n, out double e, out double h, out int color)
        {
            // Out parameters must be assigned before they can be boxed into args. These sentinels
            // (empty strings, NaN, color -1) are what the caller gets back whenever Wrapper
            // returns without invoking the plugin.
            name = String.Empty;
            layer_name = String.Empty;
            n = double.NaN;
            e = double.NaN;
            h = double.NaN;
            color = -1;
            // Boxing copies the current values into the array, so the plugin's outputs can come
            // back only through these array slots, never through the locals themselves.
            object[] args = new object[] { hSession, handle, name, layer_name, n, e, h, color };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Point_Get", args);
            // Unboxing needs the exact boxed type, so a slot holding anything other than the
            // expected String, double or int throws InvalidCastException here. That throw happens
            // outside Wrapper's try/catch, so it reaches the caller.
            name = (String)args[2];
            layer_name = (String)args[3];
            n = (double)args[4];
            e = (double)args[5];
            h = (double)args[6];
            color = (int)args[7];
        }

        /// <summary>
        /// Returns the point ids as the IEnumerator left in args[1]. It stays null when the plugin
        /// is not reached or does not fill that slot, so callers must check for null before calling
        /// MoveNext.
        /// </summary>
        public static void Point_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = null;
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Point_GetObjectIdCollection", args);
            array = (IEnumerator)args[1];
        }

        #endregion

        #region AeccPoint

        /// <summary>
        /// Uses the same slot layout as Point_Get, except that slot 7 carries raw_description as a
        /// string in place of the int color, and it defaults to an empty string.
        /// </summary>
        public static void AeccPoint_Get(int hSession, long handle, out String name, out String layer_name,
                out double n, out double e, out double h, out String raw_description)
        {
            name = String.Empty;
            layer_name = String.Empty;
            n = double.NaN;
            e = double.NaN;
            h = double.NaN;
            raw_description = String.Empty;
            object[] args = new object[] { hSession, handle, name, layer_name, n, e, h, raw_description };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "AeccPoint_Get", args);
            name = (String)args[2];
            layer_name = (String)args[3];
            n = (double)args[4];
            e = (double)args[5];
            h = (double)args[6];
            raw_description = (string)args[7];
        }

        /// <summary>
        /// Reads the AeccPoint enumerator from args[1]; like Point_GetObjectIdCollection, it is
        /// null when the call fails.
        /// </summary>
        public static void AeccPoint_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = null;
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "AeccPoint_GetObjectIdCollection", args);
            array = (IEnumerator)args[1];
        }

        #endregion

        #region Polyline

        /// <summary>
        /// Reads the polyline enumerator from args[1], with null meaning the call did not fill it.
        /// </summary>
        public static void Polyline_GetObjectIdCollection(int hSession,
                out IEnumerator array)
        {
            array = null;
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Polyline_GetObjectIdCollection", args);
            array = (IEnumerator)args[1];
        }

        /// <summary>
        /// Returns the header data for one polyline: slots 2 to 9 hold name, layer, color, style,
        /// width, is3d, is_closed and point_count. Polyline_GetPoint takes an is3d flag and a point
        /// index as inputs, so callers can pass it the values returned here.
        /// </summary>
        public static void Polyline_Get(int hSession, long handle, out String name, out String layer_name, out int color,
                out int style, out int width, out bool is3d, out bool is_closed, out int point_count)
        {
            name = String.Empty;
            layer_name = String.Empty;
            color = -1;
            style = 0;
            width = 0;
            is3d = false;
            is_closed = false;
            // point_count defaults to 0, so after a failed call a loop over the polyline's points
            // reads nothing.
            point_count = 0;
            object[] args = new object[] { hSession, handle, name, layer_name, color, style, width, is3d, is_closed, point_count };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Polyline_Get", args);
            name = (String)args[2];
            layer_name = (String)args[3];
            color = (int)args[4];
            style = (int)args[5];
            width = (int)args[6];
            is3d = (bool)args[7];
            is_closed = (bool)args[8];
            point_count = (int)args[9];
        }

        /// <summary>
        /// Reads one polyline vertex. The four inputs fill slots 0 to 3, so n, e, h and bulge come
        /// back from slots 4 to 7, not from 2 onward as in the *_Get methods.
        /// </summary>
        public static void Polyline_GetPoint(int hSession, long handle, int point_id, bool is3d,
                out double n, out double e, out double h, out double bulge)
        {
            n = double.NaN;
            e = double.NaN;
            h = double.NaN;
            // bulge also starts as NaN, so a value the call left unfilled can be told apart from a
            // real bulge of 0.
            bulge = double.NaN;
            object[] args = new object[] { hSession, handle, point_id, is3d, n, e, h, bulge };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Polyline_GetPoint", args);
            n = (double)args[4];
            e = (double)args[5];
            h = (double)args[6];
            bulge = (double)args[7];
        }

        #endregion

        #region Layer

        /// <summary>
        /// Reads the layer enumerator from args[1]; it is null on failure.
        /// </summary>
        public static void Layer_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = null;
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Layer_GetObjectIdCollection", args);
            array = (IEnumerator)args[1];
        }

        /// <summary>
        /// Returns eight layer properties in slots 2 to 9. There is no layer_name slot here, so
        /// color sits at slot 3, one place earlier than in the entity getters.
        /// </summary>
        public static void Layer_Get(int hSession, long layer_id, out String name,
                out int color, out int line_style, out int line_width,
                out int point_symbol, out int area_fill_style, out int area_transparency, out bool is_hidden)
        {
            name = String.Empty;
            color = -1;
            line_style = 0;
            line_width = 0;
            point_symbol = 0;
            area_fill_style = 0;
            area_transparency = 0;
            is_hidden = false;
            // The order of this array must match the plugin method's parameter order exactly,
            // because InvokeMember binds positionally. Adding or reordering a parameter means
            // changing both this array and every read-back index below.
            object[] args = new object[] { hSession, layer_id, name, color, line_style, line_width,
                         point_symbol, area_fill_style, area_transparency, is_hidden };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Layer_Get", args);
            name = (String)args[2];
            color = (int)args[3];
            line_style = (int)args[4];
            line_width = (int)args[5];
            point_symbol = (int)args[6];
            area_fill_style = (int)args[7];
            area_transparency = (int)args[8];
            is_hidden = (bool)args[9];
        }

        #endregion

        #region Polyface mesh

        /// <summary>
        /// Reads the polyface mesh enumerator from args[1]; it is null on failure.
        /// </summary>
        public static void PolyFaceMesh_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = null;
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "PolyFaceMesh_GetObjectIdCollection", args);
            array = (IEnumerator)args[1];
        }

        /// <summary>
        /// Returns name, layer, vertex_count, face_count and color in slots 2 to 6. A caller can
        /// use the two counts as the index ranges for PolyFaceMesh_GetVertex and
        /// PolyFaceMesh_GetFace; both counts stay 0 when the call fails.
        /// </summary>
        public static void PolyFaceMesh_Get(int hSession, long mesh_id, out String name, out String layer_name,
                out int vertex_count, out int face_count, out int color)
        {
            name = String.Empty;
            layer_name = String.Empty;
            vertex_count = 0;
            face_count = 0;
            color = -1;
            object[] args = new object[] { hSession, mesh_id, name, layer_name, vertex_count, face_count, color };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "PolyFaceMesh_Get", args);
            name = (String)args[2];
            layer_name = (String)args[3];
            vertex_count = (int)args[4];
            face_count = (int)args[5];
            color = (int)args[6];
        }

        /// <summary>
        /// The inputs fill slots 0 to 2 (session, mesh, vertex index), so n, e and h come back from
        /// slots 3 to 5. A failed call leaves all three as NaN.
        /// </summary>
        public static void PolyFaceMesh_GetVertex(int hSession, long mesh_id, int vertex_id,
                out double n, out double e, out double h)
        {
            n = double.NaN;
            e = double.NaN;
            h = double.NaN;
            object[] args = new object[] { hSession, mesh_id, vertex_id, n, e, h };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "PolyFaceMesh_GetVertex", args);
            n = (double)args[3];
            e = (double)args[4];
            h = (double)args[5];
        }

        /// <summary>
        /// Returns the four vertex indexes of one mesh face as Int16. The plugin must box them as
        /// Int16, because an int in those slots would make the unboxing casts below throw.
        /// </summary>
        public static void PolyFaceMesh_GetFace(int hSession, long mesh_id, int face_id,
                out Int16 v0, out Int16 v1, out Int16 v2, out Int16 v3)
        {
            // -1 marks an index that the call left unfilled.
            v0 = -1;
            v1 = -1;
            v2 = -1;
            v3 = -1;
            object[] args = new object[] { hSession, mesh_id, face_id, v0, v1, v2, v3 };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "PolyFaceMesh_GetFace", args);
            v0 = (Int16)args[3];
            v1 = (Int16)args[4];
            v2 = (Int16)args[5];
            v3 = (Int16)args[6];
        }

        #endregion

        #region 3D face

        /// <summary>
        /// Reads the 3D face enumerator from args[1]; it is null on failure.
        /// </summary>
        public static void Face3D_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = null;
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Face3D_GetObjectIdCollection", args);
            array = (IEnumerator)args[1];
        }

        /// <summary>
        /// Returns only name, layer and color in slots 2 to 4. There is no vertex count, so callers
        /// read vertices with Face3D_GetVertex by index.
        /// </summary>
        public static void Face3D_Get(int hSession, long face_id, out String name, out String layer_name,
                out int color)
        {
            name = String.Empty;
            layer_name = String.Empty;
            color = -1;
            object[] args = new object[] { hSession, face_id, name, layer_name, color };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Face3D_Get", args);
            name = (String)args[2];
            layer_name = (String)args[3];
            color = (int)args[4];
        }

        /// <summary>
        /// vertex_id is Int16 here, while PolyFaceMesh_GetVertex and Surface_GetVertex take an int.
        /// The value is boxed as a short in args[2], and that boxed short is what InvokeMember
        /// passes on.
        /// </summary>
        public static void Face3D_GetVertex(int hSession, long face_id, Int16 vertex_id,
                out double n, out double e, out double h)
        {
            n = double.NaN;
            e = double.NaN;
            h = double.NaN;
            object[] args = new object[] { hSession, face_id, vertex_id, n, e, h };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Face3D_GetVertex", args);
            n = (double)args[3];
            e = (double)args[4];
            h = (double)args[5];
        }

        #endregion

        #region Arc

        /// <summary>
        /// Reads the arc enumerator from args[1]; it is null on failure.
        /// </summary>
        public static void Arc_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = null;
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Arc_GetObjectIdCollection", args);
            array = (IEnumerator)args[1];
        }

        /// <summary>
        /// After name and layer, slots 4 to 12 hold center_n, center_e, center_h, start_angle,
        /// end_angle, radius, color, style and width.
        /// </summary>
        public static void Arc_Get(int hSession, long id, out String name, out String layer_name,
            out double center_n, out double center_e, out double center_h, out double start_angle, out double end_angle,
            out double radius, out int color, out int style, out int width)
        {
            name = String.Empty;
            layer_name = String.Empty;
            center_n = double.NaN;
            center_e = double.NaN;
            center_h = double.NaN;
            start_angle = double.NaN;
            end_angle = double.NaN;
            radius = double.NaN;
            // color defaults to 0 here rather than -1 as in Point_Get, so a failed call shows up
            // only through the NaN doubles and not through color.
            color = 0;
            style = 0;
            width = 0;
            object[] args = new object[] { hSession, id, name, layer_name, center_n, center_e, center_h, start_angle, end_angle, radius, color, style, width };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Arc_Get", args);
            name = (String)args[2];
            layer_name = (String)args[3];
            center_n = (double)args[4];
            center_e = (double)args[5];
            center_h = (double)args[6];
            start_angle = (double)args[7];
            end_angle = (double)args[8];
            radius = (double)args[9];
            color = (int)args[10];
            style = (int)args[11];
            width = (int)args[12];
        }

        #endregion

        #region Circle

        /// <summary>
        /// Reads the circle enumerator from args[1]; it is null on failure.
        /// </summary>
        public static void Circle_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = null;
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Circle_GetObjectIdCollection", args);
            array = (IEnumerator)args[1];
        }

        /// <summary>
        /// Uses the same layout as Arc_Get without the two angle slots, so radius is at slot 7 and
        /// color, style and width are at slots 8 to 10.
        /// </summary>
        public static void Circle_Get(int hSession, long id, out String name, out String layer_name,
                out double center_n, out double center_e, out double center_h, out double radius,
                out int color, out int style, out int width)
        {
            name = String.Empty;
            layer_name = String.Empty;
            center_n = double.NaN;
            center_e = double.NaN;
            center_h = double.NaN;
            radius = double.NaN;
            color = 0;
            style = 0;
            width = 0;
            object[] args = new object[] { hSession, id, name, layer_name, center_n, center_e, center_h, radius, color, style, width };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Circle_Get", args);
            name = (String)args[2];
            layer_name = (String)args[3];
            center_n = (double)args[4];
            center_e = (double)args[5];
            center_h = (double)args[6];
            radius = (double)args[7];
            color = (int)args[8];
            style = (int)args[9];
            width = (int)args[10];
        }

        #endregion

        #region Line

        /// <summary>
        /// Reads the line enumerator from args[1]; it is null on failure.
        /// </summary>
        public static void Line_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = null;
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Line_GetObjectIdCollection", args);
            array = (IEnumerator)args[1];
        }

        /// <summary>
        /// Slots 4 to 6 hold the start n, e, h and slots 7 to 9 hold the end n, e, h, followed by
        /// color, style and width in slots 10 to 12.
        /// </summary>
        public static void Line_Get(int hSession, long id, out String name, out String layer_name,
            out double start_n, out double start_e, out double start_h, out double end_n, out double end_e, out double end_h,
            out int color, out int style, out int width)
        {
            name = String.Empty;
            layer_name = String.Empty;
            start_n = double.NaN;
            start_e = double.NaN;
            start_h = double.NaN;
            end_n = double.NaN;
            end_e = double.NaN;
            end_h = double.NaN;
            color = 0;
            style = 0;
            width = 0;
            object[] args = new object[] { hSession, id, name, layer_name, start_n, start_e, start_h, end_n, end_e, end_h, color, style, width };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Line_Get", args);
            name = (String)args[2];
            layer_name = (String)args[3];
            start_n = (double)args[4];
            start_e = (double)args[5];
            start_h = (double)args[6];
            end_n = (double)args[7];
            end_e = (double)args[8];
            end_h = (double)args[9];
            color = (int)args[10];
            style = (int)args[11];
            width = (int)args[12];
        }

        #endregion

        #region TIN surface

        /// <summary>
        /// Reads the surface enumerator from args[1]; it is null on failure.
        /// </summary>
        public static void Surface_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = null;
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Surface_GetObjectIdCollection", args);
            array = (IEnumerator)args[1];
        }

        /// <summary>
        /// Returns only name, layer and vertex_count. Vertices are then read either one at a time
        /// with Surface_GetVertex or all at once with Surface_GetVertices.
        /// </summary>
        public static void Surface_Get(int hSession, long id, out String name, out String layer_name,
                out int vertex_count)
        {
            name = String.Empty;
            layer_name = String.Empty;
            vertex_count = 0;
            object[] args = new object[] { hSession, id, name, layer_name, vertex_count };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Surface_Get", args);
            name = (String)args[2];
            layer_name = (String)args[3];
            vertex_count = (int)args[4];
        }

        /// <summary>
        /// Each call is a separate plugin round trip, so reading a surface with N vertices this way
        /// makes N calls, and each one repeats Wrapper's AutoCAD and GetInterfaceObject lookup.
        /// </summary>
        public static void Surface_GetVertex(int hSession, long id, int vertex_id,
                out double n, out double e, out double h)
        {
            n = double.NaN;
            e = double.NaN;
            h = double.NaN;
            object[] args = new object[] { hSession, id, vertex_id, n, e, h };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Surface_GetVertex", args);
            n = (double)args[3];
            e = (double)args[4];
            h = (double)args[5];
        }

        /// <summary>
        /// Gets all vertices as the plugin method's return value rather than through out slots, so
        /// it casts Wrapper's result directly. The cast yields null when Wrapper returns null, and
        /// it throws InvalidCastException if the plugin returns any other type.
        /// </summary>
        public static TinSurfaceVertex[] Surface_GetVertices(int hSession, long id)
        {
            object[] args = new object[] { hSession, id };
            return (TinSurfaceVertex[])Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Surface_GetVertices", args);
        }

        #endregion

        #region Text

        /// <summary>
        /// Reads the text enumerator from args[1]; it is null on failure.
        /// </summary>
        public static void Text_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = null;
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Text_GetObjectIdCollection", args);
            array = (IEnumerator)args[1];
        }

        /// <summary>
        /// Slot 2 holds the text string itself rather than a name, followed by layer, n, e, h,
        /// text_height, rotation_angle, insertion_style and color in slots 3 to 10.
        /// </summary>
        public static void Text_Get(int hSession, long id, out String text, out String layer_name,
                out double n, out double e, out double h, out double text_height,
                out double rotation_angle, out int insertion_style, out int color)
        {
            text = String.Empty;
            layer_name = String.Empty;
            n = double.NaN;
            e = double.NaN;
            h = double.NaN;
            text_height = double.NaN;
            rotation_angle = double.NaN;
            insertion_style = 0;
            color = -1;
            object[] args = new object[] { hSession, id, text, layer_name, n, e, h, text_height, rotation_angle, insertion_style, color };
            Wrapper.WrapperMethodCall<ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2015.CSelvatroToCivil3DImportExportPluginImpl2015", "Text_Get", args);
            text = (String)args[2];
            layer_name = (String)args[3];
            n = (double)args[4];
            e = (double)args[5];
            h = (double)args[6];
            text_height = (double)args[7];
            rotation_angle = (double)args[8];
            insertion_style = (int)args[9];
            color = (int)args[10];
        }

        #endregion
        #endregion
    }
}
