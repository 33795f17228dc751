// Stand-in for the Civil 3D-side plugin's import class that AutoCAD loads by ProgID.
using System;
using System.Collections;
using AutoCADStandIn;
using SelvatroToCivil3DPlugin;

namespace SelvatroToCivil3DPlugin2015
{
    /// <summary>
    /// Reads the layers and entities of the session's drawing; an unknown session, handle or index
    /// throws.
    /// </summary>
    public class CSelvatroToCivil3DImportExportPluginImpl2015 : ISelvatroToCivil3DImportExportPlugin
    {
        #region public methods

        #region Point
        public void Point_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Session.Get(hSession).Drawing.Handles<Point>();
        }

        public void Point_Get(int hSession, long handle, out String name, out String layer_name,
                out double n, out double e, out double h, out int color)
        {
            Point point = Session.Get(hSession).Drawing.Get<Point>(handle);
            name = point.Name;
            layer_name = point.LayerName;
            n = point.Position.North;
            e = point.Position.East;
            h = point.Position.Height;
            color = point.Color;
        }
        #endregion

        #region AeccPoint
        public void AeccPoint_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Session.Get(hSession).Drawing.Handles<CogoPoint>();
        }

        public void AeccPoint_Get(int hSession, long handle, out String name, out String layer_name,
                out double n, out double e, out double h, out String raw_description)
        {
            CogoPoint point = Session.Get(hSession).Drawing.Get<CogoPoint>(handle);
            name = point.Name;
            layer_name = point.LayerName;
            n = point.Position.North;
            e = point.Position.East;
            h = point.Position.Height;
            raw_description = point.RawDescription;
        }
        #endregion

        #region Polyline
        public void Polyline_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Session.Get(hSession).Drawing.Handles<Polyline>();
        }

        public void Polyline_Get(int hSession, long handle, out String name, out String layer_name, out int color,
                out int style, out int width, out bool is3d, out bool is_closed, out int point_count)
        {
            Polyline polyline = Session.Get(hSession).Drawing.Get<Polyline>(handle);
            name = polyline.Name;
            layer_name = polyline.LayerName;
            color = polyline.Color;
            style = polyline.Style;
            width = polyline.Width;
            is3d = polyline.Is3d;
            is_closed = polyline.IsClosed;
            point_count = polyline.Vertices.Count;
        }

        /// <summary>
        /// is3d is what Polyline_Get told the caller; the stored polyline knows its kind itself.
        /// </summary>
        public void Polyline_GetPoint(int hSession, long handle, int point_id, bool is3d,
                out double n, out double e, out double h, out double bulge)
        {
            PolylineVertex vertex = Session.Get(hSession).Drawing.Get<Polyline>(handle).Vertices[point_id];
            n = vertex.North;
            e = vertex.East;
            h = vertex.Height;
            bulge = vertex.Bulge;
        }
        #endregion

        #region Layer
        public void Layer_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Session.Get(hSession).Drawing.Handles<Layer>();
        }

        public void Layer_Get(int hSession, long layer_id, out String name,
                out int color, out int line_style, out int line_width,
                out int point_symbol, out int area_fill_style, out int area_transparency, out bool is_hidden)
        {
            Layer layer = Session.Get(hSession).Drawing.Get<Layer>(layer_id);
            name = layer.Name;
            color = layer.Color;
            line_style = layer.LineStyle;
            line_width = layer.LineWidth;
            point_symbol = layer.PointSymbol;
            area_fill_style = layer.AreaFillStyle;
            area_transparency = layer.AreaTransparency;
            is_hidden = layer.IsHidden;
        }
        #endregion

        #region Polyface mesh
        public void PolyFaceMesh_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Session.Get(hSession).Drawing.Handles<PolyFaceMesh>();
        }

        public void PolyFaceMesh_Get(int hSession, long mesh_id, out String name, out String layer_name,
                out int vertex_count, out int face_count, out int color)
        {
            PolyFaceMesh mesh = Session.Get(hSession).Drawing.Get<PolyFaceMesh>(mesh_id);
            name = mesh.Name;
            layer_name = mesh.LayerName;
            vertex_count = mesh.Vertices.Count;
            face_count = mesh.Faces.Count;
            color = mesh.Color;
        }

        public void PolyFaceMesh_GetVertex(int hSession, long mesh_id, int vertex_id,
                out double n, out double e, out double h)
        {
            Vertex vertex = Session.Get(hSession).Drawing.Get<PolyFaceMesh>(mesh_id).Vertices[vertex_id];
            n = vertex.North;
            e = vertex.East;
            h = vertex.Height;
        }

        public void PolyFaceMesh_GetFace(int hSession, long mesh_id, int face_id,
                out Int16 v0, out Int16 v1, out Int16 v2, out Int16 v3)
        {
            Int16[] face = Session.Get(hSession).Drawing.Get<PolyFaceMesh>(mesh_id).Faces[face_id];
            v0 = face[0];
            v1 = face[1];
            v2 = face[2];
            v3 = face[3];
        }
        #endregion

        #region 3D face
        public void Face3D_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Session.Get(hSession).Drawing.Handles<Face3D>();
        }

        public void Face3D_Get(int hSession, long face_id, out String name, out String layer_name,
                out int color)
        {
            Face3D face = Session.Get(hSession).Drawing.Get<Face3D>(face_id);
            name = face.Name;
            layer_name = face.LayerName;
            color = face.Color;
        }

        public void Face3D_GetVertex(int hSession, long face_id, Int16 vertex_id,
                out double n, out double e, out double h)
        {
            Vertex corner = Session.Get(hSession).Drawing.Get<Face3D>(face_id).Corners[vertex_id];
            n = corner.North;
            e = corner.East;
            h = corner.Height;
        }
        #endregion

        #region Arc
        public void Arc_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Session.Get(hSession).Drawing.Handles<Arc>();
        }

        public void Arc_Get(int hSession, long id, out String name, out String layer_name,
            out double center_n, out double center_e, out double center_h, out double start_angle, out double end_angle,
            out double radius, out int color, out int style, out int width)
        {
            Arc arc = Session.Get(hSession).Drawing.Get<Arc>(id);
            name = arc.Name;
            layer_name = arc.LayerName;
            center_n = arc.Center.North;
            center_e = arc.Center.East;
            center_h = arc.Center.Height;
            start_angle = arc.StartAngle;
            end_angle = arc.EndAngle;
            radius = arc.Radius;
            color = arc.Color;
            style = arc.Style;
            width = arc.Width;
        }
        #endregion

        #region Circle
        public void Circle_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Session.Get(hSession).Drawing.Handles<Circle>();
        }

        public void Circle_Get(int hSession, long id, out String name, out String layer_name,
                out double center_n, out double center_e, out double center_h, out double radius,
                out int color, out int style, out int width)
        {
            Circle circle = Session.Get(hSession).Drawing.Get<Circle>(id);
            name = circle.Name;
            layer_name = circle.LayerName;
            center_n = circle.Center.North;
            center_e = circle.Center.East;
            center_h = circle.Center.Height;
            radius = circle.Radius;
            color = circle.Color;
            style = circle.Style;
            width = circle.Width;
        }
        #endregion

        #region Line
        public void Line_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Session.Get(hSession).Drawing.Handles<Line>();
        }

        public void Line_Get(int hSession, long id, out String name, out String layer_name,
            out double start_n, out double start_e, out double start_h, out double end_n, out double end_e, out double end_h,
            out int color, out int style, out int width)
        {
            Line line = Session.Get(hSession).Drawing.Get<Line>(id);
            name = line.Name;
            layer_name = line.LayerName;
            start_n = line.Start.North;
            start_e = line.Start.East;
            start_h = line.Start.Height;
            end_n = line.End.North;
            end_e = line.End.East;
            end_h = line.End.Height;
            color = line.Color;
            style = line.Style;
            width = line.Width;
        }
        #endregion

        #region TIN surface
        public void Surface_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Session.Get(hSession).Drawing.Handles<TinSurface>();
        }

        public void Surface_Get(int hSession, long id, out String name, out String layer_name,
                out int vertex_count)
        {
            TinSurface surface = Session.Get(hSession).Drawing.Get<TinSurface>(id);
            name = surface.Name;
            layer_name = surface.LayerName;
            vertex_count = surface.Vertices.Count;
        }

        public void Surface_GetVertex(int hSession, long id, int vertex_id,
                out double n, out double e, out double h)
        {
            TinSurfaceVertex vertex = Session.Get(hSession).Drawing.Get<TinSurface>(id).Vertices[vertex_id];
            n = vertex.North;
            e = vertex.East;
            h = vertex.Height;
        }

        public TinSurfaceVertex[] Surface_GetVertices(int hSession, long id)
        {
            return Session.Get(hSession).Drawing.Get<TinSurface>(id).Vertices.ToArray();
        }
        #endregion

        #region Text
        public void Text_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Session.Get(hSession).Drawing.Handles<Text>();
        }

        public void Text_Get(int hSession, long id, out String text, out String layer_name,
                out double n, out double e, out double h, out double text_height,
                out double rotation_angle, out int insertion_style, out int color)
        {
            Text item = Session.Get(hSession).Drawing.Get<Text>(id);
            text = item.Contents;
            layer_name = item.LayerName;
            n = item.Position.North;
            e = item.Position.East;
            h = item.Position.Height;
            text_height = item.TextHeight;
            rotation_angle = item.RotationAngle;
            insertion_style = item.InsertionStyle;
            color = item.Color;
        }
        #endregion
        #endregion
    }
}
