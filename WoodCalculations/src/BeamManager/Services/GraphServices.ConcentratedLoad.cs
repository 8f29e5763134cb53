/*
 * Draws up to six concentrated loads as downward arrows with value labels above a beam rectangle
 * on a GDI+ surface, for the span chosen by OutputVariables.SpanTest. When loads are not
 * precombined, each of the six magnitudes is a weighted sum of four load components, and the
 * weights come from one row of ServiceFactors (ASD) or FactoredFactors (any other design method),
 * chosen by CombInDiagramsIndex. Precombined magnitudes are read directly. Positions come from
 * Dist or Dist_Precomb, scaled by factor into drawing units. Each nonzero load is drawn by
 * shifting the surface sideways, drawing at the beam's left edge and shifting back, so the
 * surface's transform is the same on exit as on entry.
 */
using System;
using System.Drawing;
using BeamManager.Models;

namespace BeamManager.Services {
    public partial class GraphServices {
        /// <summary>
        /// Precondition: the load and distance arrays use load numbers 1 to 6 as their first index
        /// and the span as their last, and CombInDiagramsIndex is 1-based because it is reduced by
        /// one to pick a factor row. factor converts a distance into drawing units along x, and
        /// beam gives the left edge and top that every arrow is measured from.
        /// </summary>
        private void ConcentratedLoad(BeamModel _beamModel, double factor, Graphics surface,
            Pen pen2, Font font1, Rectangle beam) {
            // These three points make a V whose tip, p2, is the beam's top-left corner, with the
            // two arms 7 units up and 7 units to either side. A later horizontal shift moves the
            // whole V to each load's position.
            var p1 = new Point(beam.Left - 7, beam.Top - 7);
            var p2 = new Point(beam.Left, beam.Top);
            var p3 = new Point(beam.Left + 7, beam.Top - 7);

            var arrowPoints = new[] {
                p1,
                p2,
                p3
            };
            // The type bytes mark p1 as the path start (0) and the next two points as line
            // segments (1), so the path is an open two-segment V. DrawPath strokes it with the pen
            // and does not fill it.
            var arrowPath = new System.Drawing.Drawing2D.GraphicsPath(arrowPoints, new byte[3] {
                0,
                1,
                1
            });

            // All six loads and dist are left unassigned here, because each branch below assigns
            // every one of them before they are read.
            double load1, load2, load3, load4, load5, load6;
            double[,] dist;

            // The check is an exact, case-sensitive match on "n". Any other value, including "N"
            // or null, takes the precombined branch.
            if (_beamModel.Loads.PreCombined == "n") {
                // Only the exact string "ASD" selects ServiceFactors. Every other design method
                // uses FactoredFactors.
                if (_beamModel.Loads.DesignMethod == "ASD") {
                    // Index layout: in Concentrated the first index is the load number, the second
                    // is the component (1 to 4, paired with factor columns 0 to 3) and the third
                    // is the span. Example: with a factor row [1.0, 1.0, 0, 0] and components [2,
                    // 3, 5, 1], the result is 2 + 3 = 5.0.
                    load1 = (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[1, 1, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[1, 2, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[1, 3, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[1, 4, _beamModel.OutputVariables.SpanTest]);
                    // Each of load2 to load6 uses the same factor row as load1 and changes only
                    // the first index of Concentrated.
                    load2 = (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[2, 1, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[2, 2, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[2, 3, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[2, 4, _beamModel.OutputVariables.SpanTest]);
                    load3 = (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[3, 1, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[3, 2, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[3, 3, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[3, 4, _beamModel.OutputVariables.SpanTest]);
                    load4 = (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[4, 1, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[4, 2, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[4, 3, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[4, 4, _beamModel.OutputVariables.SpanTest]);
                    load5 = (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[5, 1, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[5, 2, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[5, 3, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[5, 4, _beamModel.OutputVariables.SpanTest]);
                    // If CombInDiagramsIndex is 0, the row index becomes -1 and this array access
                    // throws, so the index must be set before drawing.
                    load6 = (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[6, 1, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[6, 2, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[6, 3, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[6, 4, _beamModel.OutputVariables.SpanTest]);
                }
                else {
                    // Same combination as the ASD branch, with weights from FactoredFactors.
                    // Example: with a row [1.2, 1.6, 0, 0] and components [2, 3, 5, 1], the result
                    // is 2.4 + 4.8 = 7.2.
                    load1 = (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[1, 1, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[1, 2, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[1, 3, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[1, 4, _beamModel.OutputVariables.SpanTest]);
                    load2 = (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[2, 1, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[2, 2, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[2, 3, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[2, 4, _beamModel.OutputVariables.SpanTest]);
                    load3 = (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[3, 1, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[3, 2, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[3, 3, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[3, 4, _beamModel.OutputVariables.SpanTest]);
                    load4 = (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[4, 1, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[4, 2, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[4, 3, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[4, 4, _beamModel.OutputVariables.SpanTest]);
                    load5 = (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[5, 1, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[5, 2, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[5, 3, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[5, 4, _beamModel.OutputVariables.SpanTest]);
                    load6 = (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[6, 1, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[6, 2, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[6, 3, _beamModel.OutputVariables.SpanTest]
                          + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[6, 4, _beamModel.OutputVariables.SpanTest]);
                }

                // In this branch the positions come from Dist, indexed by load number and span
                // like the magnitudes.
                dist = _beamModel.Loads.Dist;
            }
            else {
                // Precombined magnitudes are used as stored. No factor row is applied, so
                // CombInDiagramsIndex and DesignMethod have no effect on what is drawn here.
                load1 = _beamModel.Loads.Concentrated_Precomb[1, _beamModel.OutputVariables.SpanTest];
                load2 = _beamModel.Loads.Concentrated_Precomb[2, _beamModel.OutputVariables.SpanTest];
                load3 = _beamModel.Loads.Concentrated_Precomb[3, _beamModel.OutputVariables.SpanTest];
                load4 = _beamModel.Loads.Concentrated_Precomb[4, _beamModel.OutputVariables.SpanTest];
                load5 = _beamModel.Loads.Concentrated_Precomb[5, _beamModel.OutputVariables.SpanTest];
                load6 = _beamModel.Loads.Concentrated_Precomb[6, _beamModel.OutputVariables.SpanTest];

                // Precombined loads take their positions from a separate array, so Dist_Precomb
                // must be filled for the same load numbers as Concentrated_Precomb.
                dist = _beamModel.Loads.Dist_Precomb;
            }

            // A load of exactly zero is treated as absent and draws nothing. A negative load still
            // draws the same downward arrow, and only its label shows the sign.
            if (load1 != 0) {
                // The shift is dist × factor rounded to a whole number by Convert.ToInt32, which
                // rounds halves to the nearest even integer. Example: 4.5 × 20 = 90 units, while
                // 0.125 × 20 = 2.5 rounds to 2. TranslateTransform prepends by default, so the
                // offset is measured in the surface's current world units.
                surface.TranslateTransform(Convert.ToInt32(dist[1, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, arrowPath);
                // The shaft runs from 40 units above the beam top down to the arrow tip, at
                // beam.Left in the shifted coordinates.
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                // The label is the magnitude with one decimal place, formatted for the current
                // culture, followed by the Kip units string. It is placed 55 units above the beam
                // and 15 units left of the shaft.
                surface.DrawString(load1.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, font1, Brushes.Black,
                    beam.Left - 15, beam.Top - 55);
                // This undoes the shift. Because Convert.ToInt32 rounds symmetrically, the negated
                // value rounds to exactly the opposite offset, so no drift builds up. Without this
                // step each later load would be placed relative to the previous one, and the
                // caller would get back a shifted surface.
                surface.TranslateTransform(Convert.ToInt32(-dist[1, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }

            // Loads are drawn in order 1 to 6, and each shift starts again from the unshifted
            // surface, so the loads do not need to be sorted by position.
            if (load2 != 0) {
                surface.TranslateTransform(Convert.ToInt32(dist[2, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, arrowPath);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(load2.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, font1, Brushes.Black,
                    beam.Left - 15, beam.Top - 55);
                surface.TranslateTransform(Convert.ToInt32(-dist[2, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }

            // Every label is drawn at the same height, so two loads placed closer together than a
            // label's width draw overlapping text.
            if (load3 != 0) {
                surface.TranslateTransform(Convert.ToInt32(dist[3, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, arrowPath);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(load3.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, font1, Brushes.Black,
                    beam.Left - 15, beam.Top - 55);
                surface.TranslateTransform(Convert.ToInt32(-dist[3, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }

            // A load beyond the beam's span is not clipped or limited here. Its arrow is drawn
            // wherever dist × factor places it.
            if (load4 != 0) {
                surface.TranslateTransform(Convert.ToInt32(dist[4, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, arrowPath);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(load4.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, font1, Brushes.Black,
                    beam.Left - 15, beam.Top - 55);
                surface.TranslateTransform(Convert.ToInt32(-dist[4, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }

            // Distances are used as stored, so a negative distance puts the arrow to the left of
            // the beam's left edge.
            if (load5 != 0) {
                surface.TranslateTransform(Convert.ToInt32(dist[5, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, arrowPath);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(load5.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, font1, Brushes.Black,
                    beam.Left - 15, beam.Top - 55);
                // This reverse shift has the same pairing as the one for load 1 and must stay
                // matched with the forward shift for load5.
                surface.TranslateTransform(Convert.ToInt32(-dist[5, _beamModel.OutputVariables.SpanTest] * factor),
                    0);
            }

            // This is the last load number handled, so only load numbers 1 to 6 are ever drawn.
            // Entries with higher numbers in the arrays are ignored.
            if (load6 != 0) {
                surface.TranslateTransform(Convert.ToInt32(dist[6, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, arrowPath);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(load6.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, font1, Brushes.Black,
                    beam.Left - 15, beam.Top - 55);
                // After this last reverse shift the surface transform is the one the caller passed
                // in, so other drawing on the same surface stays aligned with the beam.
                surface.TranslateTransform(Convert.ToInt32(-dist[6, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
        }
    }
}
