/*
 * Holds the notch inputs Dn, an and e as public fields alongside a private
 * Ch3432NotchedBendingMembers property.
 */
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace WoodCalculations.WoodInputsOutputs
{
    public class WoodNotch
    {
        public Length Dn;
        public Area an;
        public Length e;

        private Ch3432NotchedBendingMembers Ch3432NotchedBendingMembers { get; set; }
    }

}
