/*
 * Holds one row of a composite-material design-value table, filled by DataManager from columns
 * named like these properties.
 */
namespace DatabaseManager.Models
{
        public class TableComposite_Material
        {
                public int ID {get;set;}
                public string Unit { get; set; }

                /// <summary>
                /// Module and G have no initializer, so a NULL or absent column leaves null and 0.0
                /// respectively.
                /// </summary>
                public string Module {get;set;}
                public double  G {get;set;}

                /// <summary>
                /// The initializers describe one LVL grade and stay in place for any NULL column.
                /// </summary>
                public string MaterialType {get;set;} = "LVL";
                public string ManufacturerMaterialType {get;set;} = "LP SolidStart LVL";
                public string Grade {get;set;} = "2900 Fb - 2.0E";
                public double Fbx {get;set;} = 2900;
                public double Fvx {get;set;} = 285;
                public double FcxPerpen {get;set;} = 750;
                public double Fby {get;set;} = 2950;
                public double Fvy {get;set;} = 140;
                public double FcyPerpen {get;set;} = 550;
                public double Ft {get;set;} = 1800;
                public double Fc {get;set;} = 3200;
                public double E {get;set;} = 2000;
                public double Emin {get;set;} = 1016;
        }
}
