/*
 * Turns the 58 sampled values of one span into a closed pixel outline for drawing. Each sample's
 * position from XPoint is scaled by factor and offset from the left edge of box. Its value from
 * _Mu, for the combination chosen by CombInDiagramsIndex, is scaled by factorM and measured upward
 * from the baseline row zeroLine. The outline starts on the baseline, runs through the samples in
 * index order, drops back to the baseline below the last sample and returns to its start. The area
 * between the curve and the baseline is therefore one shape. The model is only read.
 */
using System;
using System.Drawing.Drawing2D;
using BeamManager.Models;
using System.Drawing;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Reads only box.Left, even though box is passed by reference, and never assigns to box.
        /// Two values on the model pick the data. SpanTest selects the span slice of both arrays,
        /// and CombInDiagramsIndex selects the combination slice of _Mu. Both must be valid indices
        /// before the call. XPoint and _Mu must hold at least 58 samples (indices 0 to 57) in their
        /// first dimension, or reading them throws. factor converts model positions to horizontal
        /// pixels, factorM converts values to vertical pixels, and zeroLine is the screen row where
        /// a value of zero is drawn.
        /// </summary>
        GraphicsPath MomentDiagram(BeamModel _beamModel, double factor, double factorM, ref Rectangle box, int zeroLine)
        {
            GraphicsPath dPath = new GraphicsPath(
                new Point[] {
                new Point(box.Left, zeroLine),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[0,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[0, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[1,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[1, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[2,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[2, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[3,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[3, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[4,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[4, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[5,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[5, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[6,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[6, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[7,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[7, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[8,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[8, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[9,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[9, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[10,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[10, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[11,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[11, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[12,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[12, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[13,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[13, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[14,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[14, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[15,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[15, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[16,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[16, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[17,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[17, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[18,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[18, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[19,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[19, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[20,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[20, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[21,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[21, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[22,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[22, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[23,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[23, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[24,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[24, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[25,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[25, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[26,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[26, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[27,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[27, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[28,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[28, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[29,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[29, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[30,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[30, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[31,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[31, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[32,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[32, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[33,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[33, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[34,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[34, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[35,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[35, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[36,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[36, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[37,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[37, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[38,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[38, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[39,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[39, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[40,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[40, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[41,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[41, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[42,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[42, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[43,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[43, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[44,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[44, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[45,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[45, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[46,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[46, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[47,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[47, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[48,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[48, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[49,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[49, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[50,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[50, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[51,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[51, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[52,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[52, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[53,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[53, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[54,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[54, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[55,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[55, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[56,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[56, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[57,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[57, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + (Convert.ToInt32(_beamModel.OutputVariables.XPoint[57,_beamModel.OutputVariables.SpanTest] * factor)), zeroLine),
                new Point(box.Left, zeroLine)},
                new byte[] {
                (byte)PathPointType.Start,          //start
                (byte)PathPointType.Line,           //1
                (byte)PathPointType.Line,           //2
                (byte)PathPointType.Line,           //3
                (byte)PathPointType.Line,           //4
                (byte)PathPointType.Line,           //5
                (byte)PathPointType.Line,           //6
                (byte)PathPointType.Line,           //7
                (byte)PathPointType.Line,           //8
                (byte)PathPointType.Line,           //9
                (byte)PathPointType.Line,           //10
                (byte)PathPointType.Line,           //11
                (byte)PathPointType.Line,           //12
                (byte)PathPointType.Line,           //13
                (byte)PathPointType.Line,           //14
                (byte)PathPointType.Line,           //15
                (byte)PathPointType.Line,           //16
                (byte)PathPointType.Line,           //17
                (byte)PathPointType.Line,           //18
                (byte)PathPointType.Line,           //19
                (byte)PathPointType.Line,           //20
                (byte)PathPointType.Line,           //21
                (byte)PathPointType.Line,           //22
                (byte)PathPointType.Line,           //23
                (byte)PathPointType.Line,           //24
                (byte)PathPointType.Line,           //25
                (byte)PathPointType.Line,           //26
                (byte)PathPointType.Line,           //27
                (byte)PathPointType.Line,           //28
                (byte)PathPointType.Line,           //29
                (byte)PathPointType.Line,           //30
                (byte)PathPointType.Line,           //31
                (byte)PathPointType.Line,           //32
                (byte)PathPointType.Line,           //33
                (byte)PathPointType.Line,           //34
                (byte)PathPointType.Line,           //35
                (byte)PathPointType.Line,           //36
                (byte)PathPointType.Line,           //37
                (byte)PathPointType.Line,           //38
                (byte)PathPointType.Line,           //39
                (byte)PathPointType.Line,           //40
                (byte)PathPointType.Line,           //41
                (byte)PathPointType.Line,           //42
                (byte)PathPointType.Line,           //43
                (byte)PathPointType.Line,           //44
                (byte)PathPointType.Line,           //45
                (byte)PathPointType.Line,           //46
                (byte)PathPointType.Line,           //47
                (byte)PathPointType.Line,           //48
                (byte)PathPointType.Line,           //49
                (byte)PathPointType.Line,           //50
                (byte)PathPointType.Line,           //51
                (byte)PathPointType.Line,           //52
                (byte)PathPointType.Line,           //53
                (byte)PathPointType.Line,           //54
                (byte)PathPointType.Line,           //55
                (byte)PathPointType.Line,           //56
                (byte)PathPointType.Line,           //57
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
                }
                );
            
            // The returned GraphicsPath wraps an unmanaged GDI+ object that this method does not
            // keep. The caller owns it and should dispose of it after drawing or filling. Every
            // call builds a new path from the model's current SpanTest and CombInDiagramsIndex.
            // Changing either value therefore needs a new call to redraw, because an earlier path
            // does not update.
            return dPath;
        }
    }
}
