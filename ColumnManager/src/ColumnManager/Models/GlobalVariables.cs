/*
 * Holds report-wide settings and images: header text, company details and logo, "y"/"n" string
 * flags, the version shown in the title, and watermark images.
 */
using System.Drawing;

namespace ColumnManager.Models
{
    public class GlobalVariables
    {
        public string Project { get; set; }

        public string Engineer { get; set; }

        public string Description { get; set; }

        public string Notes { get; set; }

        public string CalcName { get; set; }

        public Image Logo { get; set; }

        public string IncludeLogo { get; set; }

        public string IncludeCompanyName { get; set; }

        public string CompanyName { get; set; }

        public string Key { get; set; }

        public string Demo { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string WideScreen { get; set; }

        public string First { get; set; }
        public string UnitsGlobal { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// Footer reads this image's size directly whenever Demo is "y", so it must be set then;
        /// WatermarkEdu likewise whenever the academic flag is on.
        /// </summary>
        public Image Watermark { get; set; }

        public Image WatermarkEdu { get; set; }
    }
}
