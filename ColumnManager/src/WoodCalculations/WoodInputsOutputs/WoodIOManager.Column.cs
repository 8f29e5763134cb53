/*
 * Builds the wood calculation's input and output set from a column model, with geometry, material,
 * section, loads, combinations, outputs and units each constructed from that same model. The
 * material is chosen by column type and, for sawn columns, by nominal size and species region. The
 * section is the Table 1B sawn section for "Sawn" and a plain rectangular section for any other
 * type.
 */
using ColumnManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodInputsOutputs.SectionTypes;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;

namespace WoodCalculations.WoodInputsOutputs
{
    // The column model's constructor, moved here from WoodIOManager.cs so that the one
    // WoodIOManager builds without ColumnManager.
    public partial class WoodIOManager
    {
        public WoodIOManager(ColumnModel _columnModel)
        {
            //Instantiates the Model_InputOutputs
            geometry = new Geometry(_columnModel);
            material = SetMaterial(_columnModel);
            section = SetBeamSection(_columnModel);
            loads = new Loads(_columnModel);


            combinationVariables = new CombinationVariables(_columnModel);
            outputVariables = new OutputVariables(_columnModel);
            //Instantiates the Unit_Variables
            unitVariables = new UnitVariables(_columnModel, true);



        }

        private Section SetBeamSection(ColumnModel _columnModel)
        {
            Section section;
            // Equals is case-sensitive, so "sawn" falls to RectangularSection; a null ColumnType
            // throws.
            if (_columnModel.Geometry.ColumnType.Equals("Sawn"))
            {
                // The sawn section comes from the S4S Table 1B class in BeamManager's namespace.
                section = new BeamManager.WoodCalculations.WoodInputsOutputs.SectionTypes.S4SSawnLumberTable1B(_columnModel);

            }
            else
            { 
                section = new RectangularSection(_columnModel);
            }



                return section;
        }

        private Material SetMaterial(ColumnModel _columnModel)
        {
            // For a type other than Sawn, Glulam or Composite, this base Material is returned with
            // only IncisedLumber set.
            Material material = new Material(_columnModel);
            if (_columnModel.Geometry.ColumnType.Equals("Sawn"))
            {
                material.materialType = MaterialType.SawnLumberType;
                var size = _columnModel.Geometry.NominalSize.Split('x');
                // Both nominal dimensions must be at least 5. For example, "6x6" gives Table 4D,
                // while "4x6" falls through to 4A or 4B because 4 < 5.
                if (System.Convert.ToDouble(size[0]) >= 5 && System.Convert.ToDouble(size[1]) >= 5)
                {
                   
                    material = new SawnLumberTable4D(_columnModel);
                }
                else
                {
                    // Southern Pine uses Table 4B, and every other region uses Table 4A.
                    if (!_columnModel.Geometry.SpeciesRegion.Equals("Southern Pine"))
                    {
                       
                        material = new SawnLumberTable4A(_columnModel);
                    }
                    else
                    {
                   
                        material = new SawnLumberTable4B(_columnModel);
                    }
                }
            }
            else if (_columnModel.Geometry.ColumnType.Equals("Glulam"))
            {
                material = new StructuralGluedLaminatedTimberTable5B(_columnModel);
            }
            else if (_columnModel.Geometry.ColumnType.Equals("Composite"))
            {
                // Composite keeps the base Material and copies the user-entered settings onto it,
                // with moisture content wrapped as UnitLess.
                material.materialType = MaterialType.StructuralCompositeLumberType;
                material.ValuesUserDefined = _columnModel.Materials.ValuesUserDefined;
                material.PressureTreated = _columnModel.Materials.PressureTreated;
                material.MoistureContent = new UnitLess(_columnModel.Materials.MoistureContent);
                material.Temperature = _columnModel.Materials.Temperature;
                material.Repetitive = _columnModel.Materials.Repetitive;
                material.Flat = _columnModel.Materials.Flat;
            }

            // IncisedLumber is set after the branches so it lands on whichever object was finally
            // chosen, including the table classes.
            material.IncisedLumber = _columnModel.Materials.IncisedLumber;

            return material;
        }
    }
}
