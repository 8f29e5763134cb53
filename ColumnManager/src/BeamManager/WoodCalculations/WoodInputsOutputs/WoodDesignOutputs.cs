/*
 * Collects the design results for a member. For each NDS chapter it keeps a list of (span, combo,
 * results) entries, where the results map each design item to its WoodCodeReturn. It also keeps
 * summaries of the governing stress and deflection, the names of the load combinations and the
 * unit settings. The returnCh helpers find the result dictionary for one span and combo. Each
 * helper reads the list passed in as an argument, not the field, so it works on any list of that
 * shape. The lists start empty, and nothing prevents duplicate span/combo entries.
 */
using BeamManager.WoodCalculations.WoodInputsOutputs;
using System.Collections.Generic;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodInputsOutputs;
using static WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.AllNDSDesignItems;

namespace BeamManager.WoodCalculations.WoodInputsOutputs
{
    public class WoodDesignOutputs
    {
        // Lists for each chapter with tuples needed for ToDictionary
        public List<(int span, string combo, Dictionary<Ch2DesignItems, WoodCodeReturn> ch2)> Ch2 = new List<(int span, string combo, Dictionary<Ch2DesignItems, WoodCodeReturn> ch2)> { };
        public List<(int span, string combo, Dictionary<Ch3DesignItems, WoodCodeReturn> ch3)> Ch3 = new List<(int span, string combo, Dictionary<Ch3DesignItems, WoodCodeReturn> ch3)> { };
        public List<(int span, string combo, Dictionary<Ch4DesignItems, WoodCodeReturn> ch4)> Ch4 = new List<(int span, string combo, Dictionary<Ch4DesignItems, WoodCodeReturn> ch4)> { };
        public List<(int span, string combo, Dictionary<Ch5DesignItems, WoodCodeReturn> ch5)> Ch5 = new List<(int span, string combo, Dictionary<Ch5DesignItems, WoodCodeReturn> ch5)> { };

        /// <summary>
        /// The filter needs an exact span number and an exact, case-sensitive match on the combo
        /// string, and it returns the first match. For example, with entries (1,"D+L",a) and
        /// (1,"D+L",b), a lookup for span 1 and "D+L" returns a. A lookup for span 2 with no entry
        /// returns null, so callers must check for null before they index into the result.
        /// </summary>
        public Dictionary<Ch2DesignItems, WoodCodeReturn> returnCh2(List<(int span, string combo, Dictionary<Ch2DesignItems, WoodCodeReturn> ch2)> ch2, int iSpan, string combo) { return ch2.Where(x => x.span == iSpan && x.combo == combo).Select(x => x.ch2).FirstOrDefault(); }
        public Dictionary<Ch3DesignItems, WoodCodeReturn> returnCh3(List<(int span, string combo, Dictionary<Ch3DesignItems, WoodCodeReturn> ch3)> ch3, int iSpan, string combo) { return ch3.Where(x => x.span == iSpan && x.combo == combo).Select(x => x.ch3).FirstOrDefault(); }
        public Dictionary<Ch4DesignItems, WoodCodeReturn> returnCh4(List<(int span, string combo, Dictionary<Ch4DesignItems, WoodCodeReturn> ch4)> ch4, int iSpan, string combo) { return ch4.Where(x => x.span == iSpan && x.combo == combo).Select(x => x.ch4).FirstOrDefault(); }
        public Dictionary<Ch5DesignItems, WoodCodeReturn> returnCh5(List<(int span, string combo, Dictionary<Ch5DesignItems, WoodCodeReturn> ch5)> ch5, int iSpan, string combo) { return ch5.Where(x => x.span == iSpan && x.combo == combo).Select(x => x.ch5).FirstOrDefault(); }

        #region Max until
        /// <summary>
        /// Both summaries are created when the object is built, so they are non-null unless someone
        /// reassigns these public fields.
        /// </summary>
        public MaxStress maxStress = new MaxStress();
        public MaxDeflection maxDeflection = new MaxDeflection();
        #endregion
        /// <summary>
        /// The entries above are keyed by these combo strings, so a lookup must use the same
        /// spelling.
        /// </summary>
        public List<string> combinations { get; set; } = new List<string>();//Load Combinations
        public UnitVariables unitVariables { get; set; } = new UnitVariables();
    }
}
