/*
 * Holds one row of a composite section-size table, filled by name-matched columns.
 */
namespace DatabaseManager.Models
{
        public class TableComposite_Size
        {
                public int ID {get;set;}
                public string Unit { get; set; }
                public string MaterialType {get;set;} = "LVL";
                public string ManufacturerMaterialType {get;set;} = "LP SolidStart LVL";
                public double b {get;set;}= 1.75;
                public double d {get;set;} = 3.5;
                /// <summary>
                /// Computed as 6.125; Ix = 1.75 × 3.5³ / 12 ≈ 6.253 and Sx = Ix/(d/2) ≈ 3.573, with
                /// b and d swapped for Iy and Sy.
                /// </summary>
                public double A {get;set;} = 1.75*3.5;
                public double Ix {get;set;} = 6.253;
                public double Sx {get;set;} = 3.573;
                public double Iy {get;set;} = 1.563;
                public double Sy {get;set;} = 1.786;


        }
}
