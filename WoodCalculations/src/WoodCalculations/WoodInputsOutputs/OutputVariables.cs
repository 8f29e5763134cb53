/*
 * Converts a beam model's raw calculation results into unit-tagged values that the wood design
 * steps read. The constructor first wraps the peak moments and shears. For span indices 1 through
 * 7 it then builds three lookups keyed by load name: computed maximum deflections, allowable
 * deflections and allowable span-to-deflection ratios. Indices 6 and 7 take the cantilever
 * criteria and the others take the interior criteria. Finally it walks the load-combination list
 * that matches the design method and, for each named combination, stores per-span reactions,
 * support moments and extreme shears and moments in dictionaries keyed by the combination name.
 */
using System;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;
using UnitVariables = WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs
{
    public partial class OutputVariables
    {
        //Outputs

        //From Ecalc
        //From Mengine closer to DesignEqns section
        public UnitVariables.Moment MMaxPos { get; set; }
        public UnitVariables.Moment MMaxNeg { get; set; }

        public UnitVariables.Force VMaxPos { get; set; }

        public UnitVariables.Force VMaxNeg { get; set; }

        public int NumberOfSegments { get; set; }

        public double Ec { get; set; }

        public double SpanLengthMin { get; set; }

        //From "Location_MmaxNeg" in outputs of Mengine closer to DesignEqns section
        public int Location_MmaxNeg { get; set; }
        public string Comb_MmaxPos { get; set; }
        public string Comb_MmaxNeg { get; set; }

        public string Segment_MmaxPos { get; set; }

        public string Segment_MmaxNeg { get; set; }

        public string Segment_MmaxDeflection { get; set; }


        public double[,] NeutralAxis { get; set; } = new double[3, 8];
        public double[,] Igross { get; set; } = new double[3, 8];
        public double[,] Icr { get; set; } = new double[3, 8];
        public double[,] Mcr { get; set; } = new double[3, 8];
        public double[,,] Sum { get; set; } = new double[3, 7, 8];

        public double D { get; set; }
        public double MaxDeflectionLiveSnowWind { get; set; }
        public double MaxDeflectionLive { get; set; }
        public double MaxDeflectionLT { get; set; }
        public int K_maxDeflectionLiveSnowWind { get; set; }
        public int K_maxDeflectionLive { get; set; }
        public int K_maxDeflectionLT { get; set; }

        public int KSupp_maxDeflectionLT { get; set; }

        public int LDeltaControls { get; set; }


        public double DeflectionRatio_A { get; set; }
        public double DeflectionRatio_B { get; set; }

        public double DeflectionRatio_C { get; set; }

        public double DeflectionRatio_D { get; set; }

        public string DeflectionInteriorControls { get; set; }

        public int DeflectionCondensed { get; set; }

        public int TotalPages { get; set; }


        /// <summary>
        /// Keyed by combination name; each array has 8 slots, and the constructor fills slots 1 to
        /// 7 from the model's support moments, leaving slot 0 empty.
        /// </summary>
        public Dictionary<string, UnitVariables.Moment[]> Mu_Support { get; set; } = new Dictionary<string, UnitVariables.Moment[]>();

        //From DesignEqns section in Mengine
        //Shear and Moment values at different sections for all spans and joints (3 segments: left cantilever, center, right cantilever) 
        public double[,,] V { get; set; } = new double[68, 7, 8];
        public double[,,] M { get; set; } = new double[68, 7, 8];
        public double[,,] SlopeLeft { get; set; } = new double[68, 7, 8];
        public double[,,] SlopeRight { get; set; } = new double[68, 7, 8];
        public double[,,] Delta { get; set; } = new double[68, 7, 8];
        public double[,] MaxDelta { get; set; } = new double[7, 8];

        public double[,,] _Vu { get; set; } = new double[68, 13, 8];
        public double[,,] _Mu { get; set; } = new double[68, 13, 8];
        public double[,,] _Vs { get; set; } = new double[68, 14, 8];
        public double[,,] _Ms { get; set; } = new double[68, 14, 8];

        public double[,] XPoint { get; set; } = new double[68, 8];
        /// <summary>
        /// Keyed by combination name like the other per-combination dictionaries below; under LRFD
        /// slot 0 stays empty, while under ASD the constructor also fills slot 0 from column 0 of
        /// the source table.
        /// </summary>
        public Dictionary<string, UnitVariables.Force[]> Vu_MaxAbs { get; set; } = new Dictionary<string, UnitVariables.Force[]>();

        public Dictionary<string, UnitVariables.Moment[]> Mu_MaxAbs { get; set; } = new Dictionary<string, UnitVariables.Moment[]>();

        public Dictionary<string, UnitVariables.Moment[]> Mu_MaxPos { get; set; } = new Dictionary<string, UnitVariables.Moment[]>();
        /// <summary>
        /// The AllSpans variants hold one value per combination for the whole beam rather than an
        /// array per span.
        /// </summary>
        public Dictionary<string, UnitVariables.Moment> Mu_MaxPosAllSpans { get; set; } = new Dictionary<string, UnitVariables.Moment>();

        public Dictionary<string, UnitVariables.Force[]> Vu_MaxPos { get; set; } = new Dictionary<string, UnitVariables.Force[]>();
        public Dictionary<string, UnitVariables.Force> Vu_MaxPosAllSpans { get; set; } = new Dictionary<string, UnitVariables.Force>();


        public Dictionary<string, UnitVariables.Moment[]> MmaxPosService { get; set; } = new Dictionary<string, UnitVariables.Moment[]>();
        public double[,] MmaxPosUnfactored { get; set; } = new double[7, 8];

        public Dictionary<string, UnitVariables.Moment[]> Mu_MaxNeg { get; set; } = new Dictionary<string, UnitVariables.Moment[]>();
        public Dictionary<string, UnitVariables.Moment> Mu_MaxNegAllSpans { get; set; } = new Dictionary<string, UnitVariables.Moment>();

        public Dictionary<string, UnitVariables.Force[]> Vu_MaxNeg { get; set; } = new Dictionary<string, UnitVariables.Force[]>();
        public Dictionary<string, UnitVariables.Force> Vu_MaxNegAllSpans { get; set; } = new Dictionary<string, UnitVariables.Force>();

        public Dictionary<string, UnitVariables.Force[]> Ru_Service { get; set; } = new Dictionary<string, UnitVariables.Force[]>();

        /// <summary>
        /// Filled under both LRFD and ASD from the model's Ru table, which is read as [span,
        /// combination], the reverse of the [combination, span] order used for the shear and moment
        /// extremes.
        /// </summary>
        public Dictionary<string, UnitVariables.Force[]> Ru { get; set; } = new Dictionary<string, UnitVariables.Force[]>();
        //End Ecalc


        public double[,] R { get; set; } = new double[8, 7];

        /// <summary>
        /// These indices start at 1, matching the 1-based span numbering used when the per-span
        /// arrays are filled.
        /// </summary>
        public int SegmentInDiagramsIndex { get; set; } = 1;
        public int CombInDiagramsIndex { get; set; } = 1;
        public int SpanConst { get; set; } = 1;
        public int SpanTest { get; set; } = 1;


        //Modes for nondominant axis bending
        public int J_MmaxPos { get; set; } = 1;
        public int K_MmaxPos { get; set; } = 1;
        public int I_MmaxNeg { get; set; } = 1;
        public int J_MmaxNeg { get; set; } = 1;
        public int K_MmaxNeg { get; set; } = 1;


        //Compression
        //Ke
        public double[,] K_P0 { get; set; } = new double[7, 8];

        public double[,] Fs_P0 { get; set; } = new double[7, 8];

        public double[,] Ms_P0 { get; set; } = new double[7, 8];

        public double[,] Is_P0 { get; set; } = new double[7, 8];
        public double[,] Fc_P0 { get; set; } = new double[7, 8];
        public double[,] Mc_P0 { get; set; } = new double[7, 8];

        //DesignEquation
        public double[,] Mn_P0 { get; set; } = new double[7, 8];


        //Shear
        public double[] Vn_Left { get; set; } = new double[8];
        public double[] Vn_Center { get; set; } = new double[8];
        public double[] Vn_Right { get; set; } = new double[8];

        public double[] PhiVn_Left { get; set; } = new double[8];
        public double[] PhiVn_Center { get; set; } = new double[8];
        public double[] PhiVn_Right { get; set; } = new double[8];


        public Dictionary<string, UnitVariables.Length[]> Deflection { get; set; } = new Dictionary<string, UnitVariables.Length[]>();
        public double[,] FactorA { get; set; } = new double[7, 8];
        public double[,] FactorB { get; set; } = new double[7, 8];
        public double[] FactorA_Pre { get; set; } = new double[8];
        public double[] FactorB_Pre { get; set; } = new double[8];

        public double[,] FactorAFull { get; set; } = new double[7, 8];
        public double[,] FactorBFull { get; set; } = new double[7, 8];
        public double[] FactorA_PreFull { get; set; } = new double[8];
        public double[] FactorB_PreFull { get; set; } = new double[8];


        public double[] Lambda { get; set; } = new double[8];
        public double[] AllowDelta_LDelta_A { get; set; } = new double[8];

        public double[] AllowDelta_LDelta_B { get; set; } = new double[8];

        public double[] AllowDelta_LDelta_C { get; set; } = new double[8];


        public double[] AllowDelta_LDelta_D { get; set; } = new double[8];


        /// <summary>
        /// Keyed by span index 1 to 7, then by load name "L", "Lr", "S", "W" and "D+L+Lr"; holds
        /// the computed maximum deflections.
        /// </summary>
        public Dictionary<int, Dictionary<string, UnitVariables.Length>> maxDeltaAllSpans = new Dictionary<int, Dictionary<string, UnitVariables.Length>>();
        /// <summary>
        /// Same keys as above; holds allowable deflections, which are zero inches when the matching
        /// check is switched off.
        /// </summary>
        public Dictionary<int, Dictionary<string, UnitVariables.Length>> maxDeltaAllSpanDeltaCheck = new Dictionary<int, Dictionary<string, UnitVariables.Length>>();
        /// <summary>
        /// Same keys again; holds allowable span-to-deflection ratios, which are zero when the
        /// matching check is switched off.
        /// </summary>
        public Dictionary<int, Dictionary<string, UnitVariables.UnitLess>> maxAllSpanLenDeltaCheck = new Dictionary<int, Dictionary<string, UnitVariables.UnitLess>>();
        //End DesignEqn



        public OutputVariables(BeamManager.Models.BeamModel _beamModel)
        {
            // The first set of units serves moments and forces. The second, built with the flag
            // true, supplies the length unit for every deflection value below.
            UnitVariables.UnitVariables unitVariable = new UnitVariables.UnitVariables(_beamModel, false);
            UnitVariables.UnitVariables unitVariableShortdeltaLength = new UnitVariables.UnitVariables(_beamModel, true);


            // Top-level extremes are copied from the model's outputs and tagged with units; the
            // names of the combinations that govern the positive and negative moment come across
            // unchanged.
            MMaxPos = new UnitVariables.Moment(_beamModel.OutputVariables.MMaxPos, unitVariable.momentUnit);
            MMaxNeg = new UnitVariables.Moment(_beamModel.OutputVariables.MMaxNeg, unitVariable.momentUnit);

            VMaxPos = new WoodCalculations.Calculations.UnitVariables.Force(_beamModel.OutputVariables.VMaxPos, unitVariable.forceUnit);
            VMaxNeg = new WoodCalculations.Calculations.UnitVariables.Force(_beamModel.OutputVariables.VMaxNeg, unitVariable.forceUnit);

            Comb_MmaxPos = _beamModel.OutputVariables.Comb_MmaxPos;
            Comb_MmaxNeg = _beamModel.OutputVariables.Comb_MmaxNeg;

            // Column index into the model's per-combination tables; it counts every entry of the
            // combination list, blanks included.
            int loadCombCount = 0;

            // Scratch arrays are reused across combinations; each one is cloned before it is
            // stored, so dictionary entries never share an array.
            UnitVariables.Force[] Vu_MaxAbs1D = new Force[8];
            UnitVariables.Force[] Ru1D = new Force[8];
            UnitVariables.Moment[] Mu_Wall1D = new Moment[8];
            UnitVariables.Moment[] muSupport = new Moment[8];
            UnitVariables.Moment[] muMaxAbs = new Moment[8];
            Dictionary<string, UnitVariables.Length> maxDelta = new Dictionary<string, UnitVariables.Length>();
            // Span indices run 1 to 7, so slot 0 of the model's 8-wide tables is not read here.
            for (int i = 1; i < 8; i++)
            {
                // The guard skips an index that is already present, because Dictionary.Add throws
                // on a duplicate key.
                if (!maxDeltaAllSpans.ContainsKey(i))
                {
                    // Rows 2 to 5 of the model's MaxDelta give the single-load deflections, and
                    // "D+L+Lr" adds rows 1, 2 and 3. For example, 0.10, 0.20 and 0.05 give 0.35 in
                    // the deflection length unit.
                    maxDelta = new Dictionary<string, UnitVariables.Length>()
                    {
                        { "L", new Length(_beamModel.OutputVariables.MaxDelta[2,i], unitVariableShortdeltaLength.lengthUnit) },
                        { "Lr", new Length(_beamModel.OutputVariables.MaxDelta[3,i], unitVariableShortdeltaLength.lengthUnit) },
                        { "S", new Length(_beamModel.OutputVariables.MaxDelta[4,i], unitVariableShortdeltaLength.lengthUnit) },
                        { "W", new Length(_beamModel.OutputVariables.MaxDelta[5,i], unitVariableShortdeltaLength.lengthUnit) },
                        { "D+L+Lr", new Length(_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.OutputVariables.MaxDelta[2,i] + _beamModel.OutputVariables.MaxDelta[3,i], unitVariableShortdeltaLength.lengthUnit)}
                    };
                    maxDeltaAllSpans.Add(i, maxDelta);
                }


                // Allowable deflections default to zero inches and stay zero when the matching
                // criteria flag is not "y".
                WoodCalculations.Calculations.UnitVariables.Length DeltaA = new Length(0, Calculations.UnitVariables.LengthUnit.inch);
                WoodCalculations.Calculations.UnitVariables.Length DeltaB = new Length(0, Calculations.UnitVariables.LengthUnit.inch);
                WoodCalculations.Calculations.UnitVariables.Length DeltaC = new Length(0, Calculations.UnitVariables.LengthUnit.inch);
                WoodCalculations.Calculations.UnitVariables.Length DeltaD = new Length(0, Calculations.UnitVariables.LengthUnit.inch);
                WoodCalculations.Calculations.UnitVariables.Length DeltaE = new Length(0, Calculations.UnitVariables.LengthUnit.inch);

                if (!maxDeltaAllSpanDeltaCheck.ContainsKey(i))
                {
                    // Indices 6 and 7 take the cantilever criteria; indices 1 to 5 take the
                    // interior ones.
                    if (i != 6 && i != 7)
                    {
                        // String.Equals is ordinal and case-sensitive, so "Y" does not enable the
                        // check, and a null flag throws NullReferenceException.
                        if (_beamModel.CriteriaVariables.Interior_delta.Equals("y"))
                        {
                            UnitVariables.UnitVariables unitVariableShortDeltaLength = new UnitVariables.UnitVariables(_beamModel, true);

                            // The live-load key "L" takes limit B, while "Lr", "S" and "W" share
                            // limit A and the combined "D+L+Lr" takes limit C; the cantilever
                            // branch maps its own limits the same way.
                            DeltaA = new Length(_beamModel.CriteriaVariables.Allow_delta_B, unitVariableShortDeltaLength.lengthUnit);
                            DeltaB = new Length(_beamModel.CriteriaVariables.Allow_delta_A, unitVariableShortDeltaLength.lengthUnit);
                            DeltaC = new Length(_beamModel.CriteriaVariables.Allow_delta_A, unitVariableShortDeltaLength.lengthUnit);
                            DeltaD = new Length(_beamModel.CriteriaVariables.Allow_delta_A, unitVariableShortDeltaLength.lengthUnit);
                            DeltaE = new Length(_beamModel.CriteriaVariables.Allow_delta_C, unitVariableShortDeltaLength.lengthUnit);
                        }
                    }
                    else
                    {
                        if (_beamModel.CriteriaVariables.Cantilever_delta.Equals("y"))
                        {
                            UnitVariables.UnitVariables unitVariableShortDeltaLength = new UnitVariables.UnitVariables(_beamModel, true);

                            DeltaA = new Length(_beamModel.CriteriaVariables.AllowCantilever_delta_B, unitVariableShortDeltaLength.lengthUnit);
                            DeltaB = new Length(_beamModel.CriteriaVariables.AllowCantilever_delta_A, unitVariableShortDeltaLength.lengthUnit);
                            DeltaC = new Length(_beamModel.CriteriaVariables.AllowCantilever_delta_A, unitVariableShortDeltaLength.lengthUnit);
                            DeltaD = new Length(_beamModel.CriteriaVariables.AllowCantilever_delta_A, unitVariableShortDeltaLength.lengthUnit);
                            DeltaE = new Length(_beamModel.CriteriaVariables.AllowCantilever_delta_C, unitVariableShortDeltaLength.lengthUnit);
                        }
                    }

                    // A new dictionary is built for each index, so every span entry owns its own
                    // values.
                    maxDelta = new Dictionary<string, UnitVariables.Length>()
                    {
                        { "L", DeltaA },
                        { "Lr", DeltaB },
                        { "S", DeltaC },
                        { "W", DeltaD },
                        { "D+L+Lr", DeltaE }
                    };

                    maxDeltaAllSpanDeltaCheck.Add(i, maxDelta);
                }
                // Ratio limits default to zero when the span-to-deflection check is off for this
                // kind of span.
                UnitVariables.UnitLess DeltaLR = new UnitLess(0);
                UnitVariables.UnitLess DeltaLrR = new UnitLess(0);
                UnitVariables.UnitLess DeltaSR = new UnitLess(0);
                UnitVariables.UnitLess DeltaWR = new UnitLess(0);
                UnitVariables.UnitLess DeltaPlusLPlusLrR = new UnitLess(0);

                if (!maxAllSpanLenDeltaCheck.ContainsKey(i))
                {
                    Dictionary<string, UnitVariables.UnitLess> maxLDelta;
                    if (i != 6 && i != 7)
                    {
                        if (_beamModel.CriteriaVariables.Interior_LDelta.Equals("y"))
                        {
                            UnitVariables.UnitVariables unitVariableShortDeltaLength = new UnitVariables.UnitVariables(_beamModel, true);

                            // Same key-to-limit mapping as for the deflection limits: B for "L", A
                            // for "Lr", "S" and "W", and C for "D+L+Lr".
                            DeltaLR = new UnitLess(_beamModel.CriteriaVariables.Allow_LDelta_B);
                            DeltaLrR = new UnitLess(_beamModel.CriteriaVariables.Allow_LDelta_A);
                            DeltaSR = new UnitLess(_beamModel.CriteriaVariables.Allow_LDelta_A);
                            DeltaWR = new UnitLess(_beamModel.CriteriaVariables.Allow_LDelta_A);
                            DeltaPlusLPlusLrR = new UnitLess(_beamModel.CriteriaVariables.Allow_LDelta_C);
                        }
                    }
                    else
                    {
                        if (_beamModel.CriteriaVariables.Cantilever_LDelta.Equals("y"))
                        {
                            DeltaLR = new UnitLess(_beamModel.CriteriaVariables.AllowCantilever_LDelta_B);
                            DeltaLrR = new UnitLess(_beamModel.CriteriaVariables.AllowCantilever_LDelta_A);
                            DeltaSR = new UnitLess(_beamModel.CriteriaVariables.AllowCantilever_LDelta_A);
                            DeltaWR = new UnitLess(_beamModel.CriteriaVariables.AllowCantilever_LDelta_A);
                            DeltaPlusLPlusLrR = new UnitLess(_beamModel.CriteriaVariables.AllowCantilever_LDelta_C);
                        }
                    }

                    maxLDelta = new Dictionary<string, UnitLess>()
                    {
                        { "L", DeltaLR },
                        { "Lr", DeltaLrR },
                        { "S", DeltaSR },
                        { "W", DeltaWR },
                        { "D+L+Lr", DeltaPlusLPlusLrR }
                    };

                    maxAllSpanLenDeltaCheck.Add(i, maxLDelta);
                }
            }

            // Only "LRFD" and "ASD" are handled, and any other design method leaves every
            // per-combination dictionary empty. LRFD reads the factored combination list, and ASD
            // reads the service list.
            if (_beamModel.Loads.DesignMethod.Equals("LRFD"))
            {
                foreach (string loadComb in _beamModel.CombinationsVariables.Combo)
                {
                    // Null or empty entries are skipped but still advance loadCombCount below, so
                    // a list of "C1", "" and "C3" reads columns 0 and 2.
                    if (loadComb != null && !loadComb.Equals(""))
                    {
                        for (int i = 1; i < 8; i++)
                        {
                            // In the model, reactions and support moments are indexed [span,
                            // combination], unlike the extremes below.
                            Ru1D[i] = new Force(_beamModel.OutputVariables.Ru[i, loadCombCount], unitVariable.forceUnit);
                            muSupport[i] = new Moment(_beamModel.OutputVariables._Mu_Support[i, loadCombCount], unitVariable.momentUnit);
                        }
                        // Cloning gives each combination its own array; storing the scratch array
                        // itself would leave every entry showing the last combination read. A
                        // repeated combination name makes Add throw ArgumentException.
                        Ru.Add(loadComb, (Force[])Ru1D.Clone());
                        Mu_Support.Add(loadComb, (Moment[])muSupport.Clone());

                        //Vu and Mu max abs. val for all spans
                        for (int i = 1; i < 8; i++)
                        {
                            Vu_MaxAbs1D[i] = new Force(_beamModel.OutputVariables.Vu_MaxAbs[loadCombCount, i], unitVariable.forceUnit);
                            muMaxAbs[i] = new Moment(_beamModel.OutputVariables.Mu_MaxAbs[loadCombCount, i], unitVariable.momentUnit);
                        }
                        Vu_MaxAbs.Add(loadComb, (Force[])Vu_MaxAbs1D.Clone());
                        Mu_MaxAbs.Add(loadComb, (Moment[])muMaxAbs.Clone());

                        //Vu and Mu max pos. for all spans
                        for (int i = 1; i < 8; i++)
                        {
                            // The same scratch arrays are refilled for the positive extremes only
                            // after the absolute ones were cloned off, so the earlier entries keep
                            // their values.
                            Vu_MaxAbs1D[i] = new Force(_beamModel.OutputVariables.Vu_MaxPos[loadCombCount, i], unitVariable.forceUnit);
                            muMaxAbs[i] = new Moment(_beamModel.OutputVariables.Mu_MaxPos[loadCombCount, i], unitVariable.momentUnit);
                        }
                        Vu_MaxPos.Add(loadComb, (Force[])Vu_MaxAbs1D.Clone());
                        Mu_MaxPos.Add(loadComb, (Moment[])muMaxAbs.Clone());


                        //Vu and Mu max neg for all spans
                        for (int i = 1; i < 8; i++)
                        {
                            Vu_MaxAbs1D[i] = new Force(_beamModel.OutputVariables.Vu_MaxNeg[loadCombCount, i], unitVariable.forceUnit);
                            muMaxAbs[i] = new Moment(_beamModel.OutputVariables.Mu_MaxNeg[loadCombCount, i], unitVariable.momentUnit);
                        }
                        Vu_MaxNeg.Add(loadComb, (Force[])Vu_MaxAbs1D.Clone());
                        Mu_MaxNeg.Add(loadComb, (Moment[])muMaxAbs.Clone());


                        // Whole-beam extremes come from one-dimensional tables indexed by
                        // combination alone.
                        Mu_MaxNegAllSpans.Add(loadComb, new Moment(_beamModel.OutputVariables.Mu_MaxNegAllSpans[loadCombCount], unitVariable.momentUnit));
                        Mu_MaxPosAllSpans.Add(loadComb, new Moment(_beamModel.OutputVariables.Mu_MaxPosAllSpans[loadCombCount], unitVariable.momentUnit));
                        Vu_MaxNegAllSpans.Add(loadComb, new Force(_beamModel.OutputVariables.Vu_MaxNegAllSpans[loadCombCount], unitVariable.forceUnit));
                        Vu_MaxPosAllSpans.Add(loadComb, new Force(_beamModel.OutputVariables.Vu_MaxPosAllSpans[loadCombCount], unitVariable.forceUnit));
                    }
                    // The counter is incremented outside the name check, which keeps the column
                    // aligned with the list position.
                    loadCombCount++;
                }
            }
            else if (_beamModel.Loads.DesignMethod.Equals("ASD"))
            {
                foreach (string loadComb in _beamModel.CombinationsVariables.ComboService)
                {
                    if (loadComb != null && !loadComb.Equals(""))
                    {

                        for (int i = 1; i < 8; i++)
                        {
                            Ru1D[i] = new Force(_beamModel.OutputVariables.Ru[i, loadCombCount], unitVariable.forceUnit);
                            // ASD keeps support moments in a separate scratch array; storing and
                            // cloning follow the LRFD branch.
                            Mu_Wall1D[i] = new Moment(_beamModel.OutputVariables._Mu_Support[i, loadCombCount], unitVariable.momentUnit);
                        }
                        Ru.Add(loadComb, (Force[])Ru1D.Clone());
                        Mu_Support.Add(loadComb, (Moment[])Mu_Wall1D.Clone());

                        // This loop starts at 0, so slot 0 of the absolute extremes is filled from
                        // column 0. The later loops rewrite only slots 1 to 7, so that slot 0
                        // value carries into the positive and negative arrays as well.
                        for (int i = 0; i < 8; i++)
                        {
                            Vu_MaxAbs1D[i] = new Force(_beamModel.OutputVariables.Vu_MaxAbs[loadCombCount, i], unitVariable.forceUnit);
                            muMaxAbs[i] = new Moment(_beamModel.OutputVariables.Mu_MaxAbs[loadCombCount, i], unitVariable.momentUnit);
                        }

                        Vu_MaxAbs.Add(loadComb, (Force[])Vu_MaxAbs1D.Clone());
                        Mu_MaxAbs.Add(loadComb, (Moment[])muMaxAbs.Clone());

                        for (int i = 1; i < 8; i++)
                        {
                            Vu_MaxAbs1D[i] = new Force(_beamModel.OutputVariables.Vu_MaxPos[loadCombCount, i], unitVariable.forceUnit);
                            muMaxAbs[i] = new Moment(_beamModel.OutputVariables.Mu_MaxPos[loadCombCount, i], unitVariable.momentUnit);
                        }

                        Vu_MaxPos.Add(loadComb, (Force[])Vu_MaxAbs1D.Clone());
                        Mu_MaxPos.Add(loadComb, (Moment[])muMaxAbs.Clone());

                        for (int i = 1; i < 8; i++)
                        {
                            Vu_MaxAbs1D[i] = new Force(_beamModel.OutputVariables.Vu_MaxNeg[loadCombCount, i], unitVariable.forceUnit);
                            muMaxAbs[i] = new Moment(_beamModel.OutputVariables.Mu_MaxNeg[loadCombCount, i], unitVariable.momentUnit);
                        }

                        Vu_MaxNeg.Add(loadComb, (Force[])Vu_MaxAbs1D.Clone());
                        Mu_MaxNeg.Add(loadComb, (Moment[])muMaxAbs.Clone());

                        Mu_MaxNegAllSpans.Add(loadComb, new Moment(_beamModel.OutputVariables.Mu_MaxNegAllSpans[loadCombCount], unitVariable.momentUnit));
                        Mu_MaxPosAllSpans.Add(loadComb, new Moment(_beamModel.OutputVariables.Mu_MaxPosAllSpans[loadCombCount], unitVariable.momentUnit));
                        Vu_MaxNegAllSpans.Add(loadComb, new Force(_beamModel.OutputVariables.Vu_MaxNegAllSpans[loadCombCount], unitVariable.forceUnit));
                        Vu_MaxPosAllSpans.Add(loadComb, new Force(_beamModel.OutputVariables.Vu_MaxPosAllSpans[loadCombCount], unitVariable.forceUnit));
                    }
                    loadCombCount++;
                }
            }

        }






    }
}
