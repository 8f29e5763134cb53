/*
 * Collects the results of a wood member design: result dictionaries for four groups of design
 * items (Ch2 to Ch5), each tagged by span index and combination, plus the list of combination
 * names, unit settings and the governing stress and deflection summaries. The returnCh methods
 * find one entry by span index and combination name. They take the list as an argument, so they
 * can search any list of that shape, not only this object's fields.
 */
using System.Collections.Generic;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ShearWallManager.WoodCalculations.WoodInputsOutputs
{
    public class WoodDesignOutputs
    {
        /// <summary>
        /// Scans the list in order and returns the first dictionary whose span index and
        /// combination both match, so later duplicates are ignored; with no match the result is
        /// null. The string == here is ordinal and case-sensitive, so "D+L" does not match "d+l".
        /// </summary>
        public Dictionary<Ch2DesignItems, WoodCodeReturn> returnCh2(List<(int, string, Dictionary<Ch2DesignItems, WoodCodeReturn>)> ch2, int iSpan, string combo)
        {
            return ch2.Where(x => x.Item1 == iSpan && x.Item2 == combo).Select(x => x.Item3).FirstOrDefault();
        }

        /// <summary>
        /// Same first-match lookup as returnCh2, but for Ch3 entries; each call is a linear pass
        /// through the list up to the first match.
        /// </summary>
        public Dictionary<Ch3DesignItems, WoodCodeReturn> returnCh3(List<(int, string, Dictionary<Ch3DesignItems, WoodCodeReturn>)> ch3, int iSpan, string combo)
        {
            return ch3.Where(x => x.Item1 == iSpan && x.Item2 == combo).Select(x => x.Item3).FirstOrDefault();
        }
        public Dictionary<Ch4DesignItems, WoodCodeReturn> returnCh4(List<(int, string, Dictionary<Ch4DesignItems, WoodCodeReturn>)> ch4, int iSpan, string combo)
        {
            return ch4.Where(x => x.Item1 == iSpan && x.Item2 == combo).Select(x => x.Item3).FirstOrDefault();
        }
        public Dictionary<Ch5DesignItems, WoodCodeReturn> returnCh5(List<(int, string, Dictionary<Ch5DesignItems, WoodCodeReturn>)> ch5, int iSpan, string combo)
        {
            return ch5.Where(x => x.Item1 == iSpan && x.Item2 == combo).Select(x => x.Item3).FirstOrDefault();
        }

        public List<string> combinations { get; set; } = new List<string>();

        public UnitVariables unitVariables { get; set; } = new UnitVariables();

        /// <summary>
        /// Nothing stops two entries from sharing a span and a combination, and the returnCh
        /// lookups only see the first of them.
        /// </summary>
        public List<(int, string, Dictionary<Ch2DesignItems, WoodCodeReturn>)> Ch2 = new List<(int, string, Dictionary<Ch2DesignItems, WoodCodeReturn>)>();//spanIndex, combo, dictionary      
        public List<(int, string, Dictionary<Ch3DesignItems, WoodCodeReturn>)> Ch3 = new List<(int, string, Dictionary<Ch3DesignItems, WoodCodeReturn>)>();//spanIndex, combo, dictionary
        public List<(int, string, Dictionary<Ch4DesignItems, WoodCodeReturn>)> Ch4 = new List<(int, string, Dictionary<Ch4DesignItems, WoodCodeReturn>)>();//spanIndex, combo, dictionary
        public List<(int, string, Dictionary<Ch5DesignItems, WoodCodeReturn>)> Ch5 = new List<(int, string, Dictionary<Ch5DesignItems, WoodCodeReturn>)>();//spanIndex, combo, dictionary

        /// <summary>
        /// Both summaries are created with this object, so they are not null unless a caller
        /// replaces them.
        /// </summary>
        public MaxStress maxStress = new MaxStress();

        public MaxDeflection maxDeflection = new MaxDeflection();
    }
}
