/*
 * Holds one row of a sheathing shear-capacity table, filled by DataManager's column-to-property
 * mapping. It has no Unit property, unlike most models here.
 */
namespace DatabaseManager.Models
{
        public class Table4_3A
        {
                public int ID {get;set;}
                public string SheathingMaterial {get;set;} = "Wood Structural Panel";
                public string NominalPanelThickness {get;set;} = "5/16";
                /// <summary>
                /// Evaluates to 0.3125, the decimal form of the "5/16" default above; 1f/16 is
                /// exactly 0.0625 as a float.
                /// </summary>
                public double NominalSheathingThicknessDecimal {get;set;} = (0.25+(1f/16))/1;
                public string MinimumNailBearingLength {get;set;} = "1 1/4";
                public string SheathingType {get;set;} = "Sheathing";
                public string NailSize {get;set;} = "6d Nails";
                /// <summary>
                /// Kept as text beside the numeric NailSpacing below; the mapper fills each from
                /// its own column.
                /// </summary>
                public string NailSpacingString {get;set;} = "6";
                public double NailSpacing {get;set;} = 6;
                public double ShearCapacity {get;set;} = 505;
        }
}
