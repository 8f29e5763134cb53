/*
 * Draws the distributed loads of one span onto a beam diagram on a GDI+ surface. The span is
 * picked by OutputVariables.SpanTest. Each load line's magnitude comes from weighting its six
 * components with one row of combination factors, or from a pre-combined value, depending on
 * PreCombined. Start and end positions become pixels as beam.Left plus position times factor. Six
 * constant lines become 7-pixel bars stacked above the beam, and three varying lines become
 * trapezoids drawn above the highest used bar. The Graphics transform is shifted up for the
 * trapezoids and shifted back by the same total at the end.
 */
using BeamManager.Models;
using CommonUtilities;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Several preconditions apply: CombInDiagramsIndex must be at least 1, because the factor
        /// row read is that index minus one, and SpanTest must be a valid last index for every load
        /// array read here. factor is pixels per unit of beam position, so a position p lands at
        /// beam.Left + p * factor. pen1 outlines every shape, solidBlue fills it and font3 sets
        /// every label. The method doesn't dispose them, so the caller keeps ownership. The beam
        /// rectangle's Top edge is the baseline that all loads are drawn up from.
        /// </summary>
        private void UniformLoad(BeamModel _beamModel, double factor, Graphics surface, Pen pen1, System.Drawing.Font font3, SolidBrush solidBlue, Rectangle beam)
        {
            // Magnitudes of the six uniform load lines, one per first index 1 to 6 of the uniform
            // arrays. Each is a tributary width times a load, divided by PsfDivider, and is shown
            // with two decimals beside its bar.
            double DeadLoad;

            double LiveLoad;
            double SnowLoad;
            double WindLoad;
            double SeismicLoad;
            // A nonzero VarLoad alone puts loadcount at 6, the top row of the bar stack, whatever
            // the other five hold.
            double VarLoad;

            // Start and end positions of each uniform line along the beam, read from slots 1 and 2
            // of the StartEnd arrays. After the bars are drawn, the Var, Seismic and Live pairs
            // are reused for the start and end of the three varying lines.
            double Start_DeadLoad;

            double End_DeadLoad;

            double Start_LiveLoad;

            double End_LiveLoad;

            double Start_SnowLoad;

            double End_SnowLoad;

            double Start_WindLoad;

            double End_WindLoad;

            double Start_SeismicLoad;

            double End_SeismicLoad;

            double Start_VarLoad;

            double End_VarLoad;

            // End magnitudes of the three varying lines, rows 1 to 3 of the variable arrays. Left
            // values come from side 1 and right values from side 2. The right end of row 3 is held
            // in OL_VarLoad_Right and is paired with SL_VarLoad_Left.
            double DL_VarLoad_Left;

            double LL_VarLoad_Left;

            double SL_VarLoad_Left;

            double DL_VarLoad_Right;

            double LL_VarLoad_Right;

            double OL_VarLoad_Right;

            // Highest row of the bar stack whose magnitude is nonzero, from 0 to 6. It decides how
            // far the trapezoids are lifted so they sit on top of the bars.
            int loadcount;

            // Far alignment right-aligns the right-end labels of the trapezoids, so their text
            // ends at the end x instead of starting there and running past the shape.
            StringFormat StringFormat1 = new StringFormat
            {
                Alignment = StringAlignment.Far
            };
            // Only the exact string "n" reads the per-component arrays and applies a combination
            // row. Any other value, including null, takes the pre-combined arrays, where each line
            // already carries a single value.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // StartEnd is indexed as [line, slot, span], with slot 1 holding the start
                // position and slot 2 the end position. Both slots are in beam units and are
                // scaled by factor when the bars are built.
                Start_DeadLoad = _beamModel.Loads.StartEnd[1, 1, _beamModel.OutputVariables.SpanTest];
                End_DeadLoad = _beamModel.Loads.StartEnd[1, 2, _beamModel.OutputVariables.SpanTest];
                Start_LiveLoad = _beamModel.Loads.StartEnd[2, 1, _beamModel.OutputVariables.SpanTest];
                End_LiveLoad = _beamModel.Loads.StartEnd[2, 2, _beamModel.OutputVariables.SpanTest];
                Start_SnowLoad = _beamModel.Loads.StartEnd[3, 1, _beamModel.OutputVariables.SpanTest];
                End_SnowLoad = _beamModel.Loads.StartEnd[3, 2, _beamModel.OutputVariables.SpanTest];
                Start_WindLoad = _beamModel.Loads.StartEnd[4, 1, _beamModel.OutputVariables.SpanTest];
                End_WindLoad = _beamModel.Loads.StartEnd[4, 2, _beamModel.OutputVariables.SpanTest];
                Start_SeismicLoad = _beamModel.Loads.StartEnd[5, 1, _beamModel.OutputVariables.SpanTest];
                End_SeismicLoad = _beamModel.Loads.StartEnd[5, 2, _beamModel.OutputVariables.SpanTest];
                Start_VarLoad = _beamModel.Loads.StartEnd[6, 1, _beamModel.OutputVariables.SpanTest];
                End_VarLoad = _beamModel.Loads.StartEnd[6, 2, _beamModel.OutputVariables.SpanTest];
                // The comparison is an exact, case-sensitive match. "ASD" weights components with
                // ServiceFactors, and every other value uses FactoredFactors. Both tables are read
                // at the same row and columns, so the two branches differ only in which table
                // supplies the weights.
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    DeadLoad = _beamModel.Loads.TribWidth[1, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[1, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[1, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[1, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[1, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[1, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    LiveLoad = _beamModel.Loads.TribWidth[2, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[2, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[2, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[2, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[2, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[2, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    SnowLoad = _beamModel.Loads.TribWidth[3, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[3, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[3, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[3, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[3, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[3, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[3, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    // This uses the same factor row and sum as the lines above; only the first
                    // index changes. Adding a component column means adding a term to all six
                    // lines in both branches, and to the six variable-load lines further down.
                    WindLoad = _beamModel.Loads.TribWidth[4, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[4, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[4, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[4, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[4, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[4, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[4, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    SeismicLoad = _beamModel.Loads.TribWidth[5, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[5, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[5, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[5, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[5, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[5, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[5, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    VarLoad = _beamModel.Loads.TribWidth[6, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[6, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[6, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[6, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[6, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[6, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[6, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                }
                else
                {
                    // The factored branch uses the same sum with FactoredFactors as the weights.
                    // For example, with the chosen row [1.2, 1.6, 0, 0, 0, 0], Uniform[1,1] = 10,
                    // Uniform[1,2] = 20, TribWidth[1] = 5 and PsfDivider 1000, DeadLoad = 5 * (12
                    // + 32) / 1000 = 0.22.
                    DeadLoad = _beamModel.Loads.TribWidth[1, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[1, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[1, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[1, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[1, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[1, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    LiveLoad = _beamModel.Loads.TribWidth[2, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[2, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[2, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[2, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[2, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[2, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    SnowLoad = _beamModel.Loads.TribWidth[3, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[3, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[3, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[3, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[3, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[3, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[3, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    WindLoad = _beamModel.Loads.TribWidth[4, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[4, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[4, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[4, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[4, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[4, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[4, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    SeismicLoad = _beamModel.Loads.TribWidth[5, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[5, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[5, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[5, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[5, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[5, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[5, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    // With all factors in the chosen row at zero, every magnitude here is zero,
                    // loadcount ends at 0 and no bar is drawn.
                    VarLoad = _beamModel.Loads.TribWidth[6, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[6, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[6, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[6, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[6, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[6, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[6, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                }
            }
            else
            {
                // Pre-combined positions use the same [line, slot, span] layout as StartEnd: slot
                // 1 is the start and slot 2 is the end.
                Start_DeadLoad = _beamModel.Loads.StartEnd_Precomb[1, 1, _beamModel.OutputVariables.SpanTest];
                End_DeadLoad = _beamModel.Loads.StartEnd_Precomb[1, 2, _beamModel.OutputVariables.SpanTest];
                Start_LiveLoad = _beamModel.Loads.StartEnd_Precomb[2, 1, _beamModel.OutputVariables.SpanTest];
                End_LiveLoad = _beamModel.Loads.StartEnd_Precomb[2, 2, _beamModel.OutputVariables.SpanTest];
                Start_SnowLoad = _beamModel.Loads.StartEnd_Precomb[3, 1, _beamModel.OutputVariables.SpanTest];
                End_SnowLoad = _beamModel.Loads.StartEnd_Precomb[3, 2, _beamModel.OutputVariables.SpanTest];
                Start_WindLoad = _beamModel.Loads.StartEnd_Precomb[4, 1, _beamModel.OutputVariables.SpanTest];
                End_WindLoad = _beamModel.Loads.StartEnd_Precomb[4, 2, _beamModel.OutputVariables.SpanTest];
                Start_SeismicLoad = _beamModel.Loads.StartEnd_Precomb[5, 1, _beamModel.OutputVariables.SpanTest];
                End_SeismicLoad = _beamModel.Loads.StartEnd_Precomb[5, 2, _beamModel.OutputVariables.SpanTest];
                Start_VarLoad = _beamModel.Loads.StartEnd_Precomb[6, 1, _beamModel.OutputVariables.SpanTest];
                End_VarLoad = _beamModel.Loads.StartEnd_Precomb[6, 2, _beamModel.OutputVariables.SpanTest];
                // A pre-combined line has one value per span, so its magnitude is just tributary
                // width times that value over PsfDivider, with no factor row. For example,
                // TribWidth_Precomb[1] = 5, Uniform_Precomb[1] = 40 and PsfDivider 1000 give 0.2.
                // CombInDiagramsIndex isn't read on this path.
                DeadLoad = _beamModel.Loads.TribWidth_Precomb[1, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[1, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                LiveLoad = _beamModel.Loads.TribWidth_Precomb[2, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[2, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                SnowLoad = _beamModel.Loads.TribWidth_Precomb[3, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[3, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                WindLoad = _beamModel.Loads.TribWidth_Precomb[4, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[4, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                SeismicLoad = _beamModel.Loads.TribWidth_Precomb[5, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[5, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                // After either branch, all six magnitudes and twelve positions are assigned, which
                // the bar and loadcount code below depend on.
                VarLoad = _beamModel.Loads.TribWidth_Precomb[6, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[6, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
            }

            // The chain checks lines from 6 down to 1 and stops at the first nonzero magnitude, so
            // loadcount is the highest used row, not a count of used lines. For example, if only
            // DeadLoad and SnowLoad are nonzero, loadcount is 3, and the trapezoids are lifted 21
            // pixels to clear the bar at beam.Top - 21.
            if (VarLoad != 0)
                loadcount = 6;
            else if (SeismicLoad != 0)
                loadcount = 5;
            else if (WindLoad != 0)
                loadcount = 4;
            else if (SnowLoad != 0)
                loadcount = 3;
            else if (LiveLoad != 0)
                loadcount = 2;
            else if (DeadLoad != 0)
                loadcount = 1;
            else loadcount = 0;

            // Each bar is 7 pixels tall with its bottom on the beam's top edge. Convert.ToInt32
            // rounds to the nearest integer, with ties going to the even number. For example,
            // start 2, end 10 and factor 20 give x = beam.Left + 40 and width = round(8 * 20) =
            // 160.
            Rectangle BeamLoad1 = new Rectangle(beam.Left + Convert.ToInt32(Start_DeadLoad * factor), (beam.Top - 7), Convert.ToInt32((End_DeadLoad - Start_DeadLoad) * factor), 7);
            // The live line sits one row higher than the dead line: its top is 14 pixels above the
            // beam and its bottom touches the dead bar's top.
            Rectangle BeamLoad2 = new Rectangle(beam.Left + Convert.ToInt32(Start_LiveLoad * factor), (beam.Top - 14), Convert.ToInt32((End_LiveLoad - Start_LiveLoad) * factor), 7);
            Rectangle BeamLoad3 = new Rectangle(beam.Left + Convert.ToInt32(Start_SnowLoad * factor), (beam.Top - 21), Convert.ToInt32((End_SnowLoad - Start_SnowLoad) * factor), 7);
            Rectangle BeamLoad4 = new Rectangle(beam.Left + Convert.ToInt32(Start_WindLoad * factor), (beam.Top - 28), Convert.ToInt32((End_WindLoad - Start_WindLoad) * factor), 7);
            // Row 5 is at 35 pixels up. Each row's top is 7 pixels times its line number above
            // beam.Top, which is the same 7-pixel step that the later lift by 7 * loadcount relies
            // on.
            Rectangle BeamLoad5 = new Rectangle(beam.Left + Convert.ToInt32(Start_SeismicLoad * factor), (beam.Top - 35), Convert.ToInt32((End_SeismicLoad - Start_SeismicLoad) * factor), 7);
            // Row 6 is the top of the stack, at 42 pixels above the beam, matching a lift of 7 * 6
            // when loadcount is 6.
            Rectangle BeamLoad6 = new Rectangle(beam.Left + Convert.ToInt32(Start_VarLoad * factor), (beam.Top - 42), Convert.ToInt32((End_VarLoad - Start_VarLoad) * factor), 7);

            // A bar is drawn only when the line has both a nonzero length and a nonzero magnitude.
            // loadcount looks only at magnitudes, so a line with a magnitude but equal start and
            // end still reserves its row height even though no bar appears.
            if ((End_DeadLoad - Start_DeadLoad) != 0 && DeadLoad != 0)
            {
                // Filling before outlining keeps the outline on top, so the fill doesn't cover the
                // border.
                surface.FillRectangle(solidBlue, BeamLoad1);
                surface.DrawRectangle(pen1, BeamLoad1);
                // The label is placed at the bar's top-left corner and formatted with two
                // decimals. For example, 0.22 becomes "0.22 " followed by the K_per_ft text.
                surface.DrawString(DeadLoad.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, BeamLoad1.Left, BeamLoad1.Top);
            }
            // The live bar uses the same test and drawing steps, one row up.
            if ((End_LiveLoad - Start_LiveLoad) != 0 && LiveLoad != 0)
            {
                surface.FillRectangle(solidBlue, BeamLoad2);
                surface.DrawRectangle(pen1, BeamLoad2);
                surface.DrawString(LiveLoad.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, BeamLoad2.Left, BeamLoad2.Top);
            }
            // The snow bar is drawn the same way in row 3.
            if ((End_SnowLoad - Start_SnowLoad) != 0 && SnowLoad != 0)
            {
                surface.FillRectangle(solidBlue, BeamLoad3);
                surface.DrawRectangle(pen1, BeamLoad3);
                surface.DrawString(SnowLoad.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, BeamLoad3.Left, BeamLoad3.Top);
            }
            // The wind bar is drawn the same way in row 4.
            if ((End_WindLoad - Start_WindLoad) != 0 && WindLoad != 0)
            {
                surface.FillRectangle(solidBlue, BeamLoad4);
                surface.DrawRectangle(pen1, BeamLoad4);
                surface.DrawString(WindLoad.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, BeamLoad4.Left, BeamLoad4.Top);
            }
            // The seismic bar is drawn the same way in row 5.
            if ((End_SeismicLoad - Start_SeismicLoad) != 0 && SeismicLoad != 0)
            {
                surface.FillRectangle(solidBlue, BeamLoad5);
                surface.DrawRectangle(pen1, BeamLoad5);
                surface.DrawString(SeismicLoad.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, BeamLoad5.Left, BeamLoad5.Top);
            }
            if ((End_VarLoad - Start_VarLoad) != 0 && VarLoad != 0)
            {
                surface.FillRectangle(solidBlue, BeamLoad6);
                surface.DrawRectangle(pen1, BeamLoad6);
                surface.DrawString(VarLoad.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, BeamLoad6.Left, BeamLoad6.Top);
            }

            // The varying lines follow the same branch rule as the uniform lines. Exact "n"
            // combines components, and anything else reads pre-combined values. The three position
            // pairs chosen below overwrite variables that the bars have already used.
            if (_beamModel.Loads.PreCombined == "n")
            {
                //DLVarLoad
                Start_VarLoad = _beamModel.Loads.StartEndVariable[1, 1, _beamModel.OutputVariables.SpanTest];
                // These end positions define the right edge of the first trapezoid, built from h1.
                End_VarLoad = _beamModel.Loads.StartEndVariable[1, 2, _beamModel.OutputVariables.SpanTest];
                //LLVarLoad
                Start_SeismicLoad = _beamModel.Loads.StartEndVariable[2, 1, _beamModel.OutputVariables.SpanTest];
                // These end positions define the right edge of the second trapezoid, built from
                // h2.
                End_SeismicLoad = _beamModel.Loads.StartEndVariable[2, 2, _beamModel.OutputVariables.SpanTest];
                //SLVarLoad
                Start_LiveLoad = _beamModel.Loads.StartEndVariable[3, 1, _beamModel.OutputVariables.SpanTest];
                // These end positions define the right edge of the third trapezoid, built from h3.
                End_LiveLoad = _beamModel.Loads.StartEndVariable[3, 2, _beamModel.OutputVariables.SpanTest];

                // The same method switch as for the uniform lines applies: "ASD" selects
                // ServiceFactors and any other value selects FactoredFactors.
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    // Variable is indexed as [line, side, component, span], and side 1 is the left
                    // end. The six components are weighted by the chosen factor row, as for
                    // uniform lines. For example, row [1, 1, 0, 0, 0, 0], components 10 and 30,
                    // TribWidthVariable[1] = 3 and PsfDivider 1000 give 3 * 40 / 1000 = 0.12.
                    DL_VarLoad_Left = _beamModel.Loads.TribWidthVariable[1, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[1, 1, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[1, 1, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[1, 1, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[1, 1, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[1, 1, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[1, 1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    LL_VarLoad_Left = _beamModel.Loads.TribWidthVariable[2, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[2, 1, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[2, 1, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[2, 1, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[2, 1, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[2, 1, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[2, 1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    SL_VarLoad_Left = _beamModel.Loads.TribWidthVariable[3, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[3, 1, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[3, 1, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[3, 1, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[3, 1, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[3, 1, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[3, 1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    // The right end uses side 2 with the same tributary width as the left end of
                    // its line. The two ends differ only through their component values.
                    DL_VarLoad_Right = _beamModel.Loads.TribWidthVariable[1, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[1, 2, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[1, 2, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[1, 2, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[1, 2, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[1, 2, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[1, 2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    LL_VarLoad_Right = _beamModel.Loads.TribWidthVariable[2, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[2, 2, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[2, 2, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[2, 2, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[2, 2, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[2, 2, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[2, 2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    // This is the right end of row 3, paired with SL_VarLoad_Left to shape and
                    // label the third trapezoid.
                    OL_VarLoad_Right = _beamModel.Loads.TribWidthVariable[3, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[3, 2, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[3, 2, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[3, 2, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[3, 2, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[3, 2, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[3, 2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                }
                else
                {
                    // The factored branch builds both ends of each line the same way, using
                    // FactoredFactors weights in place of ServiceFactors.
                    DL_VarLoad_Left = _beamModel.Loads.TribWidthVariable[1, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[1, 1, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[1, 1, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[1, 1, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[1, 1, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[1, 1, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[1, 1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    LL_VarLoad_Left = _beamModel.Loads.TribWidthVariable[2, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[2, 1, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[2, 1, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[2, 1, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[2, 1, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[2, 1, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[2, 1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    SL_VarLoad_Left = _beamModel.Loads.TribWidthVariable[3, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[3, 1, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[3, 1, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[3, 1, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[3, 1, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[3, 1, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[3, 1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    DL_VarLoad_Right = _beamModel.Loads.TribWidthVariable[1, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[1, 2, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[1, 2, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[1, 2, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[1, 2, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[1, 2, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[1, 2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    LL_VarLoad_Right = _beamModel.Loads.TribWidthVariable[2, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[2, 2, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[2, 2, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[2, 2, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[2, 2, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[2, 2, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[2, 2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    // After either method branch, all six end values are assigned, as the path
                    // construction below requires.
                    OL_VarLoad_Right = _beamModel.Loads.TribWidthVariable[3, _beamModel.OutputVariables.SpanTest] * (_beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[3, 2, 1, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[3, 2, 2, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[3, 2, 3, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[3, 2, 4, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[3, 2, 5, _beamModel.OutputVariables.SpanTest] + _beamModel.Calculations.CombDlg.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[3, 2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                }
            }
            else
            {
                // Pre-combined positions of the three varying lines keep the [line, slot, span]
                // layout, with slot 1 as the start and slot 2 as the end.
                Start_VarLoad = _beamModel.Loads.StartEndVariable_Precomb[1, 1, _beamModel.OutputVariables.SpanTest];
                End_VarLoad = _beamModel.Loads.StartEndVariable_Precomb[1, 2, _beamModel.OutputVariables.SpanTest];
                Start_SeismicLoad = _beamModel.Loads.StartEndVariable_Precomb[2, 1, _beamModel.OutputVariables.SpanTest];
                End_SeismicLoad = _beamModel.Loads.StartEndVariable_Precomb[2, 2, _beamModel.OutputVariables.SpanTest];
                Start_LiveLoad = _beamModel.Loads.StartEndVariable_Precomb[3, 1, _beamModel.OutputVariables.SpanTest];
                End_LiveLoad = _beamModel.Loads.StartEndVariable_Precomb[3, 2, _beamModel.OutputVariables.SpanTest];

                // Variable_Precomb is indexed as [line, side, span], holding one value per end
                // with no component split. For example, a tributary width of 4, a left value of 50
                // and PsfDivider 1000 give 0.2.
                DL_VarLoad_Left = _beamModel.Loads.TribWidthVariable_Precomb[1, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Variable_Precomb[1, 1, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                LL_VarLoad_Left = _beamModel.Loads.TribWidthVariable_Precomb[2, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Variable_Precomb[2, 1, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                SL_VarLoad_Left = _beamModel.Loads.TribWidthVariable_Precomb[3, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Variable_Precomb[3, 1, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                // The right ends use side 2 with the same tributary width as the matching left
                // ends.
                DL_VarLoad_Right = _beamModel.Loads.TribWidthVariable_Precomb[1, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Variable_Precomb[1, 2, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                LL_VarLoad_Right = _beamModel.Loads.TribWidthVariable_Precomb[2, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Variable_Precomb[2, 2, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                OL_VarLoad_Right = _beamModel.Loads.TribWidthVariable_Precomb[3, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Variable_Precomb[3, 2, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
            }

            // The path traces five points: start at the base, start at the top, end at the top,
            // end at the base, and back to the start base. Point type 0 begins the figure and type
            // 1 draws lines. Heights are scaled so the larger end is 8 pixels tall, and the
            // divisor never drops below 0.1. For example, ends of 0.2 and 0.4 give heights of 4
            // and 8, and ends of 0 and 0 give heights of 0 instead of dividing by zero.
            GraphicsPath h1 = new GraphicsPath(new[] { new Point(beam.Left + Convert.ToInt16(Start_VarLoad * factor), beam.Top), new Point(beam.Left + Convert.ToInt16(Start_VarLoad * factor), beam.Top - Convert.ToInt32((DL_VarLoad_Left) / Math.Max(Math.Max(.1, DL_VarLoad_Left), DL_VarLoad_Right) * 8)), new Point(beam.Left + Convert.ToInt16(End_VarLoad * factor), beam.Top - Convert.ToInt32((DL_VarLoad_Right) / Math.Max(Math.Max(.1, DL_VarLoad_Left), DL_VarLoad_Right) * 8)), new Point(beam.Left + Convert.ToInt16(End_VarLoad * factor), beam.Top), new Point(beam.Left + Convert.ToInt16(Start_VarLoad * factor), beam.Top) }, new byte[] { 0, 1, 1, 1, 1 });
            // The second trapezoid uses the LL end values over the positions now held in
            // Start_SeismicLoad and End_SeismicLoad. Its x values pass through Convert.ToInt16, so
            // the offsets must fit a 16-bit integer.
            GraphicsPath h2 = new GraphicsPath(new[] { new Point(beam.Left + Convert.ToInt16(Start_SeismicLoad * factor), beam.Top), new Point(beam.Left + Convert.ToInt16(Start_SeismicLoad * factor), beam.Top - Convert.ToInt32((LL_VarLoad_Left) / Math.Max(Math.Max(.1, LL_VarLoad_Left), LL_VarLoad_Right) * 8)), new Point(beam.Left + Convert.ToInt16(End_SeismicLoad * factor), beam.Top - Convert.ToInt32((LL_VarLoad_Right) / Math.Max(Math.Max(.1, LL_VarLoad_Left), LL_VarLoad_Right) * 8)), new Point(beam.Left + Convert.ToInt16(End_SeismicLoad * factor), beam.Top), new Point(beam.Left + Convert.ToInt16(Start_SeismicLoad * factor), beam.Top) }, new byte[] { 0, 1, 1, 1, 1 });
            // The third trapezoid pairs SL_VarLoad_Left with OL_VarLoad_Right over the positions
            // now in Start_LiveLoad and End_LiveLoad. Small loads stay small: ends of 0.05 and 0
            // give a divisor of 0.1 and a left height of 4 pixels.
            GraphicsPath h3 = new GraphicsPath(new[] { new Point(beam.Left + Convert.ToInt16(Start_LiveLoad * factor), beam.Top), new Point(beam.Left + Convert.ToInt16(Start_LiveLoad * factor), beam.Top - Convert.ToInt32((SL_VarLoad_Left) / Math.Max(Math.Max(.1, SL_VarLoad_Left), OL_VarLoad_Right) * 8)), new Point(beam.Left + Convert.ToInt16(End_LiveLoad * factor), beam.Top - Convert.ToInt32((OL_VarLoad_Right) / Math.Max(Math.Max(.1, SL_VarLoad_Left), OL_VarLoad_Right) * 8)), new Point(beam.Left + Convert.ToInt16(End_LiveLoad * factor), beam.Top), new Point(beam.Left + Convert.ToInt16(Start_LiveLoad * factor), beam.Top) }, new byte[] { 0, 1, 1, 1, 1 });

            // Lifting the drawing origin by 7 pixels per used bar row puts the first trapezoid's
            // base on top of the highest bar. The paths were built in unshifted coordinates, so
            // the transform alone moves them. For example, a loadcount of 2 lifts everything 14
            // pixels.
            surface.TranslateTransform(0, -7 * loadcount);
            // A shape is drawn only when the line has length and its two ends don't sum to zero.
            // Both ends at zero hide it, while a zero at one end alone still draws a triangle.
            if ((End_VarLoad - Start_VarLoad) != 0 && DL_VarLoad_Left + DL_VarLoad_Right != 0)
            {
                surface.FillPath(solidBlue, h1);
                surface.DrawPath(pen1, h1);
                // The left value is placed at the start x, 7 pixels above the base in the shifted
                // coordinates, so it sits at the shape's left edge.
                surface.DrawString(DL_VarLoad_Left.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, beam.Left + Convert.ToInt32(Start_VarLoad * factor), beam.Top - 7);
                // The right value uses the Far format, so its text ends at the end x and stays
                // over the shape.
                surface.DrawString(DL_VarLoad_Right.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, beam.Left + Convert.ToInt32(End_VarLoad * factor), beam.Top - 7, StringFormat1);
            }
            // Each trapezoid is at most 8 pixels tall. Moving up 8 more pixels gives the second
            // shape its own band, with no overlap with the first.
            surface.TranslateTransform(0, -8);
            // The second band uses the same length and end-sum test as the first.
            if ((End_SeismicLoad - Start_SeismicLoad) != 0 && LL_VarLoad_Left + LL_VarLoad_Right != 0)
            {
                surface.FillPath(solidBlue, h2);
                surface.DrawPath(pen1, h2);
                surface.DrawString(LL_VarLoad_Left.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, beam.Left + Convert.ToInt32(Start_SeismicLoad * factor), beam.Top - 7);
                surface.DrawString(LL_VarLoad_Right.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, beam.Left + Convert.ToInt32(End_SeismicLoad * factor), beam.Top - 7, StringFormat1);
            }
            // A second 8-pixel step lifts the third trapezoid above the second band.
            surface.TranslateTransform(0, -8);
            // The third band's test uses the SL left and OL right values, the same pair that
            // shaped h3.
            if ((End_LiveLoad - Start_LiveLoad) != 0 && SL_VarLoad_Left + OL_VarLoad_Right != 0)
            {
                surface.FillPath(solidBlue, h3);
                surface.DrawPath(pen1, h3);
                surface.DrawString(SL_VarLoad_Left.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, beam.Left + Convert.ToInt32(Start_LiveLoad * factor), beam.Top - 7);
                surface.DrawString(OL_VarLoad_Right.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, beam.Left + Convert.ToInt32(End_LiveLoad * factor), beam.Top - 7, StringFormat1);
            }

            // The three shifts total -(7 * loadcount + 16) pixels, so adding that back returns the
            // transform to where it began. Callers that draw after this method depend on that. For
            // example, with loadcount 3 the shifts are -21, -8 and -8, and this restores +37.
            surface.TranslateTransform(0, 7 * loadcount + 16);
        }
    }
}
