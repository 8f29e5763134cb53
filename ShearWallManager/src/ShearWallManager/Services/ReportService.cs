/*
 * Draws the printed page header and footer onto the PrintPageEventArgs graphics surface, using the
 * model's GlobalVariables and OutputVariables. Header chooses one of three layouts: a wide logo
 * above the company name, a narrow logo beside it, or no logo with the company block at the left.
 * In every layout, the project block and a fixed title band between double rules follow. Company
 * names are fitted by trying 10, 9 and then 8 point bold. Footer resets any transform, prints the
 * page count and, in demo mode, an enlarged watermark.
 */
using ShearWallManager.Models;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShearWallManager.Services
{
    public class ReportService
    {
        protected readonly GraphServices _graphServices = new GraphServices();                              //services/GraphServices

        /// <summary>
        /// Draws into a fixed band from x 100 to 750, with text rows at y 100, 120 and 140 and
        /// rules ending at y 180.
        /// </summary>
        public void Header(System.Drawing.Printing.PrintPageEventArgs e, ShearWallModel _shearWallModel)
        { 
            //StringFormat
            StringFormat stringFormatCenter = new StringFormat();
            // Centered format: the title drawn at x 425 is centered on that point.
            stringFormatCenter.Alignment = StringAlignment.Center;
            // Far alignment makes text drawn at x 750 end at that point, so the date and page text
            // align right.
            StringFormat stringFormatRight = new StringFormat();
            stringFormatRight.Alignment = StringAlignment.Far;
            // Used for the company-name rectangles. The text is laid out inside the 15-high box
            // instead of at a point.
            StringFormat stringFormatWrap = new StringFormat(StringFormatFlags.FitBlackBox);
            //Fonts
            Font font10 = new Font("Arial", 10);
            // The three bold sizes are the fallback chain for fitting the company name.
            Font font10b = new Font("Arial", 10, FontStyle.Bold);
            Font font9b = new Font("Arial", 9, FontStyle.Bold);
            Font font8b = new Font("Arial", 8, FontStyle.Bold);
            //Measure string size
            SizeF textSize10b = new SizeF();
            // Measured once up front at 10 and 9 point. Each layout compares these widths with its
            // rectangle. For example, a name 260 wide at 10 point and 235 at 9 point in a 250-wide
            // box is drawn at 9 point, and 8 point is used only when 9 point is also too wide.
            textSize10b = e.Graphics.MeasureString(_shearWallModel.GlobalVariables.CompanyName, font10b);
            SizeF textSize9b = new SizeF();
            textSize9b = e.Graphics.MeasureString(_shearWallModel.GlobalVariables.CompanyName, font9b);

            //CHECK IF LOGO IS SELECTED
            if (_shearWallModel.GlobalVariables.IncludeLogo == "y" && _shearWallModel.GlobalVariables.Logo != null)
            {
                // This branch runs only when IncludeLogo is "y" and a Logo image is set. With "y"
                // but no image, the no-logo layout is used.
                double ratioLogo;
                int imgWidth;
                int imgHeight;
                // Converting both sides to double avoids integer division. A 250-by-100 logo gives
                // 2.5, where int division would give 2 and fail the test below. A ratio over 2
                // takes the wide layout; exactly 2 takes the side layout.
                double logoRatio = Convert.ToDouble(_shearWallModel.GlobalVariables.Logo.Width) / Convert.ToDouble(_shearWallModel.GlobalVariables.Logo.Height);
                //LOGO TOP
                if (logoRatio > 2)
                {
                    //COMPANY NAME
                    if (_shearWallModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        // Scales the logo to fit 30 high and 240 wide while keeping its shape. For
                        // example, 500 by 200 gives min(0.15, 0.48) = 0.15, so 75 by 30. A logo
                        // starting at y 100 then ends at 130, above the name box at 135.
                        ratioLogo = Math.Min(30.0F / _shearWallModel.GlobalVariables.Logo.Height, 240.0F / _shearWallModel.GlobalVariables.Logo.Width);
                        // Placed under the logo, from y 135 to 150, so it clears the rule at y
                        // 156.
                        Rectangle rectCompany = new Rectangle(100, 135, 250, 15);
                        // The same three-step font fit is repeated in each layout, against that
                        // layout's rectangle width.
                        if (textSize10b.Width < rectCompany.Width)
                        {
                            e.Graphics.DrawString(_shearWallModel.GlobalVariables.CompanyName, font10b, Brushes.Green, rectCompany, stringFormatWrap);    //Strings.CompanyName
                        }
                        else if (textSize9b.Width < rectCompany.Width)
                        {
                            e.Graphics.DrawString(_shearWallModel.GlobalVariables.CompanyName, font9b, Brushes.Green, rectCompany, stringFormatWrap);    // Strings.CompanyName
                        }
                        else
                        {
                            e.Graphics.DrawString(_shearWallModel.GlobalVariables.CompanyName, font8b, Brushes.Green, rectCompany, stringFormatWrap);    //Strings.CompanyName
                        }
                    }
                    else
                    {
                        // With no company name below, the logo may be 50 high. For example, 500 by
                        // 200 gives min(0.25, 0.48) = 0.25, so 125 by 50, ending at y 150.
                        ratioLogo = Math.Min(50.0F / _shearWallModel.GlobalVariables.Logo.Height, 240.0F / _shearWallModel.GlobalVariables.Logo.Width);
                    }
                    //TOP Rectangles
                    e.Graphics.DrawString("Project:", font10, Brushes.Black, 360, 100);
                    // The wide-logo layout keeps labels at x 360 and values at x 425, the same as
                    // the no-logo layout.
                    e.Graphics.DrawString("Engineer:", font10, Brushes.Black, 360, 120);
                    e.Graphics.DrawString("Descrip:", font10, Brushes.Black, 360, 140);
                    e.Graphics.DrawString(_shearWallModel.GlobalVariables.Project, font10, Brushes.Black, 425, 100);
                    e.Graphics.DrawString(_shearWallModel.GlobalVariables.Engineer, font10, Brushes.Black, 425, 120);
                    e.Graphics.DrawString(_shearWallModel.GlobalVariables.Description, font10, Brushes.Black, 425, 140);
                }
                //LOGO RIGHT TOP
                else
                {
                    // Fits the logo inside a 55-by-55 square. For example, 200 by 150 gives 55/200
                    // = 0.275, so 55 by 41. The logo then spans x 100 to at most 155.
                    ratioLogo = 55.0F / Math.Max(_shearWallModel.GlobalVariables.Logo.Width, _shearWallModel.GlobalVariables.Logo.Height);
                    //COMPANY NAME
                    if (_shearWallModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        // Starts at x 160, just right of the at-most-55-wide logo, and runs to x
                        // 375.
                        Rectangle rectCompany = new Rectangle(160, 100, 215, 15);
                        if (textSize10b.Width < rectCompany.Width)
                        {
                            e.Graphics.DrawString(_shearWallModel.GlobalVariables.CompanyName, font10b, Brushes.Green, rectCompany, stringFormatWrap);    //Strings.CompanyName
                        }
                        else if (textSize9b.Width < rectCompany.Width)
                        {
                            e.Graphics.DrawString(_shearWallModel.GlobalVariables.CompanyName, font9b, Brushes.Green, rectCompany, stringFormatWrap);    //Strings.CompanyName
                        }
                        else
                        {
                            e.Graphics.DrawString(_shearWallModel.GlobalVariables.CompanyName, font8b, Brushes.Green, rectCompany, stringFormatWrap);    //Strings.CompanyName
                        }
                        //TOP Rectangles
                        e.Graphics.DrawString(_shearWallModel.GlobalVariables.Address, font10, Brushes.Green, 160, 120);
                        // In this layout, Address and City print only when the company name is
                        // included. The no-logo layout always prints them.
                        e.Graphics.DrawString(_shearWallModel.GlobalVariables.City, font10, Brushes.Green, 160, 140);
                    }
                    //TOP Rectangles
                    e.Graphics.DrawString("Project:", font10, Brushes.Black, 385, 100);
                    // The project block moves to x 385 and 450 so it clears the company box, which
                    // ends at x 375.
                    e.Graphics.DrawString("Engineer:", font10, Brushes.Black, 385, 120);
                    e.Graphics.DrawString("Descrip:", font10, Brushes.Black, 385, 140);
                    e.Graphics.DrawString(_shearWallModel.GlobalVariables.Project, font10, Brushes.Black, 450, 100);
                    e.Graphics.DrawString(_shearWallModel.GlobalVariables.Engineer, font10, Brushes.Black, 450, 120);
                    e.Graphics.DrawString(_shearWallModel.GlobalVariables.Description, font10, Brushes.Black, 450, 140);
                }
                //LOGO
                imgWidth = (int)Math.Max(_shearWallModel.GlobalVariables.Logo.Width * ratioLogo, 1);
                // Math.Max keeps each side at least 1 pixel when scaling truncates to zero. For
                // example, a 1000-by-3 wide logo scales by 0.24, giving 3 × 0.24 = 0.72, which
                // becomes 1.
                imgHeight = (int)Math.Max(_shearWallModel.GlobalVariables.Logo.Height * ratioLogo, 1);
                // The source rectangle covers the whole image in pixels, so DrawImage scales it
                // into the computed destination box at (100, 100).
                e.Graphics.DrawImage(_shearWallModel.GlobalVariables.Logo, new Rectangle(100, 100, imgWidth, imgHeight), new Rectangle(0, 0, _shearWallModel.GlobalVariables.Logo.Width, _shearWallModel.GlobalVariables.Logo.Height), GraphicsUnit.Pixel);
            }
            else
            {
                //COMPANY NAME
                Rectangle rectCompany = new Rectangle(100, 100, 250, 15);
                // Without a logo, the company name takes the logo's spot at (100, 100), with
                // Address and City on the two rows below.
                if (textSize10b.Width < rectCompany.Width)
                {
                    e.Graphics.DrawString(_shearWallModel.GlobalVariables.CompanyName, font10b, Brushes.Green, rectCompany, stringFormatWrap);    //CompanyName
                }
                else if (textSize9b.Width < rectCompany.Width)
                {
                    e.Graphics.DrawString(_shearWallModel.GlobalVariables.CompanyName, font9b, Brushes.Green, rectCompany, stringFormatWrap);    //CompanyName
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.GlobalVariables.CompanyName, font8b, Brushes.Green, rectCompany, stringFormatWrap);    //CompanyName
                }
                // Address and City print here without checking IncludeCompanyName.
                e.Graphics.DrawString(_shearWallModel.GlobalVariables.Address, font10, Brushes.Green, 100, 120);  //Address
                e.Graphics.DrawString(_shearWallModel.GlobalVariables.City, font10, Brushes.Green, 100, 140);   //City
                // The project labels and values use the same positions as the wide-logo layout.
                e.Graphics.DrawString("Project:", font10, Brushes.Black, 360, 100);
                e.Graphics.DrawString("Engineer:", font10, Brushes.Black, 360, 120);
                e.Graphics.DrawString("Descrip:", font10, Brushes.Black, 360, 140);
                e.Graphics.DrawString(_shearWallModel.GlobalVariables.Project, font10, Brushes.Black, 425, 100);
                e.Graphics.DrawString(_shearWallModel.GlobalVariables.Engineer, font10, Brushes.Black, 425, 120);
                e.Graphics.DrawString(_shearWallModel.GlobalVariables.Description, font10, Brushes.Black, 425, 140);
            }
            //REPORT Header
            e.Graphics.DrawString("Page # ___", font10, Brushes.Black, 750, 100, stringFormatRight);  //page
            // DateTime.Today gives the local date, formatted by the current culture's short date
            // pattern.
            e.Graphics.DrawString(DateTime.Today.ToShortDateString(), font10, Brushes.Black, 750, 120, stringFormatRight);  //date
            // The rule pairs at y 156/158 and 178/180 frame the title row drawn at y 159 to 160.
            e.Graphics.DrawLine(Pens.Black, 100, 156, 750, 156);
            e.Graphics.DrawLine(Pens.Black, 100, 158, 750, 158);
            // The version text comes from GlobalVariables and is appended to the fixed label.
            e.Graphics.DrawString("ALNORIO Wood " + _shearWallModel.GlobalVariables.Version, new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 100, 160);  //Version
            e.Graphics.DrawString("WOOD SHEAR WALL DESIGN", new Font("Arial", 12, FontStyle.Bold), Brushes.Red, 425, 159, stringFormatCenter);
            e.Graphics.DrawString("www.bravelin.example", new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 750, 160, stringFormatRight);
            e.Graphics.DrawLine(Pens.Black, 100, 178, 750, 178);
            e.Graphics.DrawLine(Pens.Black, 100, 180, 750, 180);                   
        }

        /// <summary>
        /// Reads page but does not change it, so any page counting happens in the caller. The
        /// passed format sets the alignment of the count drawn at x 750.
        /// </summary>
        public void Footer(System.Drawing.Printing.PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int page, StringFormat sf)
        {
            string notes = null;

            // Clears any rotation or offset left from drawing the page body, so the footer
            // coordinates below are absolute.
            e.Graphics.ResetTransform();
            e.Graphics.DrawString(notes, new Font("Arial", 8), Brushes.Black, 100, 1000);
            // Produces text such as "2 of 5" for page 2 when TotalPages is 5.
            e.Graphics.DrawString(page.ToString() + " of " + _shearWallModel.OutputVariables.TotalPages.ToString(), new Font("Arial", 8), Brushes.Black, 750, 1000, sf);
            // The watermark is drawn only when Demo is exactly "y".
            if (_shearWallModel.GlobalVariables.Demo == "y")
            {
                // Bicubic interpolation smooths the 1.5× enlargement. The setting stays on this
                // Graphics for anything drawn after it on the page.
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // Watermark is read without a null check, so it must be set whenever Demo is "y".
                // For example, 200 by 100 scales to 300 by 150, and Math.Max keeps each side at
                // least 1.
                int imgWidth = (int)Math.Max(_shearWallModel.GlobalVariables.Watermark.Width * 1.5, 1);
                int imgHeight = (int)Math.Max(_shearWallModel.GlobalVariables.Watermark.Height * 1.5, 1);
                // Placed at (200, 300), with the whole source image scaled into the enlarged box.
                e.Graphics.DrawImage(_shearWallModel.GlobalVariables.Watermark, new Rectangle(200, 300, imgWidth, imgHeight), new Rectangle(0, 0, _shearWallModel.GlobalVariables.Watermark.Width, _shearWallModel.GlobalVariables.Watermark.Height), GraphicsUnit.Pixel);
            }
        }
    }
}
