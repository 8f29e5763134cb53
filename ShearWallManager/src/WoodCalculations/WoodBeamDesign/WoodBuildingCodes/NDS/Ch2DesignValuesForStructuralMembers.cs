/*
 * Supplies adjustment factors for wood members and connections, each returned as a new
 * WoodCodeReturn that carries a table label, a UnitLess value and usually a description. Most
 * lookups rebuild a small list of enum-keyed tuples on every call and use LINQ to take the first
 * row whose keys all match. The load duration factor can be looked up by duration or by typical
 * design load, and is then changed by the design item and treatment rules. The time effect factor
 * is chosen from the letters in a load combination string. No state is kept between calls, so a
 * caller may change a returned object without affecting later lookups.
 */
using WoodCalculations.Calculations.UnitVariables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    /// <summary>
    /// Used to lookup various characteristics
    /// </summary>
    public class Ch2DesignValuesForStructuralMembers
    {


        public Ch2DesignValuesForStructuralMembers()
        {
        }

        /// <summary>
        /// Maps the duration to one of six fixed pairs, from Permanent 0.90 to Impact 2.00, then
        /// applies the design item rule and then the treatment cap, in that order.
        /// </summary>
        public WoodCodeReturn GetLoadDurationFactor_2_3_2(Table232ByLoadDuration tmp, Table232DesignItem designItem, Table232TreatmentType treatType)
        {
            // The list and its WoodCodeReturn objects are created fresh on each call, which is why
            // changing c.unitVal below changes only this call's result and not the table seen by
            // later calls.
            List<(Table232ByLoadDuration LoadDuration, Table232ByTypicalDesignLoad DesignLoad, WoodCodeReturn Code)> Table232 = new List<(Table232ByLoadDuration LoadDuration, Table232ByTypicalDesignLoad DesignLoad, WoodCodeReturn Code)>();
            Table232.Add((Table232ByLoadDuration.Permanent, Table232ByTypicalDesignLoad.DeadLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(0.90), "Dead Load")));
            Table232.Add((Table232ByLoadDuration.TenYears, Table232ByTypicalDesignLoad.OccupancyLiveLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(1.00), "Occupancy Live Load")));
            Table232.Add((Table232ByLoadDuration.TwoMonths, Table232ByTypicalDesignLoad.SnowLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(1.15), "Snow Load")));
            Table232.Add((Table232ByLoadDuration.SevenDays, Table232ByTypicalDesignLoad.ConstructionLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(1.25), "Construction Load")));
            Table232.Add((Table232ByLoadDuration.TenMinutes, Table232ByTypicalDesignLoad.WindOrEarthqakeLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(1.60), "Wind Or EarthqakeLoad")));
            Table232.Add((Table232ByLoadDuration.Impact, Table232ByTypicalDesignLoad.ImpactLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(2.00), "Impact Load")));
            // Each duration appears in exactly one row, so the first match is the only match.
            WoodCodeReturn LoadByLoadDuration(Table232ByLoadDuration LoadDuration) => Table232.Where(x => x.LoadDuration == LoadDuration).Select(x => x.Code).FirstOrDefault();
            WoodCodeReturn c = new WoodCodeReturn();
            c = LoadByLoadDuration(tmp);
            // Any design item other than Normal sets the factor to 1 whatever the duration, so
            // SevenDays drops from 1.25 to 1.00. Because this runs before the treatment cap, the
            // cap never changes it.
            if (designItem != Table232DesignItem.Normal)
            {
                c.unitVal = new UnitLess(1);
            }

            // Treatment limitations
            if (treatType != Table232TreatmentType.Normal)
            {
                // The cast relies on every row holding a UnitLess. Values below 1.60 are kept, so
                // TwoMonths stays at 1.15, while Impact falls from 2.00 to 1.60. A value of
                // exactly 1.60 is replaced by a new, equal UnitLess.
                c.unitVal = ((UnitLess)c.unitVal).val < 1.60 ? c.unitVal : new UnitLess(1.60);
            }
            return c;
        }

        /// <summary>
        /// Uses the same duration and load pairs as the duration overload, but matches on the
        /// typical design load. Every row's description reads "Load duration factor" instead of
        /// naming the load.
        /// </summary>
        public WoodCodeReturn GetLoadDurationFactor_2_3_2(Table232ByTypicalDesignLoad tmp, Table232DesignItem designItem, Table232TreatmentType treatType)
        {
            // This table is the 2.3.2 table
            List<(Table232ByLoadDuration LoadDuration, Table232ByTypicalDesignLoad DesignLoad, WoodCodeReturn Code)> Table232 = new List<(Table232ByLoadDuration LoadDuration, Table232ByTypicalDesignLoad DesignLoad, WoodCodeReturn Code)>();
            Table232.Add((Table232ByLoadDuration.Permanent, Table232ByTypicalDesignLoad.DeadLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(0.90), "Load duration factor")));
            Table232.Add((Table232ByLoadDuration.TenYears, Table232ByTypicalDesignLoad.OccupancyLiveLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(1.00), "Load duration factor")));
            Table232.Add((Table232ByLoadDuration.TwoMonths, Table232ByTypicalDesignLoad.SnowLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(1.15), "Load duration factor")));
            Table232.Add((Table232ByLoadDuration.SevenDays, Table232ByTypicalDesignLoad.ConstructionLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(1.25), "Load duration factor")));
            Table232.Add((Table232ByLoadDuration.TenMinutes, Table232ByTypicalDesignLoad.WindOrEarthqakeLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(1.60), "Load duration factor")));
            Table232.Add((Table232ByLoadDuration.Impact, Table232ByTypicalDesignLoad.ImpactLoad, new WoodCodeReturn("Table 2.3.2", new UnitLess(2.00), "Load duration factor")));
            // Each design load appears in one row only, so FirstOrDefault picks that row.
            WoodCodeReturn LoadByDesignLoad(Table232ByTypicalDesignLoad DesignLoad) => Table232.Where(x => x.DesignLoad == DesignLoad).Select(x => x.Code).FirstOrDefault();
            WoodCodeReturn c = new WoodCodeReturn();
            c = LoadByDesignLoad(tmp);
            if (designItem != Table232DesignItem.Normal)
            {
                c.unitVal = new UnitLess(1);
            }

            // Treatment limitations
            if (treatType != Table232TreatmentType.Normal)
            {
                // This is the same cap as in the duration overload: WindOrEarthqakeLoad stays at
                // 1.60, while ImpactLoad with a treatment other than Normal falls from 2.00 to
                // 1.60.
                c.unitVal = ((UnitLess)c.unitVal).val < 1.60 ? c.unitVal : new UnitLess(1.60);
            }
            return c;
        }

        /// <summary>
        /// The reference value group, the moisture condition and the temperature must all match one
        /// row. A combination not listed in the table gives null, which is the default
        /// FirstOrDefault returns for a reference type.
        /// </summary>
        public WoodCodeReturn GetTemperatureFactor_2_3_3(Table233RefDesignValues refDesignItem, Table233InServiceMoistureCondition moistureCond, Table233Temperature temp)
        {
            // Temperature factors
            List<(Table233RefDesignValues refDesignItem, Table233InServiceMoistureCondition moistureCond, Table233Temperature temp, WoodCodeReturn val)> Table233 = GetTable233();
            return Table233.
                Where(x => x.refDesignItem == refDesignItem).
                Where(x => x.moistureCond == moistureCond).
                Where(x => x.temp == temp).
                Select(x => x.val).
                FirstOrDefault();
        }

        /// <summary>
        /// Holds twelve rows: two value groups times two moisture conditions times three
        /// temperature bands. For Ft_E_Emin, wet and dry give the same values (1.00, 0.90, 0.90).
        /// The Fb_Fv_Fc_FcPerp group drops further when wet, so for 125 to 150 F it is 0.70 when
        /// dry and 0.50 when wet. Each call builds a new list.
        /// </summary>
        private List<(Table233RefDesignValues refDesignItem, Table233InServiceMoistureCondition moistureCond, Table233Temperature temp, WoodCodeReturn val)> GetTable233()
        {
            return new List<(Table233RefDesignValues refDesignItem, Table233InServiceMoistureCondition moistureCond, Table233Temperature temp, WoodCodeReturn val)>()
            {
                (Table233RefDesignValues.Ft_E_Emin, Table233InServiceMoistureCondition.Dry, Table233Temperature.LessThan100F, new WoodCodeReturn("Table 2.3.3", new UnitLess(1.00), "Dry, T <100 F")),
                (Table233RefDesignValues.Ft_E_Emin, Table233InServiceMoistureCondition.Dry, Table233Temperature.Between100FAnd125F, new WoodCodeReturn("Table 2.3.3", new UnitLess(0.90), "Dry, 100<T<125 F")),
                (Table233RefDesignValues.Ft_E_Emin, Table233InServiceMoistureCondition.Dry, Table233Temperature.Between125FAnd150F, new WoodCodeReturn("Table 2.3.3", new UnitLess(0.90), "Dry, 125<T<150 F")),
                (Table233RefDesignValues.Ft_E_Emin, Table233InServiceMoistureCondition.Wet, Table233Temperature.LessThan100F, new WoodCodeReturn("Table 2.3.3", new UnitLess(1.00), "Wet, T <100 F")),
                (Table233RefDesignValues.Ft_E_Emin, Table233InServiceMoistureCondition.Wet, Table233Temperature.Between100FAnd125F, new WoodCodeReturn("Table 2.3.3", new UnitLess(0.90), "Wet, 100<T<125 F")),
                (Table233RefDesignValues.Ft_E_Emin, Table233InServiceMoistureCondition.Wet, Table233Temperature.Between125FAnd150F, new WoodCodeReturn("Table 2.3.3", new UnitLess(0.90), "Wet, 125<T<150 F")),
                (Table233RefDesignValues.Fb_Fv_Fc_FcPerp, Table233InServiceMoistureCondition.Dry, Table233Temperature.LessThan100F, new WoodCodeReturn("Table 2.3.3", new UnitLess(1.00), "Dry, T <100 F")),
                (Table233RefDesignValues.Fb_Fv_Fc_FcPerp, Table233InServiceMoistureCondition.Dry, Table233Temperature.Between100FAnd125F, new WoodCodeReturn("Table 2.3.3", new UnitLess(0.80), "Dry, 100<T<125 F")),
                (Table233RefDesignValues.Fb_Fv_Fc_FcPerp, Table233InServiceMoistureCondition.Dry, Table233Temperature.Between125FAnd150F, new WoodCodeReturn("Table 2.3.3", new UnitLess(0.70), "Dry, 125<T<150 F")),
                (Table233RefDesignValues.Fb_Fv_Fc_FcPerp, Table233InServiceMoistureCondition.Wet, Table233Temperature.LessThan100F, new WoodCodeReturn("Table 2.3.3", new UnitLess(1.00), "Wet, T <100 F")),
                (Table233RefDesignValues.Fb_Fv_Fc_FcPerp, Table233InServiceMoistureCondition.Wet, Table233Temperature.Between100FAnd125F, new WoodCodeReturn("Table 2.3.3", new UnitLess(0.70), "Wet, 100<T<125 F")),
                (Table233RefDesignValues.Fb_Fv_Fc_FcPerp, Table233InServiceMoistureCondition.Wet, Table233Temperature.Between125FAnd150F, new WoodCodeReturn("Table 2.3.3", new UnitLess(0.50), "Wet, 125<T<150 F")),
            };
        }

        /// <summary>
        /// Member pairs with six properties, while AllConnections pairs only with
        /// AllConnectionsAllDesignValues. A pair that is not listed, such as AllConnections with
        /// Fb, gives null. These rows are built with the two-argument constructor, so their
        /// description is left null.
        /// </summary>
        public WoodCodeReturn GetKf_2_3_5(Table235Application application, Table235Property property)
        {
            List<(Table235Application application, Table235Property  property, WoodCodeReturn val)> Table235 = new List<(Table235Application, Table235Property, WoodCodeReturn)>();

            Table235.Add((Table235Application.Member, Table235Property.Fb, new WoodCodeReturn("Table 2.3.5", new UnitLess(2.54))));
            Table235.Add((Table235Application.Member, Table235Property.Ft, new WoodCodeReturn("Table 2.3.5", new UnitLess(2.70))));
            Table235.Add((Table235Application.Member, Table235Property.Fv_Frt_Fs, new WoodCodeReturn("Table 2.3.5", new UnitLess(2.88))));
            Table235.Add((Table235Application.Member, Table235Property.Fc, new WoodCodeReturn("Table 2.3.5", new UnitLess(2.40))));
            Table235.Add((Table235Application.Member, Table235Property.FcPerp, new WoodCodeReturn("Table 2.3.5", new UnitLess(1.67))));
            Table235.Add((Table235Application.Member, Table235Property.Emin, new WoodCodeReturn("Table 2.3.5", new UnitLess(1.76))));
            Table235.Add((Table235Application.AllConnections, Table235Property.AllConnectionsAllDesignValues, new WoodCodeReturn("Table 2.3.5", new UnitLess(3.32))));

            WoodCodeReturn rtnV = Table235.Where(x => x.application == application).Where(x => x.property == property).Select(x => x.val).FirstOrDefault();

            return rtnV;
        }

        /// <summary>
        /// Uses the same application and property keys as GetKf_2_3_5, so any pair valid there is
        /// valid here. The φ text goes through the three-argument constructor into description, and
        /// the symbol field stays null. Fc and FcPerp share 0.90.
        /// </summary>
        public WoodCodeReturn GetPhi_2_3_6(Table235Application application, Table235Property property)
        {
            List<(Table235Application application, Table235Property property, WoodCodeReturn val)> Table236 = new List<(Table235Application, Table235Property, WoodCodeReturn)>();

            Table236.Add((Table235Application.Member, Table235Property.Fb, new WoodCodeReturn("Table 2.3.6", new UnitLess(0.85), "φb")));
            Table236.Add((Table235Application.Member, Table235Property.Ft, new WoodCodeReturn("Table 2.3.6", new UnitLess(0.80), "φt")));
            Table236.Add((Table235Application.Member, Table235Property.Fv_Frt_Fs, new WoodCodeReturn("Table 2.3.6", new UnitLess(0.75), "φv")));
            Table236.Add((Table235Application.Member, Table235Property.Fc, new WoodCodeReturn("Table 2.3.6", new UnitLess(0.90), "φc")));
            Table236.Add((Table235Application.Member, Table235Property.FcPerp, new WoodCodeReturn("Table 2.3.6", new UnitLess(0.90), "φc")));
            Table236.Add((Table235Application.Member, Table235Property.Emin, new WoodCodeReturn("Table 2.3.6", new UnitLess(0.85), "φs")));
            Table236.Add((Table235Application.AllConnections, Table235Property.AllConnectionsAllDesignValues, new WoodCodeReturn("Table 2.3.6", new UnitLess(0.65), "φz")));

            WoodCodeReturn rtnV = Table236.Where(x => x.application == application).Where(x => x.property == property).Select(x => x.val).FirstOrDefault();

            return rtnV;
        }

        /// <summary>
        /// N.3.3 Load Combinations using LRFD design.
        /// </summary>
        /// <param name="combo">LRFD Only.</param>
        public WoodCodeReturn GetTimeEffectFactor_2_3_7(string combo)
        {
            // The order of these checks sets the result. The E and W test comes first, so a wind
            // or seismic combination that also holds live or snow terms, such as
            // "1.2D+1.0W+L+0.5S", gets 1.0. String.Contains is ordinal and case-sensitive, and a
            // null combo throws a NullReferenceException.
            if(combo.Contains("E") || combo.Contains("W"))
            {
                return new WoodCodeReturn("N.3.3, LRFD only", new UnitLess(1.0), "for seismic or wind combs");
            }
            else if(combo.Contains("L") || combo.Contains("Lr") || combo.Contains("S"))
            {
                // Reached only when there is no E or W. For example, "1.2D+1.6L+0.5S" contains L
                // and gets 0.8.
                return new WoodCodeReturn("N.3.3, LRFD only", new UnitLess(0.8), "for occupancy live combs");
            }
            else
            {
                // Any combination without E, W, L or S falls through to here, so "1.4D" gets 0.6.
                return new WoodCodeReturn("N.3.3, LRFD only", new UnitLess(0.6), "for dead load");
            }
        }
    }
}
