/*
 * Returns wood design adjustment factors from hard-coded tables, each as a WoodCodeReturn holding
 * a table reference, a UnitLess value and usually a label. The class keeps no state, and every
 * method builds its table as a local list of tuples on each call. It then uses LINQ to pick the
 * first row whose keys match the arguments. The load duration factor has two overloads, keyed by
 * duration or by typical design load, and both then apply the same design item override and
 * treatment cap. The temperature table comes from a private builder. The time effect factor is
 * chosen by substring tests on a load combination string instead of a table.
 */
using System.Collections.Generic;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls in any order.
    /// </summary>
    public class Ch2DesignValuesForStructuralMembers
    {
        /// <summary>
        /// Section 2.3.2
        /// </summary>
        public WoodCodeReturn GetLoadDurationFactor_2_3_2(
            Table232ByLoadDuration loadDuration,
            Table232DesignItem designItem,
            Table232TreatmentType treatType)
        {
            // Each row pairs a load duration with its typical design load and factor, so the same
            // six values can be found by either key. The list is rebuilt on every call, so setting
            // c.unitVal below never changes what a later call sees.
            List<(Table232ByLoadDuration LoadDuration, Table232ByTypicalDesignLoad DesignLoad, WoodCodeReturn)> Table232 = new List<(Table232ByLoadDuration LoadDuration, Table232ByTypicalDesignLoad DesignLoad, WoodCodeReturn)>();
            // Returns the factor of the first row whose duration matches. Each duration has one
            // row, so the order of the Add calls does not matter, and a duration with no row
            // yields the type's default.
            WoodCodeReturn LoadByLoadDuration(Table232ByLoadDuration LoadDuration) =>
            Table232.Where(x => x.LoadDuration == LoadDuration).Select(x => x.Item3).FirstOrDefault();

            WoodCodeReturn c = new WoodCodeReturn();

            Table232.Add((Table232ByLoadDuration.Permanent, Table232ByTypicalDesignLoad.DeadLoad,
            new WoodCodeReturn("Table 2.3.2", new UnitLess(0.9), "Dead Load")));
            Table232.Add((Table232ByLoadDuration.TenYears, Table232ByTypicalDesignLoad.OccupancyLiveLoad,
            new WoodCodeReturn("Table 2.3.2", new UnitLess(1.0), "Occupancy Live Load")));
            Table232.Add((Table232ByLoadDuration.TwoMonths, Table232ByTypicalDesignLoad.SnowLoad,
            new WoodCodeReturn("Table 2.3.2", new UnitLess(1.15), "Snow Load")));
            Table232.Add((Table232ByLoadDuration.SevenDays, Table232ByTypicalDesignLoad.ConstructionLoad,
            new WoodCodeReturn("Table 2.3.2", new UnitLess(1.25), "Construction Load")));
            Table232.Add((Table232ByLoadDuration.TenMinutes, Table232ByTypicalDesignLoad.WindOrEarthqakeLoad,
            new WoodCodeReturn("Table 2.3.2", new UnitLess(1.6), "Wind Or EarthqakeLoad")));
            Table232.Add((Table232ByLoadDuration.Impact, Table232ByTypicalDesignLoad.ImpactLoad,
            new WoodCodeReturn("Table 2.3.2", new UnitLess(2.0), "Impact Load")));


            // The lookup runs only after all six rows are added, because the local function reads
            // the list at the moment it is called.
            c = LoadByLoadDuration(loadDuration);
            // Any design item other than Normal replaces the tabulated factor with 1.0 whatever
            // the duration. For example, a TenMinutes lookup of 1.6 becomes 1.0.
            if (designItem != Table232DesignItem.Normal)
            {
                c.unitVal = new UnitLess(1.0);
            }
            // Runs after the design item step, so a value already forced to 1.0 stays 1.0 because
            // it is below the cap.
            if (treatType != Table232TreatmentType.Normal)
            {
                // Caps the factor at 1.6 for any non-Normal treatment. Impact gives 2.0, which is
                // replaced by 1.6, while SevenDays at 1.25 is kept. The cast to UnitLess is needed
                // to read val.
                c.unitVal = ((UnitLess)c.unitVal).val < 1.6 ? c.unitVal : new UnitLess(1.6);
            }
            return c;
        }

        /// <summary>
        /// Section 2.3.2
        /// </summary>
        public WoodCodeReturn GetLoadDurationFactor_2_3_2(
            Table232ByTypicalDesignLoad designLoad,
            Table232DesignItem designItem,
            Table232TreatmentType treatType)
        {
            // Holds the same six rows as the other overload, but every label is "Load duration
            // factor" rather than the load name.
            List<(Table232ByLoadDuration LoadDuration, Table232ByTypicalDesignLoad DesignLoad, WoodCodeReturn)> Table232 = new List<(Table232ByLoadDuration LoadDuration, Table232ByTypicalDesignLoad DesignLoad, WoodCodeReturn)>();
            // Matches on the design load instead of the duration. For example, SnowLoad finds the
            // TwoMonths row and returns 1.15.
            WoodCodeReturn LoadByDesignLoad(Table232ByTypicalDesignLoad DesignLoad) =>
            Table232.Where(x => x.DesignLoad == DesignLoad).Select(x => x.Item3).FirstOrDefault();

            WoodCodeReturn c = new WoodCodeReturn();

            Table232.Add((Table232ByLoadDuration.Permanent, Table232ByTypicalDesignLoad.DeadLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(0.9), "Load duration factor")));
            Table232.Add((Table232ByLoadDuration.TenYears, Table232ByTypicalDesignLoad.OccupancyLiveLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(1.0), "Load duration factor")));
            Table232.Add((Table232ByLoadDuration.TwoMonths, Table232ByTypicalDesignLoad.SnowLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(1.15), "Load duration factor")));
            Table232.Add((Table232ByLoadDuration.SevenDays, Table232ByTypicalDesignLoad.ConstructionLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(1.25), "Load duration factor")));
            Table232.Add((Table232ByLoadDuration.TenMinutes, Table232ByTypicalDesignLoad.WindOrEarthqakeLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(1.6), "Load duration factor")));
            Table232.Add((Table232ByLoadDuration.Impact, Table232ByTypicalDesignLoad.ImpactLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(2.0), "Load duration factor")));


            // The design item override and the 1.6 cap follow in the same order as in the duration
            // overload. So both overloads return the same value for a matching duration and load
            // pair, differing only in the label.
            c = LoadByDesignLoad(designLoad);
            if (designItem != Table232DesignItem.Normal)
            {
                c.unitVal = new UnitLess(1.0);
            }
            if (treatType != Table232TreatmentType.Normal)
            {
                c.unitVal = ((UnitLess)c.unitVal).val < 1.6 ? c.unitVal : new UnitLess(1.6);
            }
            return c;
        }
        /// <summary>
        /// Section 2.3.3
        /// </summary>
        public WoodCodeReturn GetTemperatureFactor_2_3_3(
            Table233RefDesignValues refDesignItem,
            Table233InServiceMoistureCondition moistureCond,
            Table233Temperature temp)
        {


            // Gets the table from GetTable233, which builds a new list on each call.
            List<(Table233RefDesignValues refDesignItem, Table233InServiceMoistureCondition moistureCond, Table233Temperature temps, WoodCodeReturn)>
            Table233 = GetTable233();

            WoodCodeReturn c = new WoodCodeReturn();

            // All three keys must match. The twelve rows cover each combination of two design
            // value groups, two moisture conditions and three temperature ranges once, so at most
            // one row fits.
            WoodCodeReturn LookupTemperatureFactor() => Table233
                .Where(x => x.refDesignItem == refDesignItem && x.moistureCond == moistureCond && x.temps == temp).Select(x => x.Item4).FirstOrDefault();

            // Example: Fb_Fv_Fc_FcPerp, Wet and Between125FAnd150F select the row with 0.5.
            c = LookupTemperatureFactor();

            return c;
        }

        /// <summary>
        /// Builds the temperature table. Rows differ only in their keys and factor, and each
        /// description repeats the row's moisture condition and temperature range.
        /// </summary>
        private List<(Table233RefDesignValues refDesignItem, Table233InServiceMoistureCondition moistureCond, Table233Temperature temps, WoodCodeReturn)>
            GetTable233()
        {
            List<(Table233RefDesignValues refDesignItem, Table233InServiceMoistureCondition moistureCond, Table233Temperature temps, WoodCodeReturn)>
            Table233 = new List<(Table233RefDesignValues refDesignItem, Table233InServiceMoistureCondition moistureCond, Table233Temperature temps, WoodCodeReturn)>();

            #region Table 2.3.3
            // For the Ft_E_Emin group the factor depends only on temperature: 1.0 below 100 F and
            // 0.9 in both higher ranges, for dry and wet alike.
            Table233.Add((Table233RefDesignValues.Ft_E_Emin, Table233InServiceMoistureCondition.Dry, Table233Temperature.LessThan100F,
            new WoodCodeReturn("Table 2.3.3", new UnitLess(1.0), "Dry, T <100 F")));
            Table233.Add((Table233RefDesignValues.Ft_E_Emin, Table233InServiceMoistureCondition.Dry, Table233Temperature.Between100FAnd125F,
            new WoodCodeReturn("Table 2.3.3", new UnitLess(0.9), "Dry, 100<T<125 F")));
            Table233.Add((Table233RefDesignValues.Ft_E_Emin, Table233InServiceMoistureCondition.Dry, Table233Temperature.Between125FAnd150F,
            new WoodCodeReturn("Table 2.3.3", new UnitLess(0.9), "Dry, 125<T<150 F")));
            Table233.Add((Table233RefDesignValues.Ft_E_Emin, Table233InServiceMoistureCondition.Wet, Table233Temperature.LessThan100F,
            new WoodCodeReturn("Table 2.3.3", new UnitLess(1.0), "Wet, T <100 F")));
            Table233.Add((Table233RefDesignValues.Ft_E_Emin, Table233InServiceMoistureCondition.Wet, Table233Temperature.Between100FAnd125F,
            new WoodCodeReturn("Table 2.3.3", new UnitLess(0.9), "Wet, 100<T<125 F")));
            Table233.Add((Table233RefDesignValues.Ft_E_Emin, Table233InServiceMoistureCondition.Wet, Table233Temperature.Between125FAnd150F,
            new WoodCodeReturn("Table 2.3.3", new UnitLess(0.9), "Wet, 125<T<150 F")));
            // For the Fb_Fv_Fc_FcPerp group moisture matters. Dry gives 1.0, 0.8 and 0.7 across
            // the three ranges, and wet gives 1.0, 0.7 and 0.5.
            Table233.Add((Table233RefDesignValues.Fb_Fv_Fc_FcPerp, Table233InServiceMoistureCondition.Dry, Table233Temperature.LessThan100F,
            new WoodCodeReturn("Table 2.3.3", new UnitLess(1.0), "Dry, T <100 F")));
            Table233.Add((Table233RefDesignValues.Fb_Fv_Fc_FcPerp, Table233InServiceMoistureCondition.Dry, Table233Temperature.Between100FAnd125F,
            new WoodCodeReturn("Table 2.3.3", new UnitLess(0.8), "Dry, 100<T<125 F")));
            Table233.Add((Table233RefDesignValues.Fb_Fv_Fc_FcPerp, Table233InServiceMoistureCondition.Dry, Table233Temperature.Between125FAnd150F,
            new WoodCodeReturn("Table 2.3.3", new UnitLess(0.7), "Dry, 125<T<150 F")));
            Table233.Add((Table233RefDesignValues.Fb_Fv_Fc_FcPerp, Table233InServiceMoistureCondition.Wet, Table233Temperature.LessThan100F,
            new WoodCodeReturn("Table 2.3.3", new UnitLess(1.0), "Wet, T <100 F")));
            Table233.Add((Table233RefDesignValues.Fb_Fv_Fc_FcPerp, Table233InServiceMoistureCondition.Wet, Table233Temperature.Between100FAnd125F,
            new WoodCodeReturn("Table 2.3.3", new UnitLess(0.7), "Wet, 100<T<125 F")));
            Table233.Add((Table233RefDesignValues.Fb_Fv_Fc_FcPerp, Table233InServiceMoistureCondition.Wet, Table233Temperature.Between125FAnd150F,
            new WoodCodeReturn("Table 2.3.3", new UnitLess(0.5), "Wet, 125<T<150 F")));



            #endregion


            return Table233;
        }
        /// <summary>
        /// Section 2.3.5
        /// </summary>
        public WoodCodeReturn GetKf_2_3_5(
            Table235Application application,
            Table235Property property)
        {
            WoodCodeReturn c = new WoodCodeReturn();
            // These rows carry no description. Six pair Member with a single property, and one
            // pairs AllConnections with AllConnectionsAllDesignValues.
            List<(Table235Application application, Table235Property property, WoodCodeReturn)> Table235 = new List<(Table235Application application, Table235Property property, WoodCodeReturn)>();

            Table235.Add((Table235Application.Member, Table235Property.Fb,
            new WoodCodeReturn("Table 2.3.5", new UnitLess(2.54))));
            Table235.Add((Table235Application.Member, Table235Property.Ft,
            new WoodCodeReturn("Table 2.3.5", new UnitLess(2.7))));
            Table235.Add((Table235Application.Member, Table235Property.Fv_Frt_Fs,
            new WoodCodeReturn("Table 2.3.5", new UnitLess(2.88))));
            Table235.Add((Table235Application.Member, Table235Property.Fc,
            new WoodCodeReturn("Table 2.3.5", new UnitLess(2.4))));
            Table235.Add((Table235Application.Member, Table235Property.FcPerp,
            new WoodCodeReturn("Table 2.3.5", new UnitLess(1.67))));
            Table235.Add((Table235Application.Member, Table235Property.Emin,
            new WoodCodeReturn("Table 2.3.5", new UnitLess(1.76))));
            Table235.Add((Table235Application.AllConnections, Table235Property.AllConnectionsAllDesignValues,
            new WoodCodeReturn("Table 2.3.5", new UnitLess(3.32))));


            // Both keys must match, so a pair that is not listed, such as AllConnections with Fb,
            // finds no row and yields the type's default.
            WoodCodeReturn LookupKf() => Table235.Where(x => x.application == application && x.property == property).Select(x => x.Item3).FirstOrDefault();

            c = LookupKf();
            return c;


        }

        /// <summary>
        /// Section 2.3.6
        /// </summary>
        public WoodCodeReturn GetPhi_2_3_6(
            Table235Application application,
            Table235Property property)
        {
            WoodCodeReturn c = new WoodCodeReturn();
            // Uses the Table235 key enums, so one application and property pair can fetch the
            // GetKf_2_3_5 factor and the factor here.
            List<(Table235Application application, Table235Property property, WoodCodeReturn)> Table236 = new List<(Table235Application application, Table235Property property, WoodCodeReturn)>();

            Table236.Add((Table235Application.Member, Table235Property.Fb,
            new WoodCodeReturn("Table 2.3.6", new UnitLess(0.85), "φb")));
            Table236.Add((Table235Application.Member, Table235Property.Ft,
            new WoodCodeReturn("Table 2.3.6", new UnitLess(0.8), "φt")));
            Table236.Add((Table235Application.Member, Table235Property.Fv_Frt_Fs,
            new WoodCodeReturn("Table 2.3.6", new UnitLess(0.75), "φv")));
            Table236.Add((Table235Application.Member, Table235Property.Fc,
            new WoodCodeReturn("Table 2.3.6", new UnitLess(0.9), "φc")));
            // Fc and FcPerp share 0.9 and the label φc.
            Table236.Add((Table235Application.Member, Table235Property.FcPerp,
            new WoodCodeReturn("Table 2.3.6", new UnitLess(0.9), "φc")));
            Table236.Add((Table235Application.Member, Table235Property.Emin,
            new WoodCodeReturn("Table 2.3.6", new UnitLess(0.85), "φs")));
            Table236.Add((Table235Application.AllConnections, Table235Property.AllConnectionsAllDesignValues,
            new WoodCodeReturn("Table 2.3.6", new UnitLess(0.65), "φz")));


            // Uses the same two-key match as GetKf_2_3_5. For example, Member with Emin returns
            // 0.85 labelled φs.
            WoodCodeReturn LookupPhi() => Table236.Where(x => x.application == application
            && x.property == property).Select(x => x.Item3).FirstOrDefault();

            c = LookupPhi();
            return c;
        }

        /// <summary>
        /// Section 2.3.7
        /// </summary>
        public WoodCodeReturn GetTimeEffectFactor_2_3_7(string combo)
        {
            // The branches are tested in order with case-sensitive substring checks, so any "E" or
            // "W" anywhere in the string gives 1.0 even when live or snow loads also appear. For
            // example, "1.2D+1.6W+L" returns 1.0. Otherwise any "L" or "S" gives 0.8, as in
            // "1.2D+1.6L". Every other string, such as "1.4D", falls through to 0.6.
            if (combo.Contains("E") || combo.Contains("W"))
                return new WoodCodeReturn("N.3.3, LRFD only", new UnitLess(1.0), "for seismic or wind combs");
            else if (combo.Contains("L") || combo.Contains("Lr") || combo.Contains("S"))
                return new WoodCodeReturn("N.3.3, LRFD only", new UnitLess(0.8), "for occupancy live combs");
            else return new WoodCodeReturn("N.3.3, LRFD only", new UnitLess(0.6), "for dead load");
        }

    }
}
