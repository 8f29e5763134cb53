/*
 * Moves a wall design's inputs between the shared _bearingWallModel and other stores, and also
 * handles clipboard text, one-level undo/redo and panel drawing for the form. SaveInput and
 * ReadInput copy fields between the model and calcResult. SaveFile and OpenFile write and read a
 * fixed sequence of one-value-per-line text at the path held in the filename field, and OpenFile
 * then recomputes and refreshes the form. Undo and redo reuse SaveFile and OpenFile by pointing
 * filename at fileundo or fileredo, so filename is shared state that these methods leave changed.
 * The wind and seismic combo boxes' selected indexes decide which load step is written or read.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Wall
{
    public partial class Wall : Form
    {
        #region CalculationResult
        /// <summary>
        /// Copies the model's geometry, material, load, graph, criteria, combination, units and
        /// global settings into calcResult, field by field. ReadInput is its counterpart, but the
        /// two lists differ: ReadInput also reads Project, CalcName, Logo, company, key, address,
        /// screen, units-global and version fields that this method never writes. Those fields come
        /// back with whatever calcResult already held.
        /// </summary>
        private void SaveInput()
        {
            calcResult.StudType = _bearingWallModel.Geometry.StudType;
            calcResult.SizeUserDefined = _bearingWallModel.Geometry.SizeUserDefined;
            calcResult.SpeciesRegion = _bearingWallModel.Geometry.SpeciesRegion;
            calcResult.CompositeType = _bearingWallModel.Geometry.CompositeType;
            calcResult.NominalSize = _bearingWallModel.Geometry.NominalSize;
            calcResult.StudWidth = _bearingWallModel.Geometry.StudWidth;
            calcResult.StudHeight = _bearingWallModel.Geometry.StudHeight;
            calcResult.StudSpacing = _bearingWallModel.Geometry.StudSpacing;
            calcResult.StudLength = _bearingWallModel.Geometry.StudLength;
            calcResult.Laminations = _bearingWallModel.Geometry.Laminations;
            calcResult.Kx = _bearingWallModel.Geometry.Kx;
            calcResult.Ky = _bearingWallModel.Geometry.Ky;
            calcResult.Sway_X = _bearingWallModel.Geometry.Sway_X;
            calcResult.Area = _bearingWallModel.Geometry.Area;
            calcResult.Ix = _bearingWallModel.Geometry.Ix;
            calcResult.Sx = _bearingWallModel.Geometry.Sx;
            calcResult.Iy = _bearingWallModel.Geometry.Iy;
            calcResult.Sy = _bearingWallModel.Geometry.Sy;
            calcResult.ValuesUserDefined = _bearingWallModel.Materials.ValuesUserDefined;
            calcResult.Species = _bearingWallModel.Materials.Species;
            calcResult.Grade = _bearingWallModel.Materials.Grade;
            calcResult.Fb = _bearingWallModel.Materials.Fb;
            calcResult.Ft = _bearingWallModel.Materials.Ft;
            calcResult.Fv = _bearingWallModel.Materials.Fv;
            calcResult.FcPerpen = _bearingWallModel.Materials.FcPerpen;
            calcResult.FcParallel = _bearingWallModel.Materials.FcParallel;
            calcResult.E = _bearingWallModel.Materials.E;
            calcResult.Emin = _bearingWallModel.Materials.Emin;
            calcResult.SpGravity = _bearingWallModel.Materials.SpGravity;
            calcResult.CombinationSymbol = _bearingWallModel.Materials.CombinationSymbol;
            calcResult.SpeciesOuterCore = _bearingWallModel.Materials.SpeciesOuterCore;
            calcResult.FbxPos = _bearingWallModel.Materials.FbxPos;
            calcResult.FbxNeg = _bearingWallModel.Materials.FbxNeg;
            calcResult.FcxPerpenTension = _bearingWallModel.Materials.FcxPerpenTension;
            calcResult.FcxPerpenCompression = _bearingWallModel.Materials.FcxPerpenCompression;
            calcResult.Fvx = _bearingWallModel.Materials.Fvx;
            calcResult.ExTrue = _bearingWallModel.Materials.ExTrue;
            calcResult.ExApp = _bearingWallModel.Materials.ExApp;
            calcResult.ExMin = _bearingWallModel.Materials.ExMin;
            calcResult.Fby = _bearingWallModel.Materials.Fby;
            calcResult.FcyPerpen = _bearingWallModel.Materials.FcyPerpen;
            calcResult.Fvy = _bearingWallModel.Materials.Fvy;
            calcResult.EyTrue = _bearingWallModel.Materials.EyTrue;
            calcResult.EyApp = _bearingWallModel.Materials.EyApp;
            calcResult.EyMin = _bearingWallModel.Materials.EyMin;
            calcResult.Ft_5A = _bearingWallModel.Materials.Ft_5A;
            calcResult.Fc = _bearingWallModel.Materials.Fc;
            calcResult.SpGravityTopBot = _bearingWallModel.Materials.SpGravityTopBot;
            calcResult.SpGravitySide = _bearingWallModel.Materials.SpGravitySide;
            calcResult.Ft_5B = _bearingWallModel.Materials.Ft_5B;
            calcResult.CombinationSymbol_5B = _bearingWallModel.Materials.CombinationSymbol_5B;
            calcResult.Species_5B = _bearingWallModel.Materials.Species_5B;
            calcResult.Grade_5B = _bearingWallModel.Materials.Grade_5B;
            calcResult.Eaxial = _bearingWallModel.Materials.Eaxial;
            calcResult.EaxialMin = _bearingWallModel.Materials.EaxialMin;
            calcResult.FcPerpen_5B = _bearingWallModel.Materials.FcPerpen_5B;
            calcResult.Fc4Lam = _bearingWallModel.Materials.Fc4Lam;
            calcResult.Fc2Lam = _bearingWallModel.Materials.Fc2Lam;
            calcResult.Fby4Lam = _bearingWallModel.Materials.Fby4Lam;
            calcResult.Fby3Lam = _bearingWallModel.Materials.Fby3Lam;
            calcResult.Fby2Lam = _bearingWallModel.Materials.Fby2Lam;
            calcResult.Fvy_5B = _bearingWallModel.Materials.Fvy_5B;
            calcResult.Fbx_5B = _bearingWallModel.Materials.Fbx_5B;
            calcResult.Fvx_5B = _bearingWallModel.Materials.Fvx_5B;
            calcResult.SpGravity_5B = _bearingWallModel.Materials.SpGravity_5B;
            calcResult.Grade_Composite = _bearingWallModel.Materials.Grade_Composite;
            calcResult.Fbx_Composite = _bearingWallModel.Materials.Fbx_Composite;
            calcResult.Fvx_Composite = _bearingWallModel.Materials.Fvx_Composite;
            calcResult.FcxPerpen_Composite = _bearingWallModel.Materials.FcxPerpen_Composite;
            calcResult.Fby_Composite = _bearingWallModel.Materials.Fby_Composite;
            calcResult.Fvy_Composite = _bearingWallModel.Materials.Fvy_Composite;
            calcResult.FcyPerpen_Composite = _bearingWallModel.Materials.FcyPerpen_Composite;
            calcResult.Ft_Composite = _bearingWallModel.Materials.Ft_Composite;
            calcResult.Fc_Composite = _bearingWallModel.Materials.Fc_Composite;
            calcResult.E_Composite = _bearingWallModel.Materials.E_Composite;
            calcResult.Emin_Composite = _bearingWallModel.Materials.Emin_Composite;
            calcResult.SpGravity_Composite = _bearingWallModel.Materials.SpGravity_Composite;
            calcResult.MoistureContent = _bearingWallModel.Materials.MoistureContent;
            calcResult.Flat = _bearingWallModel.Materials.Flat;
            calcResult.Repetitive = _bearingWallModel.Materials.Repetitive;
            calcResult.PressureTreated = _bearingWallModel.Materials.PressureTreated;
            calcResult.Temperature = _bearingWallModel.Materials.Temperature;
            calcResult.IncisedLumber = _bearingWallModel.Materials.IncisedLumber;
            calcResult.DesignMethod = _bearingWallModel.Loads.DesignMethod;
            calcResult.SecondOrder = _bearingWallModel.Loads.SecondOrder;
            calcResult.PreCombined = _bearingWallModel.Loads.PreCombined;
            calcResult.BiaxialColumn = _bearingWallModel.Loads.BiaxialColumn;
            // Only the first element of each dead, live, roof-live and snow array is stored, as a
            // single value. Any later elements in the model arrays are not kept in calcResult.
            calcResult.P_Dead = _bearingWallModel.Loads.P_Dead[0];
            calcResult.W_Dead = _bearingWallModel.Loads.W_Dead[0];
            calcResult.P_Live = _bearingWallModel.Loads.P_Live[0];
            calcResult.W_Live = _bearingWallModel.Loads.W_Live[0];
            calcResult.P_RoofLive = _bearingWallModel.Loads.P_RoofLive[0];
            calcResult.W_RoofLive = _bearingWallModel.Loads.W_RoofLive[0];
            calcResult.P_Snow = _bearingWallModel.Loads.P_Snow[0];
            calcResult.W_Snow = _bearingWallModel.Loads.W_Snow[0];
            // The wind and seismic arrays are cloned, so later edits to the model's arrays do not
            // change what calcResult holds. For double arrays, a shallow clone already gives
            // independent values.
            calcResult.P_Wind = _bearingWallModel.Loads.P_Wind.Clone() as double[,];
            calcResult.W_Wind = _bearingWallModel.Loads.W_Wind.Clone() as double[,];
            calcResult.Pressure_Wind = _bearingWallModel.Loads.Pressure_Wind.Clone() as double[];
            calcResult.P_Seismic = _bearingWallModel.Loads.P_Seismic.Clone() as double[,];
            calcResult.W_Seismic = _bearingWallModel.Loads.W_Seismic.Clone() as double[,];
            calcResult.Pressure_Seismic = _bearingWallModel.Loads.Pressure_Seismic.Clone() as double[];
            calcResult.PSpacing = _bearingWallModel.Loads.PSpacing;
            calcResult.showNominal = _bearingWallModel.Graph.ShowNominal;
            calcResult.showRegions = _bearingWallModel.Graph.ShowRegions;
            calcResult.showLoads = _bearingWallModel.Graph.ShowLoads;
            calcResult.WoodCode = _bearingWallModel.CriteriaVariables.WoodCode;
            calcResult.CombinationsCode = _bearingWallModel.CriteriaVariables.CombinationsCode;
            calcResult.F1 = _bearingWallModel.CombinationsVariables.F1;
            // The factor matrices are assigned, not cloned. After this line calcResult and the
            // model refer to the same matrix objects, so an edit to one shows in the other.
            calcResult.ServiceFactors_UserDefined = _bearingWallModel.CombinationsVariables.ServiceFactors_UserDefined;
            calcResult.FactoredFactors_UserDefined = _bearingWallModel.CombinationsVariables.FactoredFactors_UserDefined;
            calcResult.Units = _bearingWallModel.UnitsVariables.Units;
            calcResult.notes = _bearingWallModel.GlobalVariables.Notes;
            calcResult.Engineer = _bearingWallModel.GlobalVariables.Engineer;
            calcResult.Description = _bearingWallModel.GlobalVariables.Description;
            calcResult.First = _bearingWallModel.GlobalVariables.First;
        }

        /// <summary>
        /// Restores the model from calcResult, mostly one field at a time. A few fields get
        /// defaults when the stored value is null, and some arrays are copied into the model's
        /// existing arrays instead of replacing them.
        /// </summary>
        private void ReadInput()
        {
            _bearingWallModel.Geometry.StudType = calcResult.StudType;
            _bearingWallModel.Geometry.SizeUserDefined = calcResult.SizeUserDefined;
            _bearingWallModel.Geometry.SpeciesRegion = calcResult.SpeciesRegion;
            // A null composite type is treated as missing and replaced by a fixed default name, so
            // the model never receives null here.
            if (calcResult.CompositeType == null)
            {
                _bearingWallModel.Geometry.CompositeType = "LP SolidStart LVL";
            }
            else
            {
                _bearingWallModel.Geometry.CompositeType = calcResult.CompositeType;
            }
            _bearingWallModel.Geometry.NominalSize = calcResult.NominalSize;
            _bearingWallModel.Geometry.StudWidth = calcResult.StudWidth;
            _bearingWallModel.Geometry.StudHeight = calcResult.StudHeight;
            _bearingWallModel.Geometry.StudSpacing = calcResult.StudSpacing;
            _bearingWallModel.Geometry.StudLength = calcResult.StudLength;
            _bearingWallModel.Geometry.Laminations = calcResult.Laminations;
            _bearingWallModel.Geometry.Kx = calcResult.Kx;
            _bearingWallModel.Geometry.Ky = calcResult.Ky;
            _bearingWallModel.Geometry.Sway_X = calcResult.Sway_X;
            _bearingWallModel.Geometry.Area = calcResult.Area;
            _bearingWallModel.Geometry.Ix = calcResult.Ix;
            _bearingWallModel.Geometry.Sx = calcResult.Sx;
            _bearingWallModel.Geometry.Iy = calcResult.Iy;
            _bearingWallModel.Geometry.Sy = calcResult.Sy;
            _bearingWallModel.Materials.ValuesUserDefined = calcResult.ValuesUserDefined;
            _bearingWallModel.Materials.Species = calcResult.Species;
            _bearingWallModel.Materials.Grade = calcResult.Grade;
            _bearingWallModel.Materials.Fb = calcResult.Fb;
            _bearingWallModel.Materials.Ft = calcResult.Ft;
            _bearingWallModel.Materials.Fv = calcResult.Fv;
            _bearingWallModel.Materials.FcPerpen = calcResult.FcPerpen;
            _bearingWallModel.Materials.FcParallel = calcResult.FcParallel;
            _bearingWallModel.Materials.E = calcResult.E;
            _bearingWallModel.Materials.Emin = calcResult.Emin;
            _bearingWallModel.Materials.SpGravity = calcResult.SpGravity;
            _bearingWallModel.Materials.CombinationSymbol = calcResult.CombinationSymbol;
            _bearingWallModel.Materials.SpeciesOuterCore = calcResult.SpeciesOuterCore;
            _bearingWallModel.Materials.FbxPos = calcResult.FbxPos;
            _bearingWallModel.Materials.FbxNeg = calcResult.FbxNeg;
            _bearingWallModel.Materials.FcxPerpenTension = calcResult.FcxPerpenTension;
            _bearingWallModel.Materials.FcxPerpenCompression = calcResult.FcxPerpenCompression;
            _bearingWallModel.Materials.Fvx = calcResult.Fvx;
            _bearingWallModel.Materials.ExTrue = calcResult.ExTrue;
            _bearingWallModel.Materials.ExApp = calcResult.ExApp;
            _bearingWallModel.Materials.ExMin = calcResult.ExMin;
            _bearingWallModel.Materials.Fby = calcResult.Fby;
            _bearingWallModel.Materials.FcyPerpen = calcResult.FcyPerpen;
            _bearingWallModel.Materials.Fvy = calcResult.Fvy;
            _bearingWallModel.Materials.EyTrue = calcResult.EyTrue;
            _bearingWallModel.Materials.EyApp = calcResult.EyApp;
            _bearingWallModel.Materials.EyMin = calcResult.EyMin;
            _bearingWallModel.Materials.Ft_5A = calcResult.Ft_5A;
            _bearingWallModel.Materials.Fc = calcResult.Fc;
            _bearingWallModel.Materials.SpGravityTopBot = calcResult.SpGravityTopBot;
            _bearingWallModel.Materials.SpGravitySide = calcResult.SpGravitySide;
            _bearingWallModel.Materials.Ft_5B = calcResult.Ft_5B;
            _bearingWallModel.Materials.CombinationSymbol_5B = calcResult.CombinationSymbol_5B;
            _bearingWallModel.Materials.Species_5B = calcResult.Species_5B;
            _bearingWallModel.Materials.Grade_5B = calcResult.Grade_5B;
            _bearingWallModel.Materials.Eaxial = calcResult.Eaxial;
            _bearingWallModel.Materials.EaxialMin = calcResult.EaxialMin;
            _bearingWallModel.Materials.FcPerpen_5B = calcResult.FcPerpen_5B;
            _bearingWallModel.Materials.Fc4Lam = calcResult.Fc4Lam;
            _bearingWallModel.Materials.Fc2Lam = calcResult.Fc2Lam;
            _bearingWallModel.Materials.Fby4Lam = calcResult.Fby4Lam;
            _bearingWallModel.Materials.Fby3Lam = calcResult.Fby3Lam;
            _bearingWallModel.Materials.Fby2Lam = calcResult.Fby2Lam;
            _bearingWallModel.Materials.Fvy_5B = calcResult.Fvy_5B;
            _bearingWallModel.Materials.Fbx_5B = calcResult.Fbx_5B;
            _bearingWallModel.Materials.Fvx_5B = calcResult.Fvx_5B;
            _bearingWallModel.Materials.SpGravity_5B = calcResult.SpGravity_5B;
            // Only Grade_Composite is tested. When it is non-null, all eleven composite properties
            // after it are taken from calcResult as stored, even if some of them are zero.
            if (calcResult.Grade_Composite != null)
            {
                _bearingWallModel.Materials.Grade_Composite = calcResult.Grade_Composite;
                _bearingWallModel.Materials.Fbx_Composite = calcResult.Fbx_Composite;
                _bearingWallModel.Materials.Fvx_Composite = calcResult.Fvx_Composite;
                _bearingWallModel.Materials.FcxPerpen_Composite = calcResult.FcxPerpen_Composite;
                _bearingWallModel.Materials.Fby_Composite = calcResult.Fby_Composite;
                _bearingWallModel.Materials.Fvy_Composite = calcResult.Fvy_Composite;
                _bearingWallModel.Materials.FcyPerpen_Composite = calcResult.FcyPerpen_Composite;
                _bearingWallModel.Materials.Ft_Composite = calcResult.Ft_Composite;
                _bearingWallModel.Materials.Fc_Composite = calcResult.Fc_Composite;
                _bearingWallModel.Materials.E_Composite = calcResult.E_Composite;
                _bearingWallModel.Materials.Emin_Composite = calcResult.Emin_Composite;
                _bearingWallModel.Materials.SpGravity_Composite = calcResult.SpGravity_Composite;
            }
            else
            {
                // These fixed values stand in for the whole composite property set whenever no
                // composite grade was saved. Changing one of them changes what every such load
                // produces.
                _bearingWallModel.Materials.Grade_Composite = "2900 Fb - 2.0E";
                _bearingWallModel.Materials.Fbx_Composite = 2900;
                _bearingWallModel.Materials.Fvx_Composite = 285;
                _bearingWallModel.Materials.FcxPerpen_Composite = 750;
                _bearingWallModel.Materials.Fby_Composite = 2950;
                _bearingWallModel.Materials.Fvy_Composite = 140;
                _bearingWallModel.Materials.FcyPerpen_Composite = 550;
                _bearingWallModel.Materials.Ft_Composite = 1800;
                _bearingWallModel.Materials.Fc_Composite = 3200;
                _bearingWallModel.Materials.E_Composite = 2000;
                _bearingWallModel.Materials.Emin_Composite = 1016;
                _bearingWallModel.Materials.SpGravity_Composite = 0.55;
            }
            _bearingWallModel.Materials.MoistureContent = calcResult.MoistureContent;
            _bearingWallModel.Materials.Flat = calcResult.Flat;
            _bearingWallModel.Materials.Repetitive = calcResult.Repetitive;
            _bearingWallModel.Materials.PressureTreated = calcResult.PressureTreated;
            _bearingWallModel.Materials.Temperature = calcResult.Temperature;
            _bearingWallModel.Materials.IncisedLumber = calcResult.IncisedLumber;
            _bearingWallModel.Loads.DesignMethod = calcResult.DesignMethod;
            _bearingWallModel.Loads.SecondOrder = calcResult.SecondOrder;
            _bearingWallModel.Loads.PreCombined = calcResult.PreCombined;
            _bearingWallModel.Loads.BiaxialColumn = calcResult.BiaxialColumn;
            // Only index 0 of these load arrays is written, so any other elements of the model
            // arrays keep their current values.
            _bearingWallModel.Loads.P_Dead[0] = calcResult.P_Dead;
            _bearingWallModel.Loads.W_Dead[0] = calcResult.W_Dead;
            _bearingWallModel.Loads.P_Live[0] = calcResult.P_Live;
            _bearingWallModel.Loads.W_Live[0] = calcResult.W_Live;
            _bearingWallModel.Loads.P_RoofLive[0] = calcResult.P_RoofLive;
            _bearingWallModel.Loads.W_RoofLive[0] = calcResult.W_RoofLive;
            _bearingWallModel.Loads.P_Snow[0] = calcResult.P_Snow;
            _bearingWallModel.Loads.W_Snow[0] = calcResult.W_Snow;
            // Wind arrays are replaced with clones, so the model does not share array objects with
            // calcResult afterwards. If a saved wind array is null, Clone throws
            // NullReferenceException.
            _bearingWallModel.Loads.P_Wind = calcResult.P_Wind.Clone() as double[,];
            _bearingWallModel.Loads.W_Wind = calcResult.W_Wind.Clone() as double[,];
            _bearingWallModel.Loads.Pressure_Wind = calcResult.Pressure_Wind.Clone() as double[];
            // Seismic arrays are copied into the model's existing arrays rather than replaced,
            // unlike the wind arrays above. The model arrays must already exist and be at least as
            // long as the saved ones, or Array.Copy throws.
            Array.Copy(calcResult.P_Seismic, _bearingWallModel.Loads.P_Seismic, calcResult.P_Seismic.Length);
            Array.Copy(calcResult.W_Seismic, _bearingWallModel.Loads.W_Seismic, calcResult.W_Seismic.Length);
            calcResult.Pressure_Seismic.CopyTo(_bearingWallModel.Loads.Pressure_Seismic, 0);
            _bearingWallModel.Loads.PSpacing = calcResult.PSpacing;
            // A combo box with no selection reports -1. That value would throw when SaveFile or
            // OpenFile use it as an array index, so it is raised to 0 here. An existing selection
            // is left unchanged, for example 3 stays 3.
            comboBox_windSteps.SelectedIndex = Math.Max(0, comboBox_windSteps.SelectedIndex);
            comboBox_seismicSteps.SelectedIndex = Math.Max(0, comboBox_seismicSteps.SelectedIndex);
            _bearingWallModel.Graph.ShowNominal = calcResult.showNominal;
            _bearingWallModel.Graph.ShowRegions = calcResult.showRegions;
            _bearingWallModel.Graph.ShowLoads = calcResult.showLoads;
            _bearingWallModel.CriteriaVariables.WoodCode = calcResult.WoodCode;
            _bearingWallModel.CriteriaVariables.CombinationsCode = calcResult.CombinationsCode;
            _bearingWallModel.CombinationsVariables.F1 = calcResult.F1;
            // A null factored-factor matrix marks a save made before user-defined combination
            // factors existed. The model's own matrices are then kept, with their first 12 rows
            // set to zero. The model matrices must already be at least 12 by 6.
            if (calcResult.FactoredFactors_UserDefined == null)
            {
                for (int row = 0; row < 12; row++)
                {
                    for (int col = 0; col < 6; col++)
                    {
                        _bearingWallModel.CombinationsVariables.ServiceFactors_UserDefined[row, col] = 0;
                        _bearingWallModel.CombinationsVariables.FactoredFactors_UserDefined[row, col] = 0;
                    }
                }
            }
            else
            {
                // The saved matrices are assigned by reference, so the model and calcResult share
                // them after this point.
                _bearingWallModel.CombinationsVariables.ServiceFactors_UserDefined = calcResult.ServiceFactors_UserDefined;
                _bearingWallModel.CombinationsVariables.FactoredFactors_UserDefined = calcResult.FactoredFactors_UserDefined;
            }
            _bearingWallModel.UnitsVariables.Units = calcResult.Units;
            _bearingWallModel.GlobalVariables.Notes = calcResult.notes;
            _bearingWallModel.GlobalVariables.Project = calcResult.Project;
            _bearingWallModel.GlobalVariables.Engineer = calcResult.Engineer;
            _bearingWallModel.GlobalVariables.Description = calcResult.Description;
            _bearingWallModel.GlobalVariables.CalcName = calcResult.CalcName;
            _bearingWallModel.GlobalVariables.Logo = calcResult.Logo;
            _bearingWallModel.GlobalVariables.IncludeLogo = calcResult.IncludeLogo;
            _bearingWallModel.GlobalVariables.IncludeCompanyName = calcResult.IncludeCompanyName;
            _bearingWallModel.GlobalVariables.CompanyName = calcResult.CompanyName;
            _bearingWallModel.GlobalVariables.Key = calcResult.Key;
            _bearingWallModel.GlobalVariables.Demo = calcResult.Demo;
            _bearingWallModel.GlobalVariables.Address = calcResult.Address;
            _bearingWallModel.GlobalVariables.City = calcResult.City;
            _bearingWallModel.GlobalVariables.WideScreen = calcResult.WideScreen;
            _bearingWallModel.GlobalVariables.First = calcResult.First;
            _bearingWallModel.GlobalVariables.UnitsGlobal = calcResult.UnitsGlobal;
            _bearingWallModel.GlobalVariables.Version = calcResult.Version;
        }

        /// <summary>
        /// Writes 26 values, one per line, in the exact order that OpenFile reads them. Any field
        /// added, removed or reordered here must be changed in OpenFile the same way.
        /// FileMode.Create replaces an existing file at filename.
        /// </summary>
        private void SaveFile()
        {
            StreamWriter sWrite = new StreamWriter(new FileStream(filename, FileMode.Create));
            try
            {
                sWrite.WriteLine(_bearingWallModel.Geometry.StudType);
                // Numbers are written with the current culture's formatting, which matches the
                // CurrentCulture parsing in OpenFile. A file written under one culture may not
                // parse under a culture with a different decimal separator.
                sWrite.WriteLine(_bearingWallModel.Geometry.StudWidth);
                sWrite.WriteLine(_bearingWallModel.Geometry.StudHeight);
                sWrite.WriteLine(_bearingWallModel.Geometry.StudLength);
                sWrite.WriteLine(_bearingWallModel.Geometry.Kx);
                sWrite.WriteLine(_bearingWallModel.Geometry.Ky);
                sWrite.WriteLine(_bearingWallModel.Loads.SecondOrder);
                sWrite.WriteLine(_bearingWallModel.Loads.PreCombined);
                sWrite.WriteLine(_bearingWallModel.Loads.P_Dead[0]);
                sWrite.WriteLine(_bearingWallModel.Loads.W_Dead[0]);
                sWrite.WriteLine(_bearingWallModel.Loads.P_Live[0]);
                sWrite.WriteLine(_bearingWallModel.Loads.W_Live[0]);
                sWrite.WriteLine(_bearingWallModel.Loads.P_RoofLive[0]);
                sWrite.WriteLine(_bearingWallModel.Loads.W_RoofLive[0]);
                sWrite.WriteLine(_bearingWallModel.Loads.P_Snow[0]);
                sWrite.WriteLine(_bearingWallModel.Loads.W_Snow[0]);
                // Only the step chosen in each combo box is saved, and only column 0 of that
                // step's row. For example, with wind index 2 selected, this writes P_Wind[2, 0],
                // W_Wind[2, 0] and Pressure_Wind[2].
                sWrite.WriteLine(_bearingWallModel.Loads.P_Wind[comboBox_windSteps.SelectedIndex, 0]);
                sWrite.WriteLine(_bearingWallModel.Loads.W_Wind[comboBox_windSteps.SelectedIndex, 0]);
                sWrite.WriteLine(_bearingWallModel.Loads.Pressure_Wind[comboBox_windSteps.SelectedIndex]);
                sWrite.WriteLine(_bearingWallModel.Loads.P_Seismic[comboBox_seismicSteps.SelectedIndex, 0]);
                sWrite.WriteLine(_bearingWallModel.Loads.W_Seismic[comboBox_seismicSteps.SelectedIndex, 0]);
                sWrite.WriteLine(_bearingWallModel.Loads.Pressure_Seismic[comboBox_seismicSteps.SelectedIndex]);
                sWrite.WriteLine(_bearingWallModel.UnitsVariables.Units);
                // Strings are written as they are: a null string becomes an empty line and reads
                // back as "". Text containing a line break would shift every later value by one
                // line.
                sWrite.WriteLine(_bearingWallModel.GlobalVariables.Project);
                sWrite.WriteLine(_bearingWallModel.GlobalVariables.Engineer);
                sWrite.WriteLine(_bearingWallModel.GlobalVariables.Description);
                sWrite.Close();

            }
            catch (IOException ioe)
            {
                // Only IOException is reported to the user, through a warning box. Any other
                // exception type passes to the caller.
                MessageBox.Show(ioe.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads the 26 lines written by SaveFile, in the same order, straight into the model. It
        /// then recomputes the results and refreshes the form, so loading a file always triggers a
        /// full recalculation.
        /// </summary>
        private void OpenFile()
        {
            StreamReader sRead = new StreamReader(new FileStream(filename, FileMode.Open));
            try
            {
                // Read the single data values
                _bearingWallModel.Geometry.StudType = sRead.ReadLine();
                _bearingWallModel.Geometry.StudWidth = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Geometry.StudHeight = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Geometry.StudLength = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Geometry.Kx = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Geometry.Ky = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Loads.SecondOrder = sRead.ReadLine();
                _bearingWallModel.Loads.PreCombined = sRead.ReadLine();
                _bearingWallModel.Loads.P_Dead[0] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Loads.W_Dead[0] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Loads.P_Live[0] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Loads.W_Live[0] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Loads.P_RoofLive[0] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Loads.W_RoofLive[0] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Loads.P_Snow[0] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Loads.W_Snow[0] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                // Values are stored at the step currently selected in each combo box, not at the
                // step that was selected when the file was saved. After undo or redo, they
                // therefore land on whatever step is now chosen.
                _bearingWallModel.Loads.P_Wind[comboBox_windSteps.SelectedIndex, 0] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Loads.W_Wind[comboBox_windSteps.SelectedIndex, 0] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Loads.Pressure_Wind[comboBox_windSteps.SelectedIndex] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Loads.P_Seismic[comboBox_seismicSteps.SelectedIndex, 0] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Loads.W_Seismic[comboBox_seismicSteps.SelectedIndex, 0] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.Loads.Pressure_Seismic[comboBox_seismicSteps.SelectedIndex] = double.Parse(sRead.ReadLine(), CultureInfo.CurrentCulture);
                _bearingWallModel.UnitsVariables.Units = sRead.ReadLine();
                _bearingWallModel.GlobalVariables.Project = sRead.ReadLine();
                _bearingWallModel.GlobalVariables.Engineer = sRead.ReadLine();
                _bearingWallModel.GlobalVariables.Description = sRead.ReadLine();

                // The reader is closed before the follow-up calls, so the file is no longer held
                // open while the form recalculates and refreshes.
                sRead.Close();
                // The order matters: AssignValues, then the calculation service on the updated
                // model, then the input refresh, then the output refresh. Each step sees the state
                // that the previous one left.
                AssignValues();
                _calculationsService.Calcs(_bearingWallModel);
                UpdateInput(closing: false);
                UpdateOutput();
            }
            catch (IOException ioe)
            {
                // As in SaveFile, only IOException is caught and shown. Parse errors such as
                // FormatException are not caught here.
                MessageBox.Show(ioe.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region CalcWindowFunctions

        /// <summary>
        /// A null CalcName is treated as empty by string concatenation, so the title then begins
        /// with " - ".
        /// </summary>
        private void SetFormTitle()
        {
            Text = _bearingWallModel.GlobalVariables.CalcName + " - ALNORIO - Wood Bearing Wall Design";
        }

        /// <summary>
        /// Copies the whole Text of the focused control, not just its selection. Passing true asks
        /// the clipboard to keep the data after the application exits.
        /// </summary>
        private void CopyToClipboard()
        {
            Clipboard.SetDataObject(ActiveControl.Text, true);
        }

        /// <summary>
        /// Pasting replaces the focused control's entire Text rather than inserting at the caret.
        /// Nothing happens when the clipboard holds no text format.
        /// </summary>
        private void PasteFromClipboard()
        {
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
            {
                ActiveControl.Text = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString();
            }
        }
        #endregion

        #region UndoRedo
        /// <summary>
        /// Gives one level of undo. The redo file holds the last saved state; it is first copied
        /// over the undo file, and then the current model is written into the redo file. Example:
        /// redo holds A and the user changes the design to B; afterwards undo holds A and redo
        /// holds B. The redo file must already exist, or CopyTo throws. filename is left pointing
        /// at fileredo.
        /// </summary>
        private void SaveUndo()
        {
            filename = fileredo;
            var undo = new FileInfo(filename);
            // The true argument lets CopyTo overwrite an existing undo file, so only the most
            // recent previous state is kept.
            undo.CopyTo(fileundo, true);
            // SaveFile must run after the copy. Reversing the two steps would write the new state
            // first and then copy it into the undo file, losing the previous state.
            SaveFile();
            undoToolStripMenuItem.Enabled = true;
            undoToolStripButton.Enabled = true;
            // A fresh edit invalidates any pending redo, so both redo controls are disabled.
            redoToolStripMenuItem.Enabled = false;
            redoToolStripButton.Enabled = false;
        }

        /// <summary>
        /// Loads the undo file into the model, which also recalculates and refreshes the form, and
        /// then enables redo. Undo is disabled afterwards because only one previous state is
        /// stored.
        /// </summary>
        private void Undo()
        {
            filename = fileundo;
            OpenFile();
            undoToolStripMenuItem.Enabled = false;
            undoToolStripButton.Enabled = false;
            redoToolStripMenuItem.Enabled = true;
            redoToolStripButton.Enabled = true;
        }

        /// <summary>
        /// Reloads the redo file, which holds the state saved last by SaveUndo. Redo is disabled
        /// afterwards. The undo controls are not re-enabled here, so after undo followed by redo
        /// both stay disabled until the next SaveUndo.
        /// </summary>
        private void Redo()
        {
            filename = fileredo;
            OpenFile();
            redoToolStripMenuItem.Enabled = false;
            redoToolStripButton.Enabled = false;
        }
        #endregion
        #region Graphs
        /// <summary>
        /// Draws the condensed view straight onto a Graphics created from the panel at call time.
        /// Scrolling is handled by passing the panel's AutoScrollPosition, which is zero or
        /// negative once scrolled. McStep is passed by ref, so the drawing service can change it
        /// and the detailed view will see that change.
        /// </summary>
        private void Condensed()
        {
            _condensedService.Condensed(_bearingWallModel, panel_Condensed.CreateGraphics(), panel_Condensed.AutoScrollPosition.X, panel_Condensed.AutoScrollPosition.Y, currentDPI, ref McStep);
        }

        /// <summary>
        /// Chooses the starting endCoord before each draw: 565 when WideScreen is exactly "y"
        /// (case-sensitive), otherwise 540. Because endCoord is passed by ref, the service may
        /// change it, and it is reset on every call.
        /// </summary>
        private void Detailed()
        {
            if (_bearingWallModel.GlobalVariables.WideScreen == "y")
            {
                endCoord = 565;
            }
            else
            {
                endCoord = 540;
            }
            // Uses the same McStep field as Condensed, so whichever view draws later sees any
            // value the other view's service left in it.
            _detailedService.Detailed(_bearingWallModel, panel_Detailed.CreateGraphics(), ref endCoord, panel_Detailed.AutoScrollPosition.X, panel_Detailed.AutoScrollPosition.Y, currentDPI, ref McStep);
        }
        #endregion
    }
}
