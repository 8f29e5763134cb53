/*
 * Draws one row of a beam's deflection results onto a GDI+ Graphics surface. Each value is written
 * with two decimals at a fixed height of 40. The row's layout depends on whether the beam has a
 * left and/or right cantilever and on its support count, which sets the number of interior spans.
 * After drawing, the method shifts the surface's origin down by 20, which is why each call leaves
 * the origin moved. Calling it again on the same Graphics with the next combination index
 * therefore places that row below the previous one. The GraphServices field is part of the same
 * partial class.
 */
using System.Drawing;
using Analysis;
using CommonUtilities;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class CondensedService
    {
        /// <summary>
        /// Created when the service is constructed, so each CondensedService instance has its own
        /// GraphServices object rather than a shared static one.
        /// </summary>
        private readonly GraphServices _graphServices = new GraphServices();

        /// <summary>
        /// Reads row j of the Deflection array and draws selected columns of that row. Columns 1 to
        /// 5 hold the interior spans, and a beam with N supports reads columns 1 to N−1. Column 6
        /// is the left cantilever and column 7 the right cantilever. Column 0 is never read here.
        /// The array's second dimension must be at least 8 long whenever a right cantilever is
        /// drawn, otherwise the index throws. The flags are compared with the exact strings "y" and
        /// "n". Any other flag value, or a support count outside 2 to 6, draws no span values, but
        /// the row still advances at the end.
        /// </summary>
        private void DeflectionCombs(Graphics detail, StringFormat sf, Font font1, int j, BeamModel _beamModel)
        {
            // if no cantilevers
            if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
            {
                // if there are 2 supports
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // output deflections
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 177.0f, 40.0f, sf);
                }
                // if there are 3 supports
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // output first deflection 
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 131.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 223.0f, 40.0f, sf);
                }
                // if there are 4 supports
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // output first deflection  
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 131.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 223.0f, 40.0f, sf);
                    // output third deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 315.0f, 40.0f, sf);
                }
                // if there are 5 supports
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    // output first deflection  
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 131.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 223.0f, 40.0f, sf);
                    // output third deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 315.0f, 40.0f, sf);
                    // output fourth deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 407.0f, 40.0f, sf);
                }
                // if there are 6 supports
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    // output first deflection  
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 131.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 223.0f, 40.0f, sf);
                    // output third deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 315.0f, 40.0f, sf);
                    // output fourth deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 407.0f, 40.0f, sf);
                    // output fifth deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 499.0f, 40.0f, sf);
                }

            }
            // if only left canteliver
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
            {
                // left cantilever output
                detail.DrawString(_beamModel.OutputVariables.Deflection[j, 6].ToString("F2"), font1, Brushes.Black, 85.0f, 40.0f, sf);

                // In the left-cantilever-only case, the left cantilever value at x 85 has already
                // been drawn before the support count is checked. It therefore appears even when
                // no support-count branch matches. The span values start further right than in the
                // no-cantilever layout: 150, 233, 320, 412 and 504 instead of 131, 223, 315, 407
                // and 499, leaving room for the cantilever column. A two-support beam has a single
                // span, centred on its own at x 195.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // output deflections
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 195.0f, 40.0f, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // output first deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 150.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 233.0f, 40.0f, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // output first deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 150.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 233.0f, 40.0f, sf);
                    // output third deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 320.0f, 40.0f, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    // output first deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 150.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 233.0f, 40.0f, sf);
                    // output third deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 320.0f, 40.0f, sf);
                    // output fourth deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 412.0f, 40.0f, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    // output first deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 150.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 233.0f, 40.0f, sf);
                    // output third deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 320.0f, 40.0f, sf);
                    // output fourth deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 412.0f, 40.0f, sf);
                    // output fifth deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 504.0f, 40.0f, sf);
                }

            }
            // if there only right cant exists
            else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
            {
                // if there are 2 supports
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // output deflections
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 173.0f, 40.0f, sf);
                    // output right cant deflections
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 278.0f, 40.0f, sf);
                }
                // if there are 3 supports
                if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // output first deflection  
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 125.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 210.0f, 40.0f, sf);
                    // right cant output
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 278.0f, 40.0f, sf);
                }
                // if there are 4 supports
                if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // output first deflection   
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 125.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 210.0f, 40.0f, sf);
                    // output third deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 295.0f, 40.0f, sf);
                    // right cant output
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 363.0f, 40.0f, sf);
                }
                // if there are 5 supports
                if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    // output first deflection   
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 125.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 210.0f, 40.0f, sf);
                    // output third deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 295.0f, 40.0f, sf);
                    // output fourth deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 387.0f, 40.0f, sf);
                    // right cant output
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 460.0f, 40.0f, sf);
                }
                // if there are 6 supports
                if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    // output first deflection   
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 125.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 210.0f, 40.0f, sf);
                    // output third deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 295.0f, 40.0f, sf);
                    // output fourth deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 387.0f, 40.0f, sf);
                    // output fifth deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 475.0f, 40.0f, sf);
                    // right cant output
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 553.0f, 40.0f, sf);
                }
            }
            // if both cantilevers
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
            {
                // left cant output
                detail.DrawString(_beamModel.OutputVariables.Deflection[j, 6].ToString("F2"), font1, Brushes.Black, 85.0f, 40.0f, sf);

                // if there are 2 supports
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // In the both-cantilever case with 2 supports, the single span and the right
                    // cantilever use the same x positions as in the right-cantilever-only layout
                    // (173 and 278). The left cantilever value drawn at 85 is the only addition.
                    // The right cantilever always follows the last span drawn: for example, with 4
                    // supports the spans sit at 145, 217 and 298, and the right cantilever at 365.
                    // Each support-count test here is a separate if rather than else-if. Because
                    // NumberOfSupports holds a single value, at most one of them matches.
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 173.0f, 40.0f, sf);
                    // output right cant deflections
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 278.0f, 40.0f, sf);
                }
                // if there are 3 supports
                if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // output first deflection   
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 143.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 217.0f, 40.0f, sf);
                    // right cant output
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 278.0f, 40.0f, sf);
                }
                // if there are 4 supports
                if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // output first deflection  
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 145.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 217.0f, 40.0f, sf);
                    // output third deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 298.0f, 40.0f, sf);
                    // right cant output
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 365.0f, 40.0f, sf);
                }
                // if there are 5 supports
                if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    // output first deflection   
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 145.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 217.0f, 40.0f, sf);
                    // output third deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 298.0f, 40.0f, sf);
                    // output fourth deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 389.0f, 40.0f, sf);
                    // right cant output
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 462.0f, 40.0f, sf);
                }
                // if there are 6 supports
                if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    // output first deflection   
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 145.0f, 40.0f, sf);
                    // output second deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 217.0f, 40.0f, sf);
                    // output third deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 298.0f, 40.0f, sf);
                    // output fourth deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 389.0f, 40.0f, sf);
                    // output fifth deflection
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 482.0f, 40.0f, sf);
                    // right cant output
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 555.0f, 40.0f, sf);
                }
            }

            // Every path through the method reaches this step, including cases where nothing was
            // drawn, so each call advances exactly one row. TranslateTransform adds to the current
            // transformation of the Graphics and stays in effect after the method returns. As a
            // result, three successive calls draw their text at effective heights of 40, 60 and 80
            // in the original coordinates. Any code that later draws on the same Graphics at fixed
            // coordinates inherits this accumulated offset unless the transform is reset or saved
            // and restored around these calls.
            detail.TranslateTransform(0.0f, 20.0f);

        }
    }
}
