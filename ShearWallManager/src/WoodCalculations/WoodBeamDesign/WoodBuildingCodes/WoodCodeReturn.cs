using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes
{
    /// <summary>
    /// General purpose wood code return
    /// </summary>
    public class WoodCodeReturn
    {
        /// <summary>
        /// The specific item in the code that is being returned
        /// </summary>
        public string codeItem;

        /// <summary>
        /// The equation
        /// </summary>
        public string equation;

        /// <summary>
        /// Left side of equation
        /// </summary>
        public string equationLeft;

        /// <summary>
        /// Right side of equation
        /// </summary>
        public string equationRight;

        /// <summary>
        /// Describes this code item
        /// </summary>
        public string description;

        /// <summary>
        /// Passed or failed
        /// </summary>
        public bool passed;

        /// <summary>
        /// The unit value
        /// </summary>
        public UnitVariables unitVal;

        /// <summary>
        /// Associated symbol for the value
        /// </summary>
        public string symbol;

        /// <summary>
        /// Parameterless form leaves every field at its default, so passed is false and unitVal,
        /// strings and symbol are null until assigned.
        /// </summary>
        public WoodCodeReturn(){}

        /// <summary>
        /// Specify the return code, the value, both sides of the equation and the description
        /// </summary>
        public WoodCodeReturn(string codeItem, UnitVariables unitVal, string equationLeft, string equationRight, string description)
        {
            // This overload leaves passed false and equation and symbol null; callers reading
            // passed get false even when no check was made.
            this.unitVal = unitVal;
            this.codeItem = codeItem;
            this.equationLeft = equationLeft;
            this.equationRight = equationRight;
            this.description = description;
        }

        /// <summary>
        /// Specify the return code, pass state, value, both sides of the equation and the description
        /// </summary>
        public WoodCodeReturn(string codeItem, bool passed, UnitVariables val, string equationLeft, string equationRight, string description)
        {
            // Only equation and symbol stay null here; passed is taken as given.
            this.unitVal = val;
            this.passed = passed;
            this.codeItem = codeItem;
            this.equationLeft = equationLeft;
            this.equationRight = equationRight;
            this.description = description;
        }

        /// <summary>
        /// Specify the return code, pass state, value and the description
        /// </summary>
        public WoodCodeReturn(string codeItem, bool passed, UnitVariables val, string description)
        {
            // Equation sides are left null, so display code must not assume they are set when
            // passed is.
            this.unitVal = val;
            this.passed = passed;
            this.codeItem = codeItem;
            this.description = description;
        }

        /// <summary>
        /// Specify only the return code and the value
        /// </summary>
        public WoodCodeReturn(string codeItem, UnitVariables val)
        {
            // Description stays null with this overload, unlike the three-argument form used by
            // the factor lookups.
            this.codeItem = codeItem;
            this.unitVal = val;
        }

        /// <summary>
        /// Specify the return code, the value and the description
        /// </summary>
        public WoodCodeReturn(string codeItem, UnitVariables val, string description)
        {
            // Most table lookups build their entries with this overload, so results carry
            // codeItem, value and description but no pass state.
            this.codeItem = codeItem;
            this.unitVal = val;
            this.description = description;
        }
    }
}
