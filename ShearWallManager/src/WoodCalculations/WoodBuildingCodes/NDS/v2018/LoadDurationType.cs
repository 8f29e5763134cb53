/*
 * Empty base type with two subclasses. Each subclass holds one field, either a
 * Table232ByLoadDuration or a Table232ByTypicalDesignLoad value, so either kind can be held as a
 * LoadDurationType.
 */
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace WoodCalculations.WoodBuildingCodes.NDS.v2018
{
    public class LoadDurationType
    {
        public LoadDurationType()
        { }
    }

    public class LoadDurationTypeByDuration: LoadDurationType
    {
        public Table232ByLoadDuration loadDuration;

        public LoadDurationTypeByDuration()
            : base()
        { }
    }

    public class LoadDurationTypeByDesignLoad : LoadDurationType
    {
        public Table232ByTypicalDesignLoad designLoad;

        public LoadDurationTypeByDesignLoad()
            : base()
        { }
    }
}
