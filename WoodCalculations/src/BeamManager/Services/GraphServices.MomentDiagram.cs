/*
 * Draws a beam moment diagram into a 690x185 bitmap and returns it. Graph13 scales the horizontal
 * axis so the length stored at SegmentInDiagramsIndex fills 620 px, and the vertical axis so the
 * range from the largest positive moment down to the largest negative moment fills 120 px. It then
 * draws grid lines, the zero axis, a red filled moment path per span, and axis and title text.
 * When SegmentInDiagramsIndex is 0, every span is drawn left to right by shifting the Graphics
 * origin; otherwise only that one segment is drawn. The span to draw is written into the model's
 * SpanTest before each VerticalGridLines or MomentDiagram call, so this method changes that model
 * state as a side effect.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        //**********************************************************************************
        //Graph 13 - Moment Diagram
        //**********************************************************************************

        public Image Graph13(BeamModel _beamModel, int currentDPI)
        {
            // Pixels per unit of beam length: 620 px divided by the length at the selected index,
            // floored at 0.001 so a zero length cannot divide by zero. For example, a length of 20
            // gives 31 px per unit.
            double spanScale = (620.0 / Math.Max(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SegmentInDiagramsIndex], 0.001));
            double maxScale = 1.0;
            double maxValue = 1.0;
            double minValue = 1.0;
            double tempValue = 1.0;

            double ySpan1 = 1.0;
            double ySpan6 = 1.0;
            double ySpan7 = 1.0;

            //Selecting the maximum value between the span of the 'left cant', 1-2, 2-3, 3-4, 4-5, 5-6, and/or the 'right cant'
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                // Index 0 takes the envelope over all spans for the chosen combination. Any other
                // index takes that one segment's extremes. The negative extreme is stored as a
                // magnitude so the two can be added for the vertical range.
                maxScale = _beamModel.OutputVariables.Mu_MaxPosAllSpans[_beamModel.OutputVariables.CombInDiagramsIndex];
                ySpan6 = Math.Abs(_beamModel.OutputVariables.Mu_MaxNegAllSpans[_beamModel.OutputVariables.CombInDiagramsIndex]);
            }
            else
            {
                maxScale = _beamModel.OutputVariables.Mu_MaxPos[_beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SegmentInDiagramsIndex];
                ySpan6 = Math.Abs(_beamModel.OutputVariables.Mu_MaxNeg[_beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SegmentInDiagramsIndex]);
            }

            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                for (int s = 1; s < _beamModel.OutputVariables.NumberOfSegments + 1; s++)
                {
                    tempValue = _beamModel.OutputVariables.PhiM * Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mn_P0[1, s], _beamModel.OutputVariables.Mn_P0[2, s]), _beamModel.OutputVariables.Mn_P0[3, s]), 0.001);
                    if (maxValue < tempValue)
                    {
                        maxValue = tempValue;
                    }

                    tempValue = _beamModel.OutputVariables.PhiM * Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mn_P0[4, s], _beamModel.OutputVariables.Mn_P0[5, s]), _beamModel.OutputVariables.Mn_P0[6, s]), 0.001);
                    if (minValue < tempValue)
                    {
                        minValue = tempValue;
                    }
                }
            }
            else
            {
                maxValue = _beamModel.OutputVariables.PhiM * Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mn_P0[1, _beamModel.OutputVariables.SegmentInDiagramsIndex], _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.SegmentInDiagramsIndex]), _beamModel.OutputVariables.Mn_P0[3, _beamModel.OutputVariables.SegmentInDiagramsIndex]), 0.001);
                minValue = _beamModel.OutputVariables.PhiM * Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mn_P0[4, _beamModel.OutputVariables.SegmentInDiagramsIndex], _beamModel.OutputVariables.Mn_P0[5, _beamModel.OutputVariables.SegmentInDiagramsIndex]), _beamModel.OutputVariables.Mn_P0[6, _beamModel.OutputVariables.SegmentInDiagramsIndex]), 0.001);
            }

            //Assignment of values to each section.
            ySpan1 = maxScale;
            ySpan7 = ySpan6;

            //Selection of scale
            double valueScale = (120.0 / Math.Max(ySpan1 + ySpan6, 0.001));

            // 24-bit RGB with no alpha. Clearing to white gives the background, and the caller
            // owns the returned image and is responsible for disposing it.
            Image objImage = new Bitmap(690, 185, PixelFormat.Format24bppRgb);
            Graphics objGraph = Graphics.FromImage(objImage);
            objGraph.Clear(Color.White);

            //Assignment of typen, fonts, text formats and blushes, coordinates
            Pen pLinBla1p0 = new Pen(Color.Black, 1.0f);
            Pen pLinBla2p0 = new Pen(Color.Black, 2.0f);
            Pen pLinBla3p0 = new Pen(Color.Black, 3.0f);
            Pen pLinBlu3p0 = new Pen(Color.Blue, 3.0f);
            Pen pLinGra1p0 = new Pen(Color.LightGray, 1.0f);
            Pen pLinGra1p0D = new Pen(Color.Gray, 1.0f);

            // The point size is integer-divided by the DPI, so it truncates: at 96 DPI, 672/96
            // gives 7 pt and the title's 864/96 gives 9 pt, while at 120 DPI the axis font becomes
            // 5 pt. A currentDPI of 0 would throw DivideByZeroException.
            Font axisFont = new Font("Microsoft Sans Serif", (int)(40 * 16.8) / currentDPI);
            Font titleFont = new Font("Arial", (int)(40 * 21.6) / currentDPI, FontStyle.Bold);
            StringFormat objVCenCenText = new StringFormat(); //Free text format
            objVCenCenText.Alignment = StringAlignment.Center;
            StringFormat objVCenCenTextIn = new StringFormat();
            // Far alignment right-aligns each axis label so its text ends 10 px left of the plot
            // area instead of starting there.
            objVCenCenTextIn.Alignment = StringAlignment.Far;
            SolidBrush sBluLig = new SolidBrush(Color.LightBlue);
            SolidBrush sGreLig = new SolidBrush(Color.LightGreen);
            SolidBrush sBla = new SolidBrush(Color.Black);
            SolidBrush sWhi = new SolidBrush(Color.White);
            SolidBrush sRed = new SolidBrush(Color.Red);
            // The plot area starts 40 px from the left edge to leave room for the value labels. It
            // ends at y = 140, leaving the band below it for the title.
            Rectangle objRectangle1 = new Rectangle(40, 20, 620, 120);

            //Y coordinate of the '0' axis, to which a coordinate that corresponds to the value of 'ySpan1' scaled by 'valueScale Is added
            int y1Span0 = objRectangle1.Top + Convert.ToInt16(ySpan1 * valueScale);

            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                //Drawing of vertical rules. As each span is drawn, the coordinate system is moved "SpanLenght[i] * spanScale" on the horizontal axis, after drawing, they are returned to the origin with "ResetTransform()".
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    // SpanTest 6 is used for the left cantilever, which is drawn first at the
                    // untranslated origin.
                    _beamModel.OutputVariables.SpanTest = 6;
                    VerticalGridLines(_beamModel, spanScale, objGraph, pLinGra1p0, objRectangle1);
                }
                _beamModel.OutputVariables.SpanTest = 1;
                // Each TranslateTransform adds to the previous ones, so after each call the origin
                // sits at the end of all spans drawn so far. The left cantilever's length is at
                // index 6, and this shift is applied even without a left cantilever. Each offset
                // is rounded to whole pixels separately, so rounding can build up across spans.
                objGraph.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[6] * spanScale), 0.0f);
                VerticalGridLines(_beamModel, spanScale, objGraph, pLinGra1p0, objRectangle1);
                // NumberOfSupports decides how many interior spans exist. With n supports, spans 1
                // to n-1 are drawn, up to span 5.
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    _beamModel.OutputVariables.SpanTest = 2;
                    objGraph.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[1] * spanScale), 0.0f);
                    VerticalGridLines(_beamModel, spanScale, objGraph, pLinGra1p0, objRectangle1);
                }
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.SpanTest = 3;
                    objGraph.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[2] * spanScale), 0.0f);
                    VerticalGridLines(_beamModel, spanScale, objGraph, pLinGra1p0, objRectangle1);
                }
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.SpanTest = 4;
                    objGraph.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[3] * spanScale), 0.0f);
                    VerticalGridLines(_beamModel, spanScale, objGraph, pLinGra1p0, objRectangle1);
                }
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    _beamModel.OutputVariables.SpanTest = 5;
                    objGraph.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[4] * spanScale), 0.0f);
                    VerticalGridLines(_beamModel, spanScale, objGraph, pLinGra1p0, objRectangle1);
                }
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    // SpanTest 7 is used for the right cantilever. It is placed after the last
                    // interior span, whose length is at index NumberOfSupports - 1.
                    objGraph.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.Geometry.NumberOfSupports - 1] * spanScale), 0.0f);
                    VerticalGridLines(_beamModel, spanScale, objGraph, pLinGra1p0, objRectangle1);
                }

                // Returns the origin to the bitmap corner so that the horizontal rules and the
                // zero line are not drawn shifted.
                objGraph.ResetTransform();
            }
            else
            {
                // In single-segment mode the segment index itself is the SpanTest value, and no
                // translation is needed because the segment fills the full 620 px width.
                _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;
                VerticalGridLines(_beamModel, spanScale, objGraph, pLinGra1p0, objRectangle1);
            }

            //Drawing of horizontal rules
            objGraph.DrawLine(pLinGra1p0, objRectangle1.Left - 5, objRectangle1.Top, objRectangle1.Right, objRectangle1.Top);
            // Seven light-grey rules run at 20 px steps from the top to the bottom of the plot
            // area, splitting the 120 px height into six bands. Each rule starts 5 px left of the
            // plot area, forming a tick beside its label.
            objGraph.DrawLine(pLinGra1p0, objRectangle1.Left - 5, objRectangle1.Top + 20, objRectangle1.Right, objRectangle1.Top + 20);
            objGraph.DrawLine(pLinGra1p0, objRectangle1.Left - 5, objRectangle1.Top + 40, objRectangle1.Right, objRectangle1.Top + 40);
            objGraph.DrawLine(pLinGra1p0, objRectangle1.Left - 5, objRectangle1.Top + 60, objRectangle1.Right, objRectangle1.Top + 60);
            objGraph.DrawLine(pLinGra1p0, objRectangle1.Left - 5, objRectangle1.Top + 80, objRectangle1.Right, objRectangle1.Top + 80);
            objGraph.DrawLine(pLinGra1p0, objRectangle1.Left - 5, objRectangle1.Top + 100, objRectangle1.Right, objRectangle1.Top + 100);
            objGraph.DrawLine(pLinGra1p0, objRectangle1.Left - 5, objRectangle1.Top + 120, objRectangle1.Right, objRectangle1.Top + 120);
            // The black line marks zero moment at the computed y1Span0.
            objGraph.DrawLine(pLinBla1p0, objRectangle1.Left, y1Span0, objRectangle1.Right, y1Span0);

            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                //Drawing of diagramlines. As each span is drawn, the coordinate system is moved "SpanLenght[i] * spanScale" on the horizontal axis, after drawing, they are returned to the origin with "ResetTransform()".
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 6;
                    // Each span's path is built from the shared scales and zero line, then filled
                    // red and outlined in black. This sequence must follow the same SpanTest,
                    // TranslateTransform and span-count order as the grid pass so that the diagram
                    // lines up with its vertical rules.
                    var path0 = MomentDiagram(_beamModel, spanScale, valueScale, ref objRectangle1, y1Span0);
                    objGraph.FillPath(sRed, path0);
                    objGraph.DrawPath(pLinBla1p0, path0);
                }

                _beamModel.OutputVariables.SpanTest = 1;
                objGraph.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[6] * spanScale), 0.0f);

                // Span 1 is always drawn in the full-beam view. Further spans depend on the number
                // of supports and on the cantilever flags.
                var path1 = MomentDiagram(_beamModel, spanScale, valueScale, ref objRectangle1, y1Span0);
                objGraph.FillPath(sRed, path1);
                objGraph.DrawPath(pLinBla1p0, path1);

                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    _beamModel.OutputVariables.SpanTest = 2;
                    objGraph.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[1] * spanScale), 0.0f);

                    var path2 = MomentDiagram(_beamModel, spanScale, valueScale, ref objRectangle1, y1Span0);
                    objGraph.FillPath(sRed, path2);
                    objGraph.DrawPath(pLinBla1p0, path2);
                }

                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.SpanTest = 3;
                    objGraph.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[2] * spanScale), 0.0f);

                    var path3 = MomentDiagram(_beamModel, spanScale, valueScale, ref objRectangle1, y1Span0);
                    objGraph.FillPath(sRed, path3);
                    objGraph.DrawPath(pLinBla1p0, path3);
                }

                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.SpanTest = 4;
                    objGraph.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[3] * spanScale), 0.0f);

                    var path4 = MomentDiagram(_beamModel, spanScale, valueScale, ref objRectangle1, y1Span0);
                    objGraph.FillPath(sRed, path4);
                    objGraph.DrawPath(pLinBla1p0, path4);
                }

                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    _beamModel.OutputVariables.SpanTest = 5;
                    objGraph.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[4] * spanScale), 0.0f);

                    var path5 = MomentDiagram(_beamModel, spanScale, valueScale, ref objRectangle1, y1Span0);
                    objGraph.FillPath(sRed, path5);
                    objGraph.DrawPath(pLinBla1p0, path5);
                }

                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    objGraph.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.Geometry.NumberOfSupports - 1] * spanScale), 0.0f);
                    var path7 = MomentDiagram(_beamModel, spanScale, valueScale, ref objRectangle1, y1Span0);
                    objGraph.FillPath(sRed, path7);
                    objGraph.DrawPath(pLinBla1p0, path7);
                }

                // Resets the transform again so the text that follows is placed in bitmap
                // coordinates.
                objGraph.ResetTransform();
            }
            else
            {
                _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;
                var path1 = MomentDiagram(_beamModel, spanScale, valueScale, ref objRectangle1, y1Span0);
                objGraph.FillPath(sRed, path1);
                objGraph.DrawPath(pLinBla1p0, path1);
            }

            //Text drawn in (1) the vertical scale and (2) below the diagram
            objGraph.DrawString(ySpan1.ToString("F1"), axisFont, Brushes.Black, objRectangle1.Left - 10, objRectangle1.Top - 6, objVCenCenTextIn);
            // Each label's value falls linearly from ySpan1 at the top rule to -ySpan6 at the
            // bottom, in sixths of the total range. With 30 and 10, the seven labels read 30.0,
            // 23.3, 16.7, 10.0, 3.3, -3.3 and -10.0. The -6 offset raises the text so it sits
            // roughly centred on its rule.
            objGraph.DrawString((((ySpan1 - (ySpan1 + ySpan6) / 6.000))).ToString("F1"), axisFont, Brushes.Black, objRectangle1.Left - 10, objRectangle1.Top + 20 - 6, objVCenCenTextIn);
            objGraph.DrawString((((ySpan1 - (ySpan1 + ySpan6) * 2.000 / 6.000))).ToString("F1"), axisFont, Brushes.Black, objRectangle1.Left - 10, objRectangle1.Top + 40 - 6, objVCenCenTextIn);
            objGraph.DrawString((((ySpan1 - (ySpan1 + ySpan6) * 3.000 / 6.000))).ToString("F1"), axisFont, Brushes.Black, objRectangle1.Left - 10, objRectangle1.Top + 60 - 6, objVCenCenTextIn);
            objGraph.DrawString((((ySpan1 - (ySpan1 + ySpan6) * 4.000 / 6.000))).ToString("F1"), axisFont, Brushes.Black, objRectangle1.Left - 10, objRectangle1.Top + 80 - 6, objVCenCenTextIn);
            objGraph.DrawString((((ySpan1 - (ySpan1 + ySpan6) * 5.000 / 6.000))).ToString("F1"), axisFont, Brushes.Black, objRectangle1.Left - 10, objRectangle1.Top + 100 - 6, objVCenCenTextIn);
            objGraph.DrawString((-ySpan6).ToString("F1"), axisFont, Brushes.Black, objRectangle1.Left - 10, objRectangle1.Top + 120 - 6, objVCenCenTextIn);
            // Centre alignment is anchored at x = 40 + 310 - 45 + 35 = 340, and the text is placed
            // 13 px below the plot area. The unit text comes from the model's K_ft string.
            objGraph.DrawString("MOMENT DIAGRAM (" + _beamModel.UnitsVariables.K_ft + ")", titleFont, Brushes.Black, objRectangle1.Left + objRectangle1.Width / 2 - 45 + 35, objRectangle1.Bottom + 13, objVCenCenText);

            // The Graphics object is released before the bitmap is returned. The bitmap itself
            // stays alive for the caller.
            objGraph.Dispose();
            pLinBla1p0.Dispose(); pLinBla2p0.Dispose(); pLinBla3p0.Dispose(); pLinBlu3p0.Dispose();
            pLinGra1p0.Dispose(); axisFont.Dispose(); sBluLig.Dispose();
            sGreLig.Dispose(); sWhi.Dispose(); sRed.Dispose();
            sBla.Dispose();
            return (objImage);
        }

    }

}
