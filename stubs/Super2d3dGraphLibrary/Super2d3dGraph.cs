// Stand-in for the Super2d3dGraphLibrary chart control (an outside library no registry serves).
// It holds only the members the column's GraphServices.Graph3a calls, and draws the series it is
// given as lines (and the surface between neighbouring series) in a plain oblique view of the
// three axes. It is not the library's renderer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Super2d3dGraphLibrary
{
    public enum STYLE2D3D { STYLE2D, STYLE3D }

    public enum SCALEMODE { SCLMD_MINMAX }

    public enum STYLEWALLBACKGROUND { STYLEWALLBACKGROUND_SOLIDGRADIENT }

    public enum SURFACE_GRADIENT_TYPE { SURF_GRAD_NONE }

    /// <summary>
    /// A chart of series of 3D points, drawn into Image by RefreshChart.
    /// </summary>
    public class Super2d3dGraph
    {
        public int Width { get; set; } = 320;
        public int Height { get; set; } = 360;
        public STYLE2D3D Style { get; set; }
        public bool ShowDataTable { get; set; }
        public bool ShowLegend { get; set; }
        public bool ShowValues { get; set; }
        public int XAxisDirection { get; set; } = 1;
        public int YAxisDirection { get; set; } = 1;
        public int ZAxisDirection { get; set; } = 1;
        public string XAxisTitle { get; set; }
        public string YAxisTitle { get; set; }
        public string ZAxisTitle { get; set; }
        public SCALEMODE XAxisScaleMode { get; set; }
        public SCALEMODE YAxisScaleMode { get; set; }
        public SCALEMODE ZAxisScaleMode { get; set; }
        public STYLEWALLBACKGROUND WallsBackStyle { get; set; }
        public Color WallsBackColorPrincipal { get; set; } = Color.White;
        public bool ShowDividersX { get; set; }
        public int XAxisDividersCount { get; set; }
        public bool ShowDividersZ { get; set; }
        public int ZAxisDividersCount { get; set; }
        public bool YAxisShowDividers { get; set; }
        public int YAxisDividersCount { get; set; }
        public bool XAxisRotationEnabled { get; set; }
        public bool YAxisRotationEnabled { get; set; }
        public float XAxisAngle { get; set; }
        public float YAxisAngle { get; set; }
        public SURFACE_GRADIENT_TYPE SurfaceGradientType { get; set; }
        public Brush SurfaceBrushStyle { get; set; }
        public Image Image { get; private set; }

        internal List<List<(float x, float y, float z)>> Series { get; } = new List<List<(float x, float y, float z)>>();
        private Pen seriesPen = new Pen(Color.Black);

        public void SetAllSeriesLineStyle(Pen pen)
        {
            seriesPen = pen;
        }

        /// <summary>
        /// Draws the axes, their dividers and titles, the surface between neighbouring series and
        /// the series lines. Each axis spans the min-max range of its values (from 0).
        /// </summary>
        public void RefreshChart()
        {
            float Max(Func<(float x, float y, float z), float> axis)
            {
                float max = 0;
                foreach (var serie in Series)
                    foreach (var point in serie)
                        max = Math.Max(max, Math.Abs(axis(point)));
                return max > 0 ? max : 1;
            }
            float maxX = Max(p => p.x), maxY = Max(p => p.y), maxZ = Max(p => p.z);

            // X and Z run up and out to either side at the X axis angle, Y runs straight up; a
            // direction of -1 turns an axis round.
            double angle = XAxisRotationEnabled ? XAxisAngle : 0.5;
            float size = Math.Min(Width, Height) * 0.42f;
            PointF origin = new PointF(Width / 2f, Height * 0.82f);
            PointF Project(float x, float y, float z)
            {
                float u = -XAxisDirection * x / maxX, v = YAxisDirection * y / maxY, w = -ZAxisDirection * z / maxZ;
                return new PointF(origin.X + size * (float)((u - w) * Math.Cos(angle)),
                                  origin.Y - size * (float)((u + w) * Math.Sin(angle) + v));
            }

            Bitmap bitmap = new Bitmap(Width, Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font("Microsoft Sans Serif", 8))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(WallsBackColorPrincipal);

                // Axes with their dividers and titles.
                var axes = new[]
                {
                    (end: Project(maxX, 0, 0), max: maxX, count: ShowDividersX ? XAxisDividersCount : 0, title: XAxisTitle),
                    (end: Project(0, maxY, 0), max: maxY, count: YAxisShowDividers ? YAxisDividersCount : 0, title: YAxisTitle),
                    (end: Project(0, 0, maxZ), max: maxZ, count: ShowDividersZ ? ZAxisDividersCount : 0, title: ZAxisTitle),
                };
                foreach (var axis in axes)
                {
                    g.DrawLine(Pens.Black, origin, axis.end);
                    for (int i = 1; i <= axis.count; i++)
                    {
                        float t = (float)i / axis.count;
                        PointF tick = new PointF(origin.X + t * (axis.end.X - origin.X), origin.Y + t * (axis.end.Y - origin.Y));
                        g.FillEllipse(Brushes.Black, tick.X - 1.5f, tick.Y - 1.5f, 3, 3);
                        g.DrawString((t * axis.max).ToString("0.0"), font, Brushes.Black, tick.X + 3, tick.Y);
                    }
                    if (axis.title != null)
                        g.DrawString(axis.title, font, Brushes.Black, axis.end.X - 20, axis.end.Y - 16);
                }

                // The surface: the quadrilaterals between points i, i+1 of neighbouring series.
                if (SurfaceBrushStyle != null)
                    for (int s = 0; s + 1 < Series.Count; s++)
                        for (int i = 0; i + 1 < Math.Min(Series[s].Count, Series[s + 1].Count); i++)
                            g.FillPolygon(SurfaceBrushStyle, new[]
                            {
                                Project(Series[s][i].x, Series[s][i].y, Series[s][i].z),
                                Project(Series[s][i + 1].x, Series[s][i + 1].y, Series[s][i + 1].z),
                                Project(Series[s + 1][i + 1].x, Series[s + 1][i + 1].y, Series[s + 1][i + 1].z),
                                Project(Series[s + 1][i].x, Series[s + 1][i].y, Series[s + 1][i].z),
                            });

                foreach (var serie in Series)
                    if (serie.Count > 1)
                        g.DrawLines(seriesPen, serie.ConvertAll(p => Project(p.x, p.y, p.z)).ToArray());
            }
            Image = bitmap;
        }
    }

    /// <summary>
    /// Collects points into series (a new series starts at NewSerie) and hands them to a chart.
    /// </summary>
    public class SeriesFactory
    {
        private readonly List<List<(float x, float y, float z)>> series = new List<List<(float x, float y, float z)>> { new List<(float x, float y, float z)>() };

        public void AddPoint(float x, float y, float z)
        {
            series[series.Count - 1].Add((x, y, z));
        }

        public void NewSerie()
        {
            series.Add(new List<(float x, float y, float z)>());
        }

        public void ApplyTo(Super2d3dGraph chart)
        {
            chart.Series.Clear();
            chart.Series.AddRange(series);
        }
    }
}
