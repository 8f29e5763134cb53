/*
 * Looks up the adjusted modulus of elasticity for one span of a beam from wood design outputs that
 * were already computed. It chooses the sawn or glulam result table by beam type, and the load
 * combination key by design method.
 */
using System;
using BeamManager.Models;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.Calculations.UnitVariables;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {   
        private ModulusOfElasticity GetEprime(BeamModel _beamModel, int iSpan)
            {
                // The 1 ksi default is returned when the beam type is neither case, or when no
                // result collection exists for this span and combination.
                ModulusOfElasticity ePrime = new ModulusOfElasticity(1, ModulusOfElasticityUnit.ksi);
                // Under ASD, element 1 of the service combination list is used; otherwise element
                // 1 of Combo is used. Both lists need at least two entries.
                string combo = _beamModel.Loads.DesignMethod.Equals("ASD") ? _beamModel.CombinationsVariables.ComboService[1] : _beamModel.CombinationsVariables.Combo[1];
                if (_beamModel.Geometry.BeamType == "Sawn")
                {
                    var retCollection = _beamModel.WoodDesignOutputs.returnCh4(_beamModel.WoodDesignOutputs.Ch4, iSpan, combo);
                    if (retCollection != null)
                        ePrime = (ModulusOfElasticity)retCollection[Ch4DesignItems.ePrime].unitVal;
                }
                else if (_beamModel.Geometry.BeamType == "Glulam")
                {
                    var retCollection = _beamModel.WoodDesignOutputs.returnCh5(_beamModel.WoodDesignOutputs.Ch5, iSpan, combo);
                    if (retCollection != null)
                    {
                        // When Flat is false, ePrimexApp is read; when it is true, ePrimeyApp is
                        // read.
                        if (_beamModel.Materials.Flat.Equals(false))
                            ePrime = (ModulusOfElasticity)retCollection[Ch5DesignItems.ePrimexApp].unitVal;
                        else
                            ePrime = (ModulusOfElasticity)retCollection[Ch5DesignItems.ePrimeyApp].unitVal;
                    }
                }

                return ePrime;

            }
    }
}
