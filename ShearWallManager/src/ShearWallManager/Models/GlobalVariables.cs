/*
 * Holds the project, company and display settings that printing reads. ReportService draws
 * Project, Engineer, Description, CompanyName, Address, City and Version in the header. It scales
 * Logo when IncludeLogo is "y" and draws Watermark when Demo is "y". Flags are strings, not bools.
 */
using System.Drawing;

namespace ShearWallManager.Models
{
    public class GlobalVariables
    {
        public string Project { get; set; }
        public string Engineer { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public string CalcName { get; set; }
        public System.Drawing.Image Logo { get; set; }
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
        public Image Watermark { get; set; }
    }
}
