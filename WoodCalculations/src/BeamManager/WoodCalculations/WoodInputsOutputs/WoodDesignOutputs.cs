/*
 * Collects design results for chapters 2 to 5 as lists of (span index, combination name, results
 * by design item) tuples. It also holds combination names, unit settings, and maximum stress and
 * deflection holders. Each returnChN method pulls one chapter's results for a given span and
 * combination out of a list passed in by the caller. The lists start empty, so results can be
 * added without null checks.
 */
using System.Collections.Generic;
using System.Linq;
using WoodCalculations.Calculations;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace BeamManager.WoodCalculations.WoodInputsOutputs
{
    public class WoodDesignOutputs
    {
        /// <summary>
        /// Scans the list in order and returns the dictionary of the first tuple whose span index
        /// and combination name both match exactly. It returns null when nothing matches or the
        /// list is empty, and throws ArgumentNullException if the list itself is null.
        /// </summary>
        public Dictionary<Ch2DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn> returnCh2(List<(int, string, Dictionary<Ch2DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn>)> ch2, int iSpan, string combo)
        {
            return ch2.Where(x => x.Item1 == iSpan && x.Item2 == combo).Select(x => x.Item3).FirstOrDefault();
        }
        
        /// <summary>
        /// Same lookup as returnCh2, applied to chapter 3 results.
        /// </summary>
        public Dictionary<Ch3DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn> returnCh3(List<(int, string, Dictionary<Ch3DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn>)> ch3, int iSpan, string combo)
        {
            return ch3.Where(x => x.Item1 == iSpan && x.Item2 == combo).Select(x => x.Item3).FirstOrDefault();
        }

        /// <summary>
        /// Same lookup as returnCh2, applied to chapter 4 results.
        /// </summary>
        public Dictionary<Ch4DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn> returnCh4(List<(int, string, Dictionary<Ch4DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn>)> ch4, int iSpan, string combo)
        {
            return ch4.Where(x => x.Item1 == iSpan && x.Item2 == combo).Select(x => x.Item3).FirstOrDefault();
        }
        
        /// <summary>
        /// Same lookup as returnCh2, applied to chapter 5 results.
        /// </summary>
        public Dictionary<Ch5DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn> returnCh5(List<(int, string, Dictionary<Ch5DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn>)> ch5, int iSpan, string combo)
        {
            return ch5.Where(x => x.Item1 == iSpan && x.Item2 == combo).Select(x => x.Item3).FirstOrDefault();
        }
        
        public List<string> combinations { get; set; } = new List<string>();
        public UnitVariables unitVariables { get; set; } = new UnitVariables();

        /// <summary>
        /// Nothing stops duplicate span and combination pairs, but the lookups only ever return the
        /// earliest tuple added for a pair.
        /// </summary>
        public List<(int, string, Dictionary<Ch2DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn>)> Ch2 = new List<(int, string, Dictionary<Ch2DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn>)>();
        public List<(int, string, Dictionary<Ch3DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn>)> Ch3 = new List<(int, string, Dictionary<Ch3DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn>)>();
        public List<(int, string, Dictionary<Ch4DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn>)> Ch4 = new List<(int, string, Dictionary<Ch4DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn>)>();
        public List<(int, string, Dictionary<Ch5DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn>)> Ch5 = new List<(int, string, Dictionary<Ch5DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn>)>();

        public MaxStress maxStress = new MaxStress();
        public MaxDeflection maxDeflection = new MaxDeflection();
    }
}
