/*
 * Draws the fixed header and footer of a printed report page onto the PrintPageEventArgs graphics.
 * Header picks one of three layouts (wide logo, compact logo, or no logo), places the company
 * block, the Project/Engineer/Descrip block and the scaled logo, then draws the page and date
 * column and a title band between double rules. Footer resets the transform, prints the page count
 * from OutputVariables.TotalPages and overlays watermark images when the model's Demo flag or a
 * global academic flag is set. Both methods only read the BeamModel.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using BeamManager.Models;

namespace BeamManager.Services
{
	public class ReportService
	{
		protected readonly GraphServices _graphServices = new GraphServices();

		public void Header(PrintPageEventArgs e, BeamModel _beamModel)
		{
			StringFormat format = new StringFormat
			{
				Alignment = StringAlignment.Center
			};

			StringFormat rightFormat = new StringFormat
			{
				Alignment = StringAlignment.Far
			};

			// FitBlackBox lets glyphs overhang the 15-high layout rectangle instead of being
			// shifted to stay inside it.
			StringFormat companyFormat = new StringFormat
			{
				FormatFlags = StringFormatFlags.FitBlackBox
			};

			Font font = new Font("Arial", 10);
			Font font2 = new Font("Arial", 10, FontStyle.Bold);
			Font font1 = new Font("Arial", 9, FontStyle.Bold);
			Font font0 = new Font("Arial", 8, FontStyle.Bold);

			// Both sizes are measured up front so each layout can pick the largest of bold 10,
			// bold 9 or bold 8 whose width is strictly below its box width; bold 8 is used
			// whenever neither larger size fits. For example, a name measuring 260 at 10pt and 235
			// at 9pt in a 250-wide box is drawn at 9pt.
			SizeF font2Size = new SizeF();
			font2Size = e.Graphics.MeasureString(_beamModel.GlobalVariables.CompanyName, font2);

			SizeF font1Size = new SizeF();
			font1Size = e.Graphics.MeasureString(_beamModel.GlobalVariables.CompanyName, font1);

			// The logo layouts need both "y" and an image; otherwise the text-only layout runs,
			// and it draws the company name without checking IncludeCompanyName.
			if (_beamModel.GlobalVariables.IncludeLogo == "y" && _beamModel.GlobalVariables.Logo != null)
			{
				double logoScale;

				// Converting to double avoids integer division: a 599×200 logo gives 2.995 and
				// takes the wide layout, where integer division would give 2.
				double ratio = (Convert.ToDouble(_beamModel.GlobalVariables.Logo.Width) / Convert.ToDouble(_beamModel.GlobalVariables.Logo.Height));

				if (ratio > 2)
				{
					if (_beamModel.GlobalVariables.IncludeCompanyName == "y")
					{
						// Fits the logo within 240 by 30 to leave room for the name below; a
						// 600×200 logo gives min(0.15, 0.4) = 0.15, so 90×30.
						logoScale = Math.Min(30f / _beamModel.GlobalVariables.Logo.Height, 240f / _beamModel.GlobalVariables.Logo.Width);

						// Company name sits under the logo strip at y=135 and is drawn without
						// Address or City in the wide layout.
						Rectangle rect = new Rectangle(100, 135, 250, 15);

						if (font2Size.Width < rect.Width)
						{
							e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, font2, Brushes.Green, rect, companyFormat);
						}
						else if (font1Size.Width < rect.Width)
						{
							e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, font1, Brushes.Green, rect, companyFormat);
						}
						else
						{
							e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, font0, Brushes.Green, rect, companyFormat);
						}
					}
					else
					{
						// Without a name the logo may be 50 tall: 600×200 gives min(0.25, 0.4) =
						// 0.25, so 150×50.
						logoScale = Math.Min(50f / _beamModel.GlobalVariables.Logo.Height, 240f / _beamModel.GlobalVariables.Logo.Width);
					}

					e.Graphics.DrawString("Project:", font, Brushes.Black, 360, 100);
					e.Graphics.DrawString("Engineer:", font, Brushes.Black, 360, 120);
					e.Graphics.DrawString("Descrip:", font, Brushes.Black, 360, 140);

					e.Graphics.DrawString(_beamModel.General.Project, font, Brushes.Black, 425, 100);
					e.Graphics.DrawString(_beamModel.General.Engineer, font, Brushes.Black, 425, 120);
					e.Graphics.DrawString(_beamModel.General.Description, font, Brushes.Black, 425, 140);
				}
				else
				{
					// Scales the longer side to 55: 200×200 gives 0.275 (55×55), 100×150 gives
					// about 0.367 (36×55).
					logoScale = 55f / Math.Max(_beamModel.GlobalVariables.Logo.Width, _beamModel.GlobalVariables.Logo.Height);

					if (_beamModel.GlobalVariables.IncludeCompanyName == "y")
					{
						// Name, address and city start at x=160, to the right of a logo at x=100
						// that is at most 55 wide.
						Rectangle rect = new Rectangle(160, 100, 215, 15);

						if (font2Size.Width < rect.Width)
						{
							e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, font2, Brushes.Green, rect, companyFormat);
						}
						else if (font1Size.Width < rect.Width)
						{
							e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, font1, Brushes.Green, rect, companyFormat);
						}
						else
						{
							e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, font0, Brushes.Green, rect, companyFormat);
						}

						e.Graphics.DrawString(_beamModel.GlobalVariables.Address, font, Brushes.Green, 160, 120);
						e.Graphics.DrawString(_beamModel.GlobalVariables.City, font, Brushes.Green, 160, 140);
					}

					// The project block moves 25 units right of the other layouts to clear the
					// 215-wide company box ending at x=375.
					e.Graphics.DrawString("Project:", font, Brushes.Black, 385, 100);
					e.Graphics.DrawString("Engineer:", font, Brushes.Black, 385, 120);
					e.Graphics.DrawString("Descrip:", font, Brushes.Black, 385, 140);

					e.Graphics.DrawString(_beamModel.General.Project, font, Brushes.Black, 450, 100);
					e.Graphics.DrawString(_beamModel.General.Engineer, font, Brushes.Black, 450, 120);
					e.Graphics.DrawString(_beamModel.General.Description, font, Brushes.Black, 450, 140);
				}

				// The int cast truncates, and Max keeps each side at least 1 so DrawImage never
				// gets an empty rectangle.
				int logoWidth = (int)Math.Max((_beamModel.GlobalVariables.Logo.Width * logoScale), 1);
				int logoHeight = (int)Math.Max((_beamModel.GlobalVariables.Logo.Height * logoScale), 1);

				// The full source image, measured in pixels, is scaled into the destination box
				// anchored at (100, 100).
				e.Graphics.DrawImage(_beamModel.GlobalVariables.Logo,
					new Rectangle(100, 100, logoWidth, logoHeight),
					new Rectangle(0, 0, _beamModel.GlobalVariables.Logo.Width, _beamModel.GlobalVariables.Logo.Height),
					GraphicsUnit.Pixel);
			}
			else
			{
				Rectangle rect = new Rectangle(100, 100, 250, 15);

				if (font2Size.Width < rect.Width)
				{
					e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, font2, Brushes.Green, rect, companyFormat);
				}
				else if (font1Size.Width < rect.Width)
				{
					e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, font1, Brushes.Green, rect, companyFormat);
				}
				else
				{
					e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, font0, Brushes.Green, rect, companyFormat);
				}

				e.Graphics.DrawString(_beamModel.GlobalVariables.Address, font, Brushes.Green, 100, 120);
				e.Graphics.DrawString(_beamModel.GlobalVariables.City, font, Brushes.Green, 100, 140);

				e.Graphics.DrawString("Project:", font, Brushes.Black, 360, 100);
				e.Graphics.DrawString("Engineer:", font, Brushes.Black, 360, 120);
				e.Graphics.DrawString("Descrip:", font, Brushes.Black, 360, 140);

				e.Graphics.DrawString(_beamModel.General.Project, font, Brushes.Black, 425, 100);
				e.Graphics.DrawString(_beamModel.General.Engineer, font, Brushes.Black, 425, 120);
				e.Graphics.DrawString(_beamModel.General.Description, font, Brushes.Black, 425, 140);
			}

			// Right alignment makes these strings end at x=750, the right end of the rules.
			e.Graphics.DrawString("Page # ___", font, Brushes.Black, 750, 100, rightFormat);
			e.Graphics.DrawString(DateTime.Today.ToShortDateString(), font, Brushes.Black, 750, 120, rightFormat);

			// Each rule pair spans x 100 to 750; the title band between the pairs is drawn at y
			// 159–160.
			e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(100, 156), new System.Drawing.Point(750, 156));
			e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(100, 158), new System.Drawing.Point(750, 158));

			e.Graphics.DrawString("ALNORIO Wood " + _beamModel.GlobalVariables.Version, new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 100, 160);
			// Centered on x=425, the midpoint of the 100–750 rules.
			e.Graphics.DrawString("WOOD BEAM DESIGN", new Font("Arial", 12, FontStyle.Bold), Brushes.Red, 425, 159, format);
			e.Graphics.DrawString("www.beamdesign.example", new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 750, 160, rightFormat);

			e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(100, 178), new System.Drawing.Point(750, 178));
			e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(100, 180), new System.Drawing.Point(750, 180));
		}

		/// <summary>
		/// page is passed by reference but only read here; the caller's sf sets the alignment of
		/// the page count.
		/// </summary>
		public void Footer(PrintPageEventArgs e, BeamModel _beamModel, ref int page, StringFormat sf)
		{
			string footerText = null;

			// Clears any transform left on the Graphics so the footer lands at y=1000 in
			// untransformed page coordinates.
			e.Graphics.ResetTransform();
			e.Graphics.DrawString(footerText, new Font("Arial", 8), Brushes.Black, 100, 1000);
			// Prints for example "3 of 7", with the total taken from the model rather than
			// computed here.
			e.Graphics.DrawString(page + " of " + _beamModel.OutputVariables.TotalPages, new Font("Arial", 8), Brushes.Black, 750, 1000, sf);

			if (_beamModel.GlobalVariables.Demo == "y")
			{
				// This interpolation setting remains on the Graphics after Footer returns.
				e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

				// Scales the watermark by 1.5: a 400×200 image is drawn 600×300 with its corner at
				// (200, 300).
				int watermarkWidth = (int)Math.Max((_beamModel.GlobalVariables.Watermark.Width * 1.5), 1);
				int watermarkHeight = (int)Math.Max((_beamModel.GlobalVariables.Watermark.Height * 1.5), 1);

				e.Graphics.DrawImage(_beamModel.GlobalVariables.Watermark,
					new Rectangle(200, 300, watermarkWidth, watermarkHeight),
					new Rectangle(0, 0, _beamModel.GlobalVariables.Watermark.Width, _beamModel.GlobalVariables.Watermark.Height),
					GraphicsUnit.Pixel);
			}

			// This flag is a static global, independent of the model's Demo flag, so both overlays
			// can appear on one page.
			if (CommonUtilities.GlobalVariables.IsAcademicVersion == true)
			{
				e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

				// Scales by 1.7 and anchors at (110, 250): a 400×200 image becomes 680×340.
				int watermarkWidth = (int)Math.Max((_beamModel.GlobalVariables.WatermarkEdu.Width * 1.7), 1);
				int watermarkHeight = (int)Math.Max((_beamModel.GlobalVariables.WatermarkEdu.Height * 1.7), 1);

				e.Graphics.DrawImage(_beamModel.GlobalVariables.WatermarkEdu,
					new Rectangle(110, 250, watermarkWidth, watermarkHeight),
					new Rectangle(0, 0, _beamModel.GlobalVariables.WatermarkEdu.Width, _beamModel.GlobalVariables.WatermarkEdu.Height),
					GraphicsUnit.Pixel);
			}
		}
	}
}
