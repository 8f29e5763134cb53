/*
 * Draws the applied point moments for one beam span and the span's length dimension onto a GDI+
 * surface, using the beam rectangle as the reference for every coordinate. MomentLoad gets up to
 * six moment values for the span selected by OutputVariables.SpanTest, either by combining four
 * load components with one row of combination factors or by reading precombined values. It then
 * draws each nonzero value as a label, a half-circle arc and an arrowhead. Each one is shifted
 * right by its stored position times factor. The surface's transform is state shared by all the
 * drawing steps: every block applies translations and rotations and undoes them in reverse order,
 * so the transform ends as it began. Dimension draws tick marks and a length label below the beam
 * for the same span, with lengths scaled by the same factor.
 */
using BeamManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BeamManager.Services
{
    public partial class GraphServices
    {

        /// <summary>
        /// Draws the moments of the span at OutputVariables.SpanTest. factor converts stored
        /// positions into drawing units, and beam supplies the top-left corner every symbol is
        /// placed from.
        /// </summary>
        private void MomentLoad(BeamModel _beamModel, double factor, Graphics surface, Pen pen2, Font font1, Rectangle beam)
        {
            // The six locals are slots 1 to 6 of the first index of the moment arrays. Index 0 of
            // that dimension is never read here.
            double moment1, moment2, moment3, moment4, moment5, moment6;
            double[,] DistMoment;
            // A V-shaped arrowhead with its apex at the beam's top-left corner and arms 8 units
            // up-left and up-right. It is only ever drawn under the rotation set up in each block
            // below.
            GraphicsPath path1 = new GraphicsPath(new Point[] { new Point(beam.Left - 8, beam.Top - 08), new Point(beam.Left, beam.Top), new Point(beam.Left + 8, beam.Top - 08) }, new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line });
            // A 40 by 40 box centred horizontally on beam.Left, so the arc drawn in it has radius
            // 20 and centre (beam.Left, beam.Top + 3). A start of -90 with a sweep of 180 traces
            // the right half, from top through right to bottom, because GDI+ angles run clockwise.
            Rectangle rect1 = new Rectangle(beam.Left - 20, beam.Top - 17, 40, 40);

            //Calcular momentos
            if(_beamModel.Loads.PreCombined == "n")
            {
                //From LoadCombinationsDlg form
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    // Reached only when PreCombined is exactly "n" and DesignMethod is exactly
                    // "ASD"; both comparisons are case-sensitive. Each slot i is the sum over load
                    // components k = 1 to 4 of ServiceFactors[row, k - 1] * Moment[i, k, span].
                    // The factor columns are 0-based while Moment's component index is 1-based.
                    // The row is CombInDiagramsIndex - 1, so that index is 1-based, and a value of
                    // 0 would index row -1 and throw. Example: factors 1.2, 1.6, 0, 0 with
                    // Moment[1,1] = 10 and Moment[1,2] = 5 give moment1 = 12 + 8 = 20.
                    moment1 = _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[1, 1, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[1, 2, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[1, 3, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[1, 4, _beamModel.OutputVariables.SpanTest];
                    moment2 = _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[2, 1, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[2, 2, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[2, 3, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[2, 4, _beamModel.OutputVariables.SpanTest];
                    moment3 = _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[3, 1, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[3, 2, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[3, 3, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[3, 4, _beamModel.OutputVariables.SpanTest];
                    moment4 = _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[4, 1, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[4, 2, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[4, 3, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[4, 4, _beamModel.OutputVariables.SpanTest];
                    moment5 = _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[5, 1, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[5, 2, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[5, 3, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[5, 4, _beamModel.OutputVariables.SpanTest];
                    moment6 = _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[6, 1, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[6, 2, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[6, 3, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[6, 4, _beamModel.OutputVariables.SpanTest];
                }
                else
                {
                    // Every DesignMethod other than "ASD", including null, takes this branch. It
                    // uses the same row and the same column-to-component mapping, with
                    // FactoredFactors in place of ServiceFactors.
                    moment1 = _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[1, 1, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[1, 2, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[1, 3, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[1, 4, _beamModel.OutputVariables.SpanTest];
                    moment2 = _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[2, 1, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[2, 2, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[2, 3, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[2, 4, _beamModel.OutputVariables.SpanTest];
                    moment3 = _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[3, 1, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[3, 2, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[3, 3, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[3, 4, _beamModel.OutputVariables.SpanTest];
                    moment4 = _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[4, 1, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[4, 2, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[4, 3, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[4, 4, _beamModel.OutputVariables.SpanTest];
                    moment5 = _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[5, 1, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[5, 2, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[5, 3, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[5, 4, _beamModel.OutputVariables.SpanTest];
                    moment6 = _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[6, 1, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[6, 2, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[6, 3, _beamModel.OutputVariables.SpanTest] +
                                _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[6, 4, _beamModel.OutputVariables.SpanTest];
                }
                // The positions come from one array whichever factor table was used, so changing
                // the combination changes only the magnitudes, never where the symbols sit.
                DistMoment = _beamModel.Loads.DistMoment;
            }
            else
            {
                // Any PreCombined value other than "n", including null, reads finished values per
                // slot and span. No factors are applied and CombInDiagramsIndex is not used.
                // Positions come from the matching DistMoment_Precomb array.
                moment1 = _beamModel.Loads.Moment_Precomb[1, _beamModel.OutputVariables.SpanTest];
                moment2 = _beamModel.Loads.Moment_Precomb[2, _beamModel.OutputVariables.SpanTest];
                moment3 = _beamModel.Loads.Moment_Precomb[3, _beamModel.OutputVariables.SpanTest];
                moment4 = _beamModel.Loads.Moment_Precomb[4, _beamModel.OutputVariables.SpanTest];
                moment5 = _beamModel.Loads.Moment_Precomb[5, _beamModel.OutputVariables.SpanTest];
                moment6 = _beamModel.Loads.Moment_Precomb[6, _beamModel.OutputVariables.SpanTest];
                DistMoment = _beamModel.Loads.DistMoment_Precomb;
            }
            
            // A slot whose value is exactly 0 draws nothing, neither label nor symbol. A small
            // nonzero value such as 0.04 still draws and is labelled "0.0". Slots that share a
            // position overlap.
            if (moment1 != 0)
            {
                // Shifting the origin moves everything drawn until the shift is undone. This lets
                // the label, arc and arrow use fixed beam-relative coordinates. Convert.ToInt32
                // rounds to nearest, with halves going to even. Example: a position of 4.5 with
                // factor 20 gives a shift of 90.
                surface.TranslateTransform(Convert.ToInt32(DistMoment[1, _beamModel.OutputVariables.SpanTest] * factor), 0);
                // The text is the value to one decimal in the current culture, then a space and
                // the unit string, anchored 15 left of and 35 above the beam's top-left corner so
                // it sits above the arc. Example: 12.345 becomes "12.3" followed by the unit.
                surface.DrawString(moment1.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, rect1, -90, 180);
                // The rotation is applied to the arrowhead's points before this translation. A
                // path point (x, y) therefore lands at (115 − y, 57 + x) relative to the slot's
                // shifted origin, and the apex goes to (115 − beam.Top, 57 + beam.Left). Moving
                // the beam rectangle or changing these constants moves the arrowhead relative to
                // the arc.
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path1);
                // The inverse steps run in reverse order, so each one cancels the step applied
                // most recently. This returns the transform to the slot's shifted origin.
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                // The rounding used here is symmetric, so rounding the negated position gives
                // exactly the negative of the earlier shift. The transform then returns to what it
                // was before the block, and the next slot starts from the same origin.
                surface.TranslateTransform(Convert.ToInt32(-DistMoment[1, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            // Each slot repeats the slot-1 sequence with its own value and position. Because every
            // block restores the transform, the slots do not affect each other and their order
            // does not matter.
            if (moment2 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(DistMoment[2, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(moment2.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, rect1, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path1);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-DistMoment[2, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (moment3 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(DistMoment[3, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(moment3.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, rect1, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path1);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-DistMoment[3, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (moment4 != 0)
            {
                // The shift for this slot is its stored position, scaled by factor. It is undone
                // by the same amount below, so the transform still returns to where it was before
                // this block.
                surface.TranslateTransform(Convert.ToInt32(DistMoment[4, _beamModel.OutputVariables.SpanTest] * factor), 0);
                // The label is anchored at the same beam-relative point in every slot. Only the
                // outer shift decides where it appears along the beam.
                surface.DrawString(moment4.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, rect1, -90, 180);
                // The same rotate-then-offset mapping as in slot 1 is used, so every slot's
                // arrowhead sits at the same offset from its arc.
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path1);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-DistMoment[4, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (moment5 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(DistMoment[5, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(moment5.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, rect1, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path1);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-DistMoment[5, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            // This is the last slot. After it, or after any skipped slots, the surface's transform
            // matches what the caller passed in.
            if (moment6 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(DistMoment[6, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(moment6.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, rect1, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path1);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-DistMoment[6, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
        }

        /// <summary>
        /// Draws the span's dimension below the beam. It draws two vertical ticks from 25 to 40
        /// units under beam.Bottom, one at beam.Left and one at the scaled span length to the
        /// right. It adds a short slash through each tick and a centred length label.
        /// </summary>
        private void Dimension(BeamModel _beamModel, double factor, Graphics surface, Pen pen1, Font font1, StringFormat centered, Rectangle beam)
        {
            //Dimensions
            surface.DrawLine(pen1, beam.Left, beam.Bottom + 25, beam.Left, beam.Bottom + 40);
            // The right tick's x is beam.Left plus the span length times factor, rounded to an
            // integer. Example: a length of 12.5 with factor 16 puts it at beam.Left + 200.
            surface.DrawLine(pen1, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), beam.Bottom + 25, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), beam.Bottom + 40);
            // A 6-unit slash rising to the right, centred on the tick at beam.Bottom + 35, from (x
            // − 3, y + 3) to (x + 3, y − 3).
            surface.DrawLine(pen1, beam.Left - 3, beam.Bottom + 35 + 3, beam.Left + 3, beam.Bottom + 35 - 3);
            // The same slash, centred on the right tick's x from the line above.
            surface.DrawLine(pen1, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - 3, beam.Bottom + 35 + 3, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) + 3, beam.Bottom + 35 - 3);
            // The length is shown to two decimals, then a space and the Feet unit string, for
            // example "12.50". The x is beam.Left plus half the rounded scaled length, using
            // integer division, so 201 halves to 100. The centred StringFormat aligns the text
            // around that x. Its y, 12 above the slashes, keeps the label clear of them.
            surface.DrawString(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest].ToString("F2") + " " + _beamModel.UnitsVariables.Feet, font1, Brushes.Black, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) / 2, beam.Bottom + 35 - 12, centered);
        }

    }
}
