/*
 * Prints one row of a condensed deflection table. It reads the load combination at row j of the
 * beam's deflection results, formats each value to two decimals, and draws it at a fixed height.
 * The columns and x positions come from the two cantilever flags and the support count. Columns 1
 * upward give NumberOfSupports minus one values, column 6 is added only with a left cantilever,
 * and column 7 only with a right one. After drawing, the graphics origin is shifted down, so
 * repeated calls on the same page stack rows beneath each other without the caller tracking y.
 */
using BeamManager.Models;
using System.Drawing;
using System.Drawing.Printing;

namespace BeamManager.Services
{
	public partial class CondensedReportService : ReportService
	{
		/// <summary>
		/// Row j must be a valid first index of Deflection, and the second index is chosen here.
		/// Every value is drawn at y 40 in the current transform, so where the row really lands
		/// depends on how far earlier calls or other code have already translated e.Graphics.
		/// </summary>
		public void DeflectionCombsReport(PrintPageEventArgs e, Font font1, int j, BeamModel _beamModel, StringFormat sf)
		{
			//--------------------------No Cantilevers-----------------------------//
			if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
			{
				// Without cantilevers, the number of values drawn is NumberOfSupports minus one,
				// read from column 1 upward, and a support count outside 2 to 6 draws nothing. For
				// example, 4 supports draws columns 1, 2 and 3 at x 250, 358 and 465. This branch
				// writes no units label.
				if (_beamModel.Geometry.NumberOfSupports == 2)
				{
					// A single value sits at x 300, while the layouts with several values start at
					// 250.
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 300, 40, sf);
				}
				else if (_beamModel.Geometry.NumberOfSupports == 3)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 250, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 358, 40, sf);
				}
				else if (_beamModel.Geometry.NumberOfSupports == 4)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 250, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 358, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);
				}
				else if (_beamModel.Geometry.NumberOfSupports == 5)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 250, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 358, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 580, 40, sf);
				}
				else if (_beamModel.Geometry.NumberOfSupports == 6)
				{
					// Six supports is the widest layout here: five values, reaching x 686.
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 250, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 358, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 580, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 686, 40, sf);
				}
			}

			//--------------------------Left Cantilever Only-----------------------------//
			else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
			{
				// The left cantilever value comes from column 6 and is drawn at x 190, left of
				// every other value. It is drawn before the support count is checked, so it
				// appears even when NumberOfSupports is outside 2 to 6.
				e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 6].ToString("F2"), font1, Brushes.Black, 190, 40, sf);
				// With a left cantilever, the first two span columns move slightly right (265 and
				// 363 instead of 250 and 358), and a units label follows the last value. For 5
				// supports, column 4 at 580 is followed by the label at 632.
				if (_beamModel.Geometry.NumberOfSupports == 2)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 320, 40, sf);
					// The units text is drawn without sf, so its anchor at x 400 uses default
					// string formatting rather than the formatting applied to the numbers.
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 400, 40);
				}
				else if (_beamModel.Geometry.NumberOfSupports == 3)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 265, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 363, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 400, 40);
				}
				else if (_beamModel.Geometry.NumberOfSupports == 4)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 265, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 363, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 516, 40);
				}
				else if (_beamModel.Geometry.NumberOfSupports == 5)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 265, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 363, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 580, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 632, 40);
				}
				else if (_beamModel.Geometry.NumberOfSupports == 6)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 265, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 363, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 580, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 686, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 748, 40);
				}
			}

			//--------------------------Right Cantilever Only-----------------------------//
			else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
			{
				// Right-cantilever layouts draw the span values, then column 7 for the cantilever,
				// then the units label 15 units past it. For 6 supports, column 7 sits at 747 and
				// the label at 762. The support-count tests here are separate if statements rather
				// than else-if, but the count can equal only one value, so at most one block runs.
				if (_beamModel.Geometry.NumberOfSupports == 2)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 300, 40, sf);
					// Column 7 is read whenever a right cantilever is flagged, so Deflection needs
					// at least eight columns in that case, or the index throws
					// IndexOutOfRangeException.
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 405, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 415, 40);
				}
				if (_beamModel.Geometry.NumberOfSupports == 3)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 240, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 405, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 415, 40);
				}
				// From 4 supports on, the third value moves to 440 instead of the 465 used without
				// a right cantilever, leaving room for column 7 and the label further right.
				if (_beamModel.Geometry.NumberOfSupports == 4)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 240, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 515, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 530, 40);
				}
				if (_beamModel.Geometry.NumberOfSupports == 5)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 240, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 540, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 631, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 646, 40);
				}
				if (_beamModel.Geometry.NumberOfSupports == 6)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 240, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 540, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 650, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 747, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 762, 40);
				}
			}

			//--------------------------Left and Right Cantilever-----------------------------//
			else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
			{
				// With both cantilevers, column 6 is drawn at 190 as in the left-only case. For
				// every support count, column 7 lands at the same x as in the right-only case.
				// Only the first one or two span values move right, which keeps them further from
				// the value at 190, and the 4-support label moves from 530 to 525.
				e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 6].ToString("F2"), font1, Brushes.Black, 190, 40, sf);
				if (_beamModel.Geometry.NumberOfSupports == 2)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 300, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 405, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 415, 40);
				}
				if (_beamModel.Geometry.NumberOfSupports == 3)
				{
					// For 3 supports, only the first value differs from the right-only layout (260
					// instead of 240); the second stays at 335.
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 260, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 405, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 415, 40);
				}
				if (_beamModel.Geometry.NumberOfSupports == 4)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 255, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 343, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 515, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 525, 40);
				}
				if (_beamModel.Geometry.NumberOfSupports == 5)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 255, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 343, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 540, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 631, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 646, 40);
				}
				// The six-support row is the widest on the page: seven numbers from x 190 to 747,
				// plus the label at 762.
				if (_beamModel.Geometry.NumberOfSupports == 6)
				{
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 255, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 343, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 540, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 650, 40, sf);
					e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 747, 40, sf);
					e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, font1, Brushes.Black, 762, 40);
				}
			}
			// Runs after every branch, including when nothing was drawn, so each call moves the
			// origin 20 units down. The shift builds up on e.Graphics until the transform is
			// reset, and this is what places the next combination's row below this one.
			e.Graphics.TranslateTransform(0, 20);
		}
	}
}
