using System.Collections.Generic;
using System.Linq;

using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs
{
    /// <summary>
    /// Holds analysis arrays for the calculation files. The constructor leaves every property
    /// unset, so FEM, Vi and List stay null until something outside this class assigns them.
    /// </summary>
    public partial class WoodAnalysis
    {

        // The models were originally implemented with primitive types (double, string, etc..)
        // We added a wrapper around the model to implement all the unit classes (Length, Force, ForcePerLength, etc..)
        // Since we have limited time we don't have the expertise to change all the underlying code in all the WoodCalculation calculation files.
        // This class just provides a mapping from the unit classes in the ModelWrapper (Beam, CombinationVariables, Loads, Material) and the primitive
        //  types.


        // Description:  The Factored End Moment is calculated as the Fixed End Moment times a bunch of factors.
        //               The Variable named 'FEM' is a 3D array - 7 rows (item 0 is just source material, and items 1..6 are the span numbers - not sure if
        //               there are more than 6 spans in the code, max is only 3 in the UI currently), 3 column index (left side, right side and middle)
        //               1 column for each load combo - item 7 is the dead load or self weight.  STAAD Column names:  DL, LL, Lr, S, W, E
        //               
        //               These 3 arrays, FEM, I and Area would be really helpful to create a class around, unfortunately I haven't figured out
        //               where they are being set so I can't do it, right now.
        public double[,,] FEM { get; set; } // "Factored End Moment"

        /// <summary>
        /// Declared as a three-dimensional array like FEM, but nothing in this class sizes or fills
        /// it.
        /// </summary>
        public double[,,] Vi { get; set; }    //  I could not figure out what this is being used for

        // Not sure what this is eithier
        public System.Collections.ArrayList List { get; set; }


        /// <summary>
        /// Neither argument is read here, so building an instance copies nothing from the beam
        /// model or the segment array.
        /// </summary>
        public WoodAnalysis(BeamManager.Models.BeamModel _beamModel, string[] segment)
        {

        }
    }
}
