/*
 * Draws the fixed header and footer of each printed report page from a ColumnModel, at hard-coded
 * coordinates in the Graphics' current units. Header picks one of three layouts: wide logo, other
 * logo, or no logo. Each places the company block on the left, the project block to its right and
 * a double-ruled title band at y 156 to 180. Footer clears any transform, prints the page count
 * against OutputVariables.TotalPages and overlays watermarks for demo or academic mode. Neither
 * method changes the model.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace ColumnManager.Services
{
    public class ReportService
    {
        protected readonly GraphServices _graphServices = new GraphServices();

        /// <summary>
        /// CompanyName is measured before any branch, and the logo layouts are used only when Logo
        /// is set; fonts and formats are created anew on each call.
        /// </summary>
        public void Header(PrintPageEventArgs e, Models.ColumnModel _columnModel)
        {
            var centerStringFormat = new StringFormat { Alignment = StringAlignment.Center };
            var farStringFormat = new StringFormat { Alignment = StringAlignment.Far };
            var wordwrap = new StringFormat(StringFormatFlags.FitBlackBox);
            var printFont1 = new Font("Arial", 10);
            var printFont1CompanyNameBold = new Font("Arial", 10, FontStyle.Bold);
            var printFont1CompanyNameNormal = new Font("Arial", 9, FontStyle.Bold);
            var printFont1CompanyNameSmall = new Font("Arial", 8, FontStyle.Bold);
            var companyNameSize = new SizeF();
            // Both widths are measured once, at 10pt and 9pt bold, and reused by whichever layout
            // runs; the 8pt fallback is drawn without measuring.
            companyNameSize = e.Graphics.MeasureString(_columnModel.GlobalVariables.CompanyName, printFont1CompanyNameBold);
            var companyNameSmallSize = new SizeF();
            companyNameSmallSize = e.Graphics.MeasureString(_columnModel.GlobalVariables.CompanyName, printFont1CompanyNameNormal);

            // Both conditions are needed: with IncludeLogo "y" but no image loaded, the else
            // branch gives the text-only layout.
            if (_columnModel.GlobalVariables.IncludeLogo == "y" && _columnModel.GlobalVariables.Logo != null)
            {
                double scale;

                if (Convert.ToDouble(_columnModel.GlobalVariables.Logo.Width) / Convert.ToDouble(_columnModel.GlobalVariables.Logo.Height) > 2)
                {
                    if (_columnModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        // Fits the logo inside 240 by 30 so that, drawn from y 100, it ends by y
                        // 130, above the name box at y 135; a 600 by 100 logo gives min(0.3, 0.4)
                        // = 0.3 and is drawn 180 by 30.
                        scale = Math.Min(30f / _columnModel.GlobalVariables.Logo.Height, 240f / _columnModel.GlobalVariables.Logo.Width);

                        var rectCompany = new Rectangle(100, 135, 250, 15);
                        // The name is drawn at 10pt bold if it measures narrower than the box,
                        // else at 9pt bold if that fits, else at 8pt bold; every layout repeats
                        // this choice with its own box width.
                        if (companyNameSize.Width < rectCompany.Width)
                        {
                            e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, printFont1CompanyNameBold, Brushes.Green, rectCompany, wordwrap);
                        }
                        else if (companyNameSmallSize.Width < rectCompany.Width)
                        {
                            e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, printFont1CompanyNameNormal, Brushes.Green, rectCompany, wordwrap);
                        }
                        else
                        {
                            e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, printFont1CompanyNameSmall, Brushes.Green, rectCompany, wordwrap);
                        }
                    }
                    else
                    {
                        // Without the name line the logo may reach 50 high, so the same 600 by 100
                        // logo gets min(0.5, 0.4) = 0.4 and is drawn 240 by 40; the 240 cap keeps
                        // it, from x 100, short of the labels at x 360.
                        scale = Math.Min(50f / _columnModel.GlobalVariables.Logo.Height, 240f / _columnModel.GlobalVariables.Logo.Width);
                    }

                    e.Graphics.DrawString("Project:", printFont1, Brushes.Black, 360, 100);
                    e.Graphics.DrawString("Engineer:", printFont1, Brushes.Black, 360, 120);
                    e.Graphics.DrawString("Descrip:", printFont1, Brushes.Black, 360, 140);
                    e.Graphics.DrawString(_columnModel.GlobalVariables.Project, printFont1, Brushes.Black, 425, 100);
                    e.Graphics.DrawString(_columnModel.GlobalVariables.Engineer, printFont1, Brushes.Black, 425, 120);
                    e.Graphics.DrawString(_columnModel.GlobalVariables.Description, printFont1, Brushes.Black, 425, 140);

                }
                else
                {
                    // Other logos are scaled so the longer side is 55; 200 by 150 gives 0.275 and
                    // 55 by 41, ending by x 155 and y 155, clear of the name box at x 160 and the
                    // rule at y 156.
                    scale = 55f / Math.Max(_columnModel.GlobalVariables.Logo.Width, _columnModel.GlobalVariables.Logo.Height);

                    if (_columnModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        // The company block sits to the right of the logo here, so its box is 215
                        // wide instead of 250, and the fallback tests use that width.
                        var rectCompany = new Rectangle(160, 100, 215, 15);
                        if (companyNameSize.Width < rectCompany.Width)
                        {
                            e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, printFont1CompanyNameBold, Brushes.Green, rectCompany, wordwrap);
                        }
                        else if (companyNameSmallSize.Width < rectCompany.Width)
                        {
                            e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, printFont1CompanyNameNormal, Brushes.Green, rectCompany, wordwrap);
                        }
                        else
                        {
                            e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, printFont1CompanyNameSmall, Brushes.Green, rectCompany, wordwrap);
                        }

                        e.Graphics.DrawString(_columnModel.GlobalVariables.Address, printFont1, Brushes.Green, 160, 120);
                        e.Graphics.DrawString(_columnModel.GlobalVariables.City, printFont1, Brushes.Green, 160, 140);
                    }

                    // The project block moves 25 to the right, to 385 and 450, because the company
                    // block starts at x 160.
                    e.Graphics.DrawString("Project:", printFont1, Brushes.Black, 385, 100);
                    e.Graphics.DrawString("Engineer:", printFont1, Brushes.Black, 385, 120);
                    e.Graphics.DrawString("Descrip:", printFont1, Brushes.Black, 385, 140);
                    e.Graphics.DrawString(_columnModel.GlobalVariables.Project, printFont1, Brushes.Black, 450, 100);
                    e.Graphics.DrawString(_columnModel.GlobalVariables.Engineer, printFont1, Brushes.Black, 450, 120);
                    e.Graphics.DrawString(_columnModel.GlobalVariables.Description, printFont1, Brushes.Black, 450, 140);
                }

                // Math.Max keeps each side at least 1, so a very small scale never gives a
                // zero-size rectangle; the cast truncates, turning 41.25 into 41.
                var newWidth = (int)Math.Max(_columnModel.GlobalVariables.Logo.Width * scale, 1);
                var newHeight = (int)Math.Max(_columnModel.GlobalVariables.Logo.Height * scale, 1);

                e.Graphics.DrawImage(_columnModel.GlobalVariables.Logo, new Rectangle(100, 100, newWidth, newHeight), new Rectangle(0, 0, _columnModel.GlobalVariables.Logo.Width, _columnModel.GlobalVariables.Logo.Height), GraphicsUnit.Pixel);
            }
            else
            {
                // Text-only layout: company name, address and city stack at x 100 on rows 100, 120
                // and 140.
                var rectCompany = new Rectangle(100, 100, 250, 15);
                if (companyNameSize.Width < rectCompany.Width)
                {
                    e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, printFont1CompanyNameBold, Brushes.Green, rectCompany, wordwrap);
                }
                else if (companyNameSmallSize.Width < rectCompany.Width)
                {
                    e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, printFont1CompanyNameNormal, Brushes.Green, rectCompany, wordwrap);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, printFont1CompanyNameSmall, Brushes.Green, rectCompany, wordwrap);
                }

                e.Graphics.DrawString(_columnModel.GlobalVariables.Address, printFont1, Brushes.Green, 100, 120);
                e.Graphics.DrawString(_columnModel.GlobalVariables.City, printFont1, Brushes.Green, 100, 140);

                e.Graphics.DrawString("Project:", printFont1, Brushes.Black, 360, 100);
                e.Graphics.DrawString("Engineer:", printFont1, Brushes.Black, 360, 120);
                e.Graphics.DrawString("Descrip:", printFont1, Brushes.Black, 360, 140);
                e.Graphics.DrawString(_columnModel.GlobalVariables.Project, printFont1, Brushes.Black, 425, 100);
                e.Graphics.DrawString(_columnModel.GlobalVariables.Engineer, printFont1, Brushes.Black, 425, 120);
                e.Graphics.DrawString(_columnModel.GlobalVariables.Description, printFont1, Brushes.Black, 425, 140);
            }

            // Right-aligned at x 750 by the far format; the page field is printed as underscores,
            // and the date is today's in the current culture's short form.
            e.Graphics.DrawString("Page # ___", printFont1, Brushes.Black, 750, 100, farStringFormat);
            e.Graphics.DrawString(DateTime.Today.ToShortDateString(), printFont1, Brushes.Black, 750, 120, farStringFormat);

            // Double rules at y 156/158 and 178/180, each from x 100 to 750, frame the title row
            // drawn at y 159–160.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 156), new Point(750, 156));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 158), new Point(750, 158));

            e.Graphics.DrawString("ALNORIO Wood " + _columnModel.GlobalVariables.Version, new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 100, 160);
            e.Graphics.DrawString("WOOD COLUMN DESIGN", new Font("Arial", 12, FontStyle.Bold), Brushes.Red, 425, 159, centerStringFormat);
            e.Graphics.DrawString("www.asdipsoft.com", new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 750, 160, farStringFormat);

            e.Graphics.DrawLine(Pens.Black, new Point(100, 178), new Point(750, 178));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 180), new Point(750, 180));
        }

        /// <summary>
        /// Page is only read and printed as the current number; sf comes from the caller and
        /// decides how the count aligns at x 750.
        /// </summary>
        public void Footer(PrintPageEventArgs e, Models.ColumnModel _columnModel, ref int page, StringFormat sf)
        {
            string text = null;

            // reset transformation
            e.Graphics.ResetTransform();

            // With the transform cleared, x 100/750 and y 1000 are page coordinates whatever
            // translation or scaling the page body used.
            e.Graphics.DrawString(text, new Font("Arial", 8), Brushes.Black, 100, 1000);
            // With TotalPages still at 0 this prints "1 of 0", so the count must be set before
            // printing starts.
            e.Graphics.DrawString(page.ToString() + " of " + _columnModel.OutputVariables.TotalPages.ToString(), new Font("Arial", 8), Brushes.Black, 750, 1000, sf);

            if (_columnModel.GlobalVariables.Demo == "y")
            {
                // Bicubic interpolation is set before the enlarged draw so the upscaled image is
                // smoothed; the setting stays on this Graphics for anything drawn later.
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                // Enlarged 1.5 times, so a 300 by 200 watermark becomes 450 by 300, drawn at (200,
                // 300) over the page body.
                var newWidth = (int)Math.Max(_columnModel.GlobalVariables.Watermark.Width * 1.5, 1);
                var newHeight = (int)Math.Max(_columnModel.GlobalVariables.Watermark.Height * 1.5, 1);

                e.Graphics.DrawImage(_columnModel.GlobalVariables.Watermark, new Rectangle(200, 300, newWidth, newHeight), new Rectangle(0, 0, _columnModel.GlobalVariables.Watermark.Width, _columnModel.GlobalVariables.Watermark.Height), GraphicsUnit.Pixel);
            }

            // Checked apart from Demo, so both watermarks appear when both modes are on; this flag
            // is a static value from CommonUtilities, not from the model.
            if (CommonUtilities.GlobalVariables.IsAcademicVersion)
            {
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                var newWidth = (int)Math.Max(_columnModel.GlobalVariables.WatermarkEdu.Width * 1.7, 1);
                var newHeight = (int)Math.Max(_columnModel.GlobalVariables.WatermarkEdu.Height * 1.7, 1);

                e.Graphics.DrawImage(_columnModel.GlobalVariables.WatermarkEdu, new Rectangle(110, 250, newWidth, newHeight), new Rectangle(0, 0, _columnModel.GlobalVariables.WatermarkEdu.Width, _columnModel.GlobalVariables.WatermarkEdu.Height), GraphicsUnit.Pixel);
            }
        }
    }
}
