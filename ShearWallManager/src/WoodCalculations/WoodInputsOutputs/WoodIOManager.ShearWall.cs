using ShearWallManager.Models;
using System;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;
using WoodCalculations.WoodInputsOutputs.SectionTypes;

namespace WoodCalculations.WoodInputsOutputs
{
    // The shear wall model's constructor, moved here from WoodIOManager.cs so that it joins the one
    // WoodIOManager; the properties it fills are declared in 005's WoodIOManager.cs.
    public partial class WoodIOManager
    {
        public WoodIOManager(ShearWallModel _shearWallModel )
        {
            geometry = new Geometry(_shearWallModel);
            material = SetMaterial(_shearWallModel);
            section = SetBeamSection(_shearWallModel);
            loads = new Loads(_shearWallModel);
            combinationVariables = new CombinationVariables(_shearWallModel);
            outputVariables = new OutputVariables(_shearWallModel);
            // Turns a shear wall model into the inputs of the wood stud design. It builds each
            // part from the model in turn: geometry, then a material and a section chosen by stud
            // type, then loads, load combinations, outputs and units. The two private helpers do
            // the choosing, and the other parts come from direct constructor calls.
            unitVariables = new UnitVariables(_shearWallModel, true);
        }

        private Section SetBeamSection(ShearWallModel _shearWallModel)
        {
            Section section;
            // The stud type test is an exact, case-sensitive match. Only "Sawn" gets the S4S Table
            // 1B section; every other type, glulam and composite included, gets a
            // RectangularSection.
            if (_shearWallModel.Geometry.StudType.Equals("Sawn"))
            {
                section = new ShearWallManager.WoodCalculations.WoodInputsOutputs.SectionTypes.S4SSawnLumberTable1B(_shearWallModel);
            }
            else 
            {
                section = new RectangularSection(_shearWallModel);
            }
            return section;

        }


        private Material SetMaterial(ShearWallModel _shearWallModel)
        {
            // A plain Material is the fallback. It is returned as is for a stud type other than
            // Sawn, Glulam or Composite, and is filled in place for Composite.
            Material material = new Material(_shearWallModel);
            if (_shearWallModel.Geometry.StudType.Equals("Sawn"))
            {
                material.materialType = MaterialType.SawnLumberType;
                string[] sizeText = _shearWallModel.Geometry.NominalSize.Split('x');
                // Table 4D needs both nominal sides to be at least 5. For example, "6x8" gives 6
                // and 8 and goes to 4D, while "2x6" fails on the 2 and falls to 4A or 4B by
                // species region.
                if (Convert.ToDouble(sizeText[0]) >= 5.0 && Convert.ToDouble(sizeText[1]) >= 5.0)
                {
                    material = new MaterialTypes.SawnLumberTable4D(_shearWallModel);
                }
                else
                {
                    if (!_shearWallModel.Geometry.SpeciesRegion.Equals("Southern Pine"))
                    {
                        material = new MaterialTypes.SawnLumberTable4A(_shearWallModel);
                    }
                    else
                    {
                        material = new MaterialTypes.SawnLumberTable4B(_shearWallModel);
                    }
                }
            }
            else if (_shearWallModel.Geometry.StudType.Equals("Glulam"))
            {
                material = new MaterialTypes.StructuralGluedLaminatedTimberTable5B(_shearWallModel);
            }
            else if (_shearWallModel.Geometry.StudType.Equals("Composite"))
            {
                // Composite studs keep the base Material and get only the type and the condition
                // flags; no grade or design values are set here.
                material.materialType = MaterialType.StructuralCompositeLumberType;
                material.ValuesUserDefined = _shearWallModel.Materials.ValuesUserDefined;
                material.PressureTreated = _shearWallModel.Materials.PressureTreated;
                material.MoistureContent = new UnitLess(_shearWallModel.Materials.MoistureContent);
                material.Temperature = _shearWallModel.Materials.Temperature;
                material.Repetitive = _shearWallModel.Materials.Repetitive;
                material.Flat = _shearWallModel.Materials.Flat;
            }
            // This is set after the branches, so the result gets it whichever class was built.
            material.IncisedLumber = _shearWallModel.Materials.IncisedLumber;
            return material;
        }
    }
}
