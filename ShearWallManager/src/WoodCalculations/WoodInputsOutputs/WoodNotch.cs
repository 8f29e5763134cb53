/*
 * Notch description in which Dn, an and e are public unit-typed fields that start unset. The
 * private notched-member calculator is never assigned in this class.
 */
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs
{
    public class WoodNotch
    {
        private Ch3432NotchedBendingMembers Ch3432NotchedBendingMembers { get; set; }
        public Length Dn;
        public Area an;
        public Length e;

        public WoodNotch()
        {
        }
    }
}
