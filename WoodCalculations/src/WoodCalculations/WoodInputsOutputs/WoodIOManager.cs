using BeamManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodInputsOutputs.SectionTypes;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;

namespace WoodCalculations.WoodInputsOutputs
{
    /// <summary>
    /// The beam model's constructor, written after the column and shear wall ones; the properties
    /// it fills are declared in 005's WoodIOManager.cs.
    /// </summary>
    public partial class WoodIOManager
    {
        /// <summary>
        /// Like WoodAnalysis, it takes the segment names but reads only the model.
        /// </summary>
        public WoodIOManager(BeamModel _beamModel, string[] segment)
        {
            geometry = new Geometry(_beamModel);
            material = SetMaterial(_beamModel);
            section = SetBeamSection(_beamModel);
            loads = new Loads(_beamModel);
            combinationVariables = new CombinationVariables(_beamModel);
            outputVariables = new OutputVariables(_beamModel);
            unitVariables = new UnitVariables(_beamModel, true);
        }

        /// <summary>
        /// Sawn beams use the S4S table section; every other beam type is a plain rectangle.
        /// </summary>
        private Section SetBeamSection(BeamModel _beamModel)
        {
            if (_beamModel.Geometry.BeamType.Equals("Sawn"))
                return new BeamManager.WoodCalculations.WoodInputsOutputs.SectionTypes.S4SSawnLumberTable1B(_beamModel);
            return new RectangularSection(_beamModel);
        }

        /// <summary>
        /// Picks the material table from beam type, nominal size and species region; glulam beams
        /// read Table 5A, the table WoodBeamProject looks for.
        /// </summary>
        private Material SetMaterial(BeamModel _beamModel)
        {
            Material material = new Material(_beamModel);
            if (_beamModel.Geometry.BeamType.Equals("Sawn"))
            {
                var size = _beamModel.Geometry.NominalSize.Split('x');
                if (System.Convert.ToDouble(size[0]) >= 5 && System.Convert.ToDouble(size[1]) >= 5)
                    material = new SawnLumberTable4D(_beamModel);
                else if (!_beamModel.Geometry.SpeciesRegion.Equals("Southern Pine"))
                    material = new SawnLumberTable4A(_beamModel);
                else
                    material = new SawnLumberTable4B(_beamModel);
            }
            else if (_beamModel.Geometry.BeamType.Equals("Glulam"))
            {
                material = new StructuralGluedLaminatedTimberTable5A(_beamModel);
            }
            else if (_beamModel.Geometry.BeamType.Equals("Composite"))
            {
                material.materialType = MaterialType.StructuralCompositeLumberType;
                material.ValuesUserDefined = _beamModel.Materials.ValuesUserDefined;
                material.PressureTreated = _beamModel.Materials.PressureTreated;
                material.MoistureContent = new UnitLess(_beamModel.Materials.MoistureContent);
                material.Temperature = _beamModel.Materials.Temperature;
                material.Repetitive = _beamModel.Materials.Repetitive;
                material.Flat = _beamModel.Materials.Flat;
            }
            material.IncisedLumber = _beamModel.Materials.IncisedLumber;
            return material;
        }
    }
}
