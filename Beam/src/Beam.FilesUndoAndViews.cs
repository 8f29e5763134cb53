/*
 * Loads beam design data from calcResult into the form's _beamModel, stores a few model fields in
 * small files, and redraws the report and diagram panels from the model. ReadInput copies
 * geometry, materials, loads, criteria and general settings from the loaded result, filling in
 * fixed defaults where sections are missing. SaveFile and OpenFile exchange five fields through
 * the file named by the shared filename field, and OpenFile then recalculates and refreshes the
 * form. SaveUndo, Undo and Redo point filename at fileredo or fileundo before calling them, which
 * gives one step of undo and redo, and they switch the matching menu and toolbar items on or off.
 * Condensed, Detailed and Render draw through services onto panels and size the scroll areas from
 * counts held in the model.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using BeamManager.Models;
using BeamManager.Services;

namespace Beam
{
    public partial class Beam : Form
    {
        /// <summary>
        /// Reads the input to the form from the CalculationResult transfer object.
        /// </summary>
        void ReadInput()
        {
            // Geometry
            _beamModel.Geometry.BeamType = calcResult.BeamType;
            _beamModel.Geometry.SizeUserDefined = calcResult.SizeUserDefined;
            _beamModel.Geometry.SpeciesRegion = calcResult.SpeciesRegion;
            // A null CompositeType in the source is replaced by a fixed default name, so the model
            // never receives null here.
            _beamModel.Geometry.CompositeType = calcResult.CompositeType ?? "LP SolidStart LVL";
            _beamModel.Geometry.NominalSize = calcResult.NominalSize;
            _beamModel.Geometry.BeamHeight = calcResult.BeamHeight;
            _beamModel.Geometry.BeamWidth = calcResult.BeamWidth;
            _beamModel.Geometry.SpanLength = calcResult.SpanLength;
            _beamModel.Geometry.Area = calcResult.Area;
            _beamModel.Geometry.Ix = calcResult.Ix;
            _beamModel.Geometry.Sx = calcResult.Sx;
            _beamModel.Geometry.Iy = calcResult.Iy;
            _beamModel.Geometry.Sy = calcResult.Sy;
            _beamModel.Geometry.NumberOfSupports = calcResult.NumberOfSupports;
            _beamModel.Geometry.LeftCantExists = calcResult.LeftCantExists;
            _beamModel.Geometry.RightCantExists = calcResult.RightCantExists;
            _beamModel.Geometry.SpanLength = calcResult.SpanLength;
            _beamModel.Geometry.LeftSupport = calcResult.LeftSupport;
            _beamModel.Geometry.RightSupport = calcResult.RightSupport;
            _beamModel.Geometry.SupportLength = calcResult.SupportLength;
            _beamModel.Geometry.BracingStatus = calcResult.BracingStatus;
            _beamModel.Geometry.BracingSpacing = calcResult.BracingSpacing;

            // Materials
            _beamModel.Materials.ValuesUserDefined = calcResult.ValuesUserDefined;
            _beamModel.Materials.Species = calcResult.Species;
            _beamModel.Materials.Grade = calcResult.Grade;
            _beamModel.Materials.Fb = calcResult.Fb;
            _beamModel.Materials.Ft = calcResult.Ft;
            _beamModel.Materials.Fv = calcResult.Fv;
            _beamModel.Materials.FcPerpen = calcResult.FcPerpen;
            _beamModel.Materials.FcParallel = calcResult.FcParallel;
            _beamModel.Materials.E = calcResult.E;
            _beamModel.Materials.Emin = calcResult.Emin;
            _beamModel.Materials.SpGravity = calcResult.SpGravity;
            _beamModel.Materials.CombinationSymbol = calcResult.CombinationSymbol;
            _beamModel.Materials.SpeciesOuterCore = calcResult.SpeciesOuterCore;
            _beamModel.Materials.FbxPos = calcResult.FbxPos;
            _beamModel.Materials.FbxNeg = calcResult.FbxNeg;
            _beamModel.Materials.FcxPerpenTension = calcResult.FcxPerpenTension;
            _beamModel.Materials.FcxPerpenCompression = calcResult.FcxPerpenCompression;
            _beamModel.Materials.Fvx = calcResult.Fvx;
            _beamModel.Materials.ExTrue = calcResult.ExTrue;
            _beamModel.Materials.ExApp = calcResult.ExApp;
            _beamModel.Materials.ExMin = calcResult.ExMin;
            _beamModel.Materials.Fby = calcResult.Fby;
            _beamModel.Materials.FcyPerpen = calcResult.FcyPerpen;
            _beamModel.Materials.Fvy = calcResult.Fvy;
            _beamModel.Materials.EyTrue = calcResult.EyTrue;
            _beamModel.Materials.EyApp = calcResult.EyApp;
            _beamModel.Materials.EyMin = calcResult.EyMin;
            _beamModel.Materials.Ft_5A = calcResult.Ft_5A;
            _beamModel.Materials.Fc = calcResult.Fc;
            _beamModel.Materials.SpGravityTopBot = calcResult.SpGravityTopBot;
            _beamModel.Materials.SpGravitySide = calcResult.SpGravitySide;

            // A non-null composite grade is taken to mean the composite properties were saved, and
            // they are copied as a group; otherwise the fixed default set below is written.
            if (calcResult.Grade_Composite != null)
            {
                _beamModel.Materials.Grade_Composite = calcResult.Grade_Composite;
                _beamModel.Materials.Fbx_Composite = calcResult.Fbx_Composite;
                _beamModel.Materials.Fvx_Composite = calcResult.Fvx_Composite;
                _beamModel.Materials.FcxPerpen_Composite = calcResult.FcxPerpen_Composite;
                _beamModel.Materials.Fby_Composite = calcResult.Fby_Composite;
                _beamModel.Materials.Fvy_Composite = calcResult.Fvy_Composite;
                _beamModel.Materials.FcyPerpen_Composite = calcResult.FcyPerpen_Composite;
                _beamModel.Materials.Ft_Composite = calcResult.Ft_Composite;
                _beamModel.Materials.Fc_Composite = calcResult.Fc_Composite;
                _beamModel.Materials.E_Composite = calcResult.E_Composite;
                _beamModel.Materials.Emin_Composite = calcResult.Emin_Composite;
            }
            else
            {
                // Default composite grade and property values, used only when the source has no
                // composite grade.
                _beamModel.Materials.Grade_Composite = "2900 Fb - 2.0E";
                _beamModel.Materials.Fbx_Composite = 2900;
                _beamModel.Materials.Fvx_Composite = 285;
                _beamModel.Materials.FcxPerpen_Composite = 750;
                _beamModel.Materials.Fby_Composite = 2950;
                _beamModel.Materials.Fvy_Composite = 140;
                _beamModel.Materials.FcyPerpen_Composite = 550;
                _beamModel.Materials.Ft_Composite = 1800;
                _beamModel.Materials.Fc_Composite = 3200;
                _beamModel.Materials.E_Composite = 2000;
                _beamModel.Materials.Emin_Composite = 1016;
                _beamModel.Materials.SpGravity_Composite = 0.55;
            }

            _beamModel.Materials.MoistureContent = calcResult.MoistureContent;
            _beamModel.Materials.Flat = calcResult.Flat;
            _beamModel.Materials.Repetitive = calcResult.Repetitive;
            _beamModel.Materials.PressureTreated = calcResult.PressureTreated;
            _beamModel.Materials.Temperature = calcResult.Temperature;
            _beamModel.Materials.IncisedLumber = calcResult.IncisedLumber;

            // Loads
            _beamModel.Loads.DeadPercent = calcResult.DeadPercent;
            _beamModel.Loads.LivePercent = calcResult.LivePercent;
            _beamModel.Loads.PreCombined = calcResult.PreCombined;
            _beamModel.Loads.SegmentInLoads = calcResult.SegmentInLoads;
            _beamModel.Loads.SelfWeightCalc = calcResult.SelfWeightCalc;

            // Copying starts at index 1 in every dimension, so the entries at index 0 of the model
            // array keep their previous values. The bounds come from calcResult, so the model's
            // array must be at least as large in each dimension, or an IndexOutOfRangeException is
            // thrown. The StartEnd, Concentrated and pre-combined copies below follow the same
            // pattern.
            for (var i = 1; i < calcResult.Uniform.GetLength(0); ++i)
            {
                for (var j = 1; j < calcResult.Uniform.GetLength(1); ++j)
                {
                    for (var k = 1; k < calcResult.Uniform.GetLength(2); ++k)
                        _beamModel.Loads.Uniform[i, j, k] = calcResult.Uniform[i, j, k];
                }
            }

            for (var i = 1; i < calcResult.StartEnd.GetLength(0); ++i)
            {
                for (var j = 1; j < calcResult.StartEnd.GetLength(1); ++j)
                {
                    for (var k = 1; k < calcResult.StartEnd.GetLength(2); ++k)
                        _beamModel.Loads.StartEnd[i, j, k] = calcResult.StartEnd[i, j, k];
                }
            }

            // Clone gives the model a new array, so later edits to the model's widths do not
            // change calcResult. With no saved widths, rows 1 to 6 and columns 1 to 7 of the
            // model's existing array are set to 1.0.
            if (calcResult.TribWidth != null)
            {
                _beamModel.Loads.TribWidth = calcResult.TribWidth.Clone() as double[,];
            }
            else
            {
                for (var i = 1; i < 7; ++i)
                {
                    for (var j = 1; j < 8; ++j)
                        _beamModel.Loads.TribWidth[i, j] = 1.0;
                }
            }

            // A non-null TribWidthVariable is taken to mean Variable and StartEndVariable were
            // saved too; those two are cloned without their own null check, so they must be
            // present whenever it is.
            if (calcResult.TribWidthVariable != null)
            {
                _beamModel.Loads.TribWidthVariable = calcResult.TribWidthVariable.Clone() as double[,];
                _beamModel.Loads.Variable = calcResult.Variable.Clone() as double[,,,];
                _beamModel.Loads.StartEndVariable = calcResult.StartEndVariable.Clone() as double[,,];
            }

            for (var i = 1; i < calcResult.Concentrated.GetLength(0); ++i)
            {
                for (var j = 1; j < calcResult.Concentrated.GetLength(1); ++j)
                {
                    for (var k = 1; k < calcResult.Concentrated.GetLength(2); ++k)
                        _beamModel.Loads.Concentrated[i, j, k] = calcResult.Concentrated[i, j, k];
                }
            }

            // Dist is cloned without a null check, so every loaded result must carry it.
            _beamModel.Loads.Dist = calcResult.Dist.Clone() as double[,];

            // Moment and DistMoment are cloned together under a check on Moment alone; without
            // saved moments, the model keeps the arrays it already has.
            if (calcResult.Moment != null)
            {
                _beamModel.Loads.Moment = calcResult.Moment.Clone() as double[,,];
                _beamModel.Loads.DistMoment = calcResult.DistMoment.Clone() as double[,];
            }

            for (var i = 1; i < calcResult.UniformPre.GetLength(0); ++i)
            {
                for (var j = 1; j < calcResult.UniformPre.GetLength(1); ++j)
                    _beamModel.Loads.Uniform_Precomb[i, j] = calcResult.UniformPre[i, j];
            }

            for (var i = 1; i < calcResult.StartEndPre.GetLength(0); ++i)
            {
                for (var j = 1; j < calcResult.StartEndPre.GetLength(1); ++j)
                {
                    for (var k = 1; k < calcResult.StartEndPre.GetLength(2); ++k)
                        _beamModel.Loads.StartEnd_Precomb[i, j, k] = calcResult.StartEndPre[i, j, k];
                }
            }

            for (var i = 1; i < calcResult.ConcentratedPre.GetLength(0); ++i)
            {
                for (var j = 1; j < calcResult.ConcentratedPre.GetLength(1); ++j)
                    _beamModel.Loads.Concentrated_Precomb[i, j] = calcResult.ConcentratedPre[i, j];
            }

            if (calcResult.UniformPre != null)
            {
                _beamModel.Loads.Dist_Precomb = calcResult.DistPre.Clone() as double[,];
            }

            // This uses the same fallback as TribWidth: missing pre-combined widths become 1.0 in
            // rows 1 to 6 and columns 1 to 7.
            if (calcResult.TribWidthPre != null)
            {
                _beamModel.Loads.TribWidth_Precomb = calcResult.TribWidthPre.Clone() as double[,];
            }
            else
            {
                for (var i = 1; i < 7; ++i)
                {
                    for (var j = 1; j < 8; ++j)
                        _beamModel.Loads.TribWidth_Precomb[i, j] = 1.0;
                }
            }

            // The five pre-combined variable arrays are cloned together, gated only on VariablePre
            // being non-null.
            if (calcResult.VariablePre != null)
            {
                _beamModel.Loads.Variable_Precomb = calcResult.VariablePre.Clone() as double[,,];
                _beamModel.Loads.StartEndVariable_Precomb = calcResult.StartEndVariablePre.Clone() as double[,,];
                _beamModel.Loads.TribWidthVariable_Precomb = calcResult.TribWidthVariablePre.Clone() as double[,];
                _beamModel.Loads.Moment_Precomb = calcResult.MomentPre.Clone() as double[,];
                _beamModel.Loads.DistMoment_Precomb = calcResult.DistMomentPre.Clone() as double[,];
            }

            // When the source has no distributed_PSF and its units are not "si", the uniform and
            // variable loads are multiplied by 1000 after the copies above, so a loaded 0.05
            // becomes 50. These loops start at index 0 and use fixed bounds: Uniform is indexed
            // [i, k, j] with i < 7, k < 7, j < 8, and Variable is indexed [i, j, l, k] with i < 7,
            // j < 3, l < 7, k < 8, so the model arrays must reach those sizes.
            if (calcResult.distributed_PSF == null && calcResult.Units != "si")
            {
                for (var i = 0; i < 7; ++i)
                {
                    for (var j = 0; j < 8; ++j)
                    {
                        for (var k = 0; k < 7; ++k)
                            _beamModel.Loads.Uniform[i, k, j] *= 1000;
                        _beamModel.Loads.Uniform_Precomb[i, j] *= 1000;
                    }
                }

                for (var i = 0; i < 7; ++i)
                {
                    for (var j = 0; j < 3; ++j)
                    {
                        for (var k = 0; k < 8; ++k)
                        {
                            for (var l = 0; l < 7; ++l)
                                _beamModel.Loads.Variable[i, j, l, k] *= 1000;
                            _beamModel.Loads.Variable_Precomb[i, j, k] *= 1000;
                        }
                    }
                }
            }

            // Design parameters
            _beamModel.Loads.DesignMethod = calcResult.DesignMethod;

            // An allow_LDelta_A of zero is taken to mean no deflection criteria were saved. The
            // full default set is then written into calcResult itself, so the copies below read it
            // and the caller's object is changed as well. As a result, a zero stored in that field
            // is never kept.
            if (calcResult.allow_LDelta_A == 0)
            {
                calcResult.allow_LDelta_A = 180;
                calcResult.allow_LDelta_B = 360;
                calcResult.allow_LDelta_C = 480;
                calcResult.allow_LDelta_D = 240;
                calcResult.allow_delta_A = 1.0;
                calcResult.allow_delta_B = 0.5;
                calcResult.allow_delta_C = 0.5;
                calcResult.allow_delta_D = 1.0;

                calcResult.allowCantilever_LDelta_A = 90;
                calcResult.allowCantilever_LDelta_B = 180;
                calcResult.allowCantilever_LDelta_C = 240;
                calcResult.allowCantilever_LDelta_D = 120;
                calcResult.allowCantilever_delta_A = 2.0;
                calcResult.allowCantilever_delta_B = 1.0;
                calcResult.allowCantilever_delta_C = 1.0;
                calcResult.allowCantilever_delta_D = 2.0;

                // These flags are "y"/"n" strings, the same convention that PreCombined and
                // WideScreen use in this file.
                calcResult.interior_LDelta = "y";
                calcResult.interior_delta = "n";
                calcResult.cantilever_LDelta = "y";
                calcResult.cantilever_delta = "n";
            }

            _beamModel.CriteriaVariables.Allow_LDelta_A = calcResult.allow_LDelta_A;
            _beamModel.CriteriaVariables.Allow_LDelta_B = calcResult.allow_LDelta_B;
            _beamModel.CriteriaVariables.Allow_LDelta_C = calcResult.allow_LDelta_C;
            _beamModel.CriteriaVariables.Allow_LDelta_D = calcResult.allow_LDelta_D;
            _beamModel.CriteriaVariables.Allow_delta_A = calcResult.allow_delta_A;
            _beamModel.CriteriaVariables.Allow_delta_B = calcResult.allow_delta_B;
            _beamModel.CriteriaVariables.Allow_delta_C = calcResult.allow_delta_C;
            _beamModel.CriteriaVariables.Allow_delta_D = calcResult.allow_delta_D;

            _beamModel.CriteriaVariables.AllowCantilever_LDelta_A = calcResult.allowCantilever_LDelta_A;
            _beamModel.CriteriaVariables.AllowCantilever_LDelta_B = calcResult.allowCantilever_LDelta_B;
            _beamModel.CriteriaVariables.AllowCantilever_LDelta_C = calcResult.allowCantilever_LDelta_C;
            _beamModel.CriteriaVariables.AllowCantilever_LDelta_D = calcResult.allowCantilever_LDelta_D;
            _beamModel.CriteriaVariables.AllowCantilever_delta_A = calcResult.allowCantilever_delta_A;
            _beamModel.CriteriaVariables.AllowCantilever_delta_B = calcResult.allowCantilever_delta_B;
            _beamModel.CriteriaVariables.AllowCantilever_delta_C = calcResult.allowCantilever_delta_C;
            _beamModel.CriteriaVariables.AllowCantilever_delta_D = calcResult.allowCantilever_delta_D;

            _beamModel.CriteriaVariables.Interior_LDelta = calcResult.interior_LDelta;
            _beamModel.CriteriaVariables.Interior_delta = calcResult.interior_delta;
            _beamModel.CriteriaVariables.Cantilever_LDelta = calcResult.cantilever_LDelta;
            _beamModel.CriteriaVariables.Cantilever_delta = calcResult.cantilever_delta;

            _beamModel.CriteriaVariables.WoodCode = calcResult.WoodCode;
            _beamModel.CriteriaVariables.CombinationsCode = calcResult.combinationsCode;

            _beamModel.CombinationsVariables.F1 = calcResult.f1;

            // With no saved user-defined factors, the first 12 rows of both matrices are cleared.
            if (calcResult.factoredFactors_UserDefined == null)
            {
                for (var i = 0; i < 12; ++i)
                {
                    for (var j = 0; j < 6; ++j)
                    {
                        _beamModel.CombinationsVariables.ServiceFactors_UserDefined[i, j] = 0;
                        _beamModel.CombinationsVariables.FactoredFactors_UserDefined[i, j] = 0;
                    }
                }
            }
            else
            {
                // The branch is chosen by factoredFactors_UserDefined alone. Both matrices are
                // assigned by reference, not cloned, so the model and calcResult share the same
                // arrays afterwards, and an edit through either one shows in both.
                _beamModel.CombinationsVariables.ServiceFactors_UserDefined = calcResult.serviceFactors_UserDefined;
                _beamModel.CombinationsVariables.FactoredFactors_UserDefined = calcResult.factoredFactors_UserDefined;
            }

            _beamModel.General.Notes = calcResult.Notes;

            _beamModel.General.Project = calcResult.project;
            _beamModel.General.Engineer = calcResult.engineer;
            _beamModel.General.Description = calcResult.description;
            _beamModel.GlobalVariables.CalcName = calcResult.calcName;
            _beamModel.GlobalVariables.Logo = calcResult.logo;
            _beamModel.GlobalVariables.IncludeLogo = calcResult.includeLogo;
            _beamModel.GlobalVariables.IncludeCompanyName = calcResult.includeCompanyName;
            _beamModel.GlobalVariables.CompanyName = calcResult.companyName;
            _beamModel.GlobalVariables.Key = calcResult.key;
            _beamModel.GlobalVariables.Demo = calcResult.demo;
            _beamModel.GlobalVariables.Address = calcResult.address;
            _beamModel.GlobalVariables.City = calcResult.city;
            _beamModel.GlobalVariables.WideScreen = calcResult.wideScreen;
            _beamModel.GlobalVariables.First = calcResult.first;
            _beamModel.GlobalVariables.UnitsGlobal = calcResult.unitsGlobal;
            // Units is assigned last; the scaling step above reads the units from calcResult
            // directly, so it uses the value being loaded.
            _beamModel.UnitsVariables.Units = calcResult.Units;
            _beamModel.GlobalVariables.Version = calcResult.version;
        }

        /// <summary>
        /// Writes five lines to the path in filename, in this order: height, width, project,
        /// engineer, description. FileMode.Create truncates an existing file. OpenFile reads the
        /// lines back in the same order, so the two methods must change together. Numbers use the
        /// invariant culture, so 11.25 is written with a period in any locale.
        /// </summary>
        private void SaveFile()
        {
            // The stream is opened before the try block, so an IOException raised while creating
            // the file is not caught by the handler below.
            FileStream fs = new FileStream(filename, FileMode.Create);
            StreamWriter m_streamWriter = new StreamWriter(fs);
            try
            {
                m_streamWriter.WriteLine(_beamModel.Geometry.BeamHeight.ToString(System.Globalization.CultureInfo.InvariantCulture));
                m_streamWriter.WriteLine(_beamModel.Geometry.BeamWidth.ToString(System.Globalization.CultureInfo.InvariantCulture));
                m_streamWriter.WriteLine(_beamModel.General.Project);
                m_streamWriter.WriteLine(_beamModel.General.Engineer);
                m_streamWriter.WriteLine(_beamModel.General.Description);
                m_streamWriter.Close();
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Restores the five fields that SaveFile writes, then recalculates and refreshes the form.
        /// All other model state keeps its current values, so undo and redo only change height,
        /// width, project, engineer and description. The handler covers IOException only.
        /// </summary>
        private void OpenFile()
        {
            FileStream fs = new FileStream(filename, FileMode.Open);
            StreamReader m_streamReader = new StreamReader(fs);
            try
            {
                // Invariant culture is used to parse the numbers, matching the culture SaveFile
                // writes them in.
                _beamModel.Geometry.BeamHeight = double.Parse(m_streamReader.ReadLine(), System.Globalization.CultureInfo.InvariantCulture);
                _beamModel.Geometry.BeamWidth = double.Parse(m_streamReader.ReadLine(), System.Globalization.CultureInfo.InvariantCulture);
                _beamModel.General.Project = m_streamReader.ReadLine();
                _beamModel.General.Engineer = m_streamReader.ReadLine();
                _beamModel.General.Description = m_streamReader.ReadLine();
                m_streamReader.Close();

                // The recalculation must run before UpdateOutput; otherwise the output would show
                // results for the dimensions that were in place before the file was read.
                _calculationsService.Calcs(_beamModel, segment);
                UpdateInput(false);
                UpdateOutput();
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void SetFormTitle()
        {
            // The title is built from CalcName when this runs, so it must be called again after
            // CalcName changes.
            Text = _beamModel.GlobalVariables.CalcName + " - ALNORIO - Wood Beam Design";
        }

        private void CopyToClipboard()
        {
            // Passing true keeps the copied text on the clipboard after the application exits.
            Clipboard.SetDataObject(ActiveControl.Text, true);
        }

        private void PasteFromClipboard()
        {
            // Paste happens only when the clipboard holds text; for any other format the active
            // control is left unchanged.
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
            {
                ActiveControl.Text = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString();
            }
        }

        /// <summary>
        /// Keeps one step of history in two files: fileredo holds the current state and fileundo
        /// holds the state before it. For example, after edits A and then B, fileredo holds B and
        /// fileundo holds A; Undo loads A and Redo loads B again. A new save clears the redo step.
        /// </summary>
        private void SaveUndo()
        {
            filename = fileredo;

            // The previous snapshot becomes the undo file before it is overwritten. CopyTo
            // requires fileredo to exist already, and its second argument allows fileundo to be
            // replaced.
            new FileInfo(filename).CopyTo(fileundo, true);

            // SaveFile writes to the path in filename, which was set to fileredo above, so this
            // step depends on that assignment.
            SaveFile();

            undoToolStripMenuItem.Enabled = true;
            undoToolStripButton.Enabled = true;

            redoToolStripMenuItem.Enabled = false;
            redoToolStripButton.Enabled = false;
        }

        /// <summary>
        /// OpenFile reads the path in filename, so filename must be set first. After an undo, only
        /// redo is offered.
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
        /// Reloads the current snapshot. The undo items stay as Undo left them, so no further undo
        /// is offered until SaveUndo runs again.
        /// </summary>
        private void Redo()
        {
            filename = fileredo;
            OpenFile();

            redoToolStripMenuItem.Enabled = false;
            redoToolStripButton.Enabled = false;
        }

        /// <summary>
        /// The condensed report is drawn directly on the panel's graphics, offset by the scroll
        /// position and scaled with currentDPI. The scroll area is then sized from the support
        /// count and the combinations, with a fixed width of 570.
        /// </summary>
        private void Condensed()
        {
            _condensedService.Condensed(panel_Condensed.CreateGraphics(), _beamModel, panel_Condensed.AutoScrollPosition.X, panel_Condensed.AutoScrollPosition.Y, currentDPI);

            // The base height is 2000 for fewer than four supports and 2700 otherwise; the
            // branches below subtract from it.
            int height;
            if (_beamModel.Geometry.NumberOfSupports < 4)
                height = 2000;
            else
                height = 2700;

            // Pre-combined loads take 800 off the base height, or 1000 off with four or more
            // supports, giving 1200 or 1700.
            if (_beamModel.Loads.PreCombined == "y")
            {
                if (_beamModel.Geometry.NumberOfSupports < 4)
                    panel_Condensed.AutoScrollMinSize = new Size(570, height - 800);
                else
                    panel_Condensed.AutoScrollMinSize = new Size(570, height - 1000);
            }
            else
            {
                if (_beamModel.CriteriaVariables.CombinationsCode != "User-defined")
                    panel_Condensed.AutoScrollMinSize = new Size(570, height);
                else
                {
                    // Each unused combination slot out of 12 takes off 40 pixels, or 80 with four
                    // or more supports. For example, 3 supports and 5 combinations give 2000 - 2 *
                    // 7 * 20 = 1720, while 4 supports and 5 combinations give 2700 - 4 * 7 * 20 =
                    // 2140.
                    if (_beamModel.Geometry.NumberOfSupports < 4)
                        panel_Condensed.AutoScrollMinSize = new Size(570, height - 2 * (12 - _beamModel.Calculations.NumberOfCombs) * 20);
                    else
                        panel_Condensed.AutoScrollMinSize = new Size(570, height - 4 * (12 - _beamModel.Calculations.NumberOfCombs) * 20);
                }
            }
        }

        /// <summary>
        /// Draws the detailed report onto the panel, then sets its scroll height from how many
        /// deflection points and spaces the service reported.
        /// </summary>
        private void Detailed()
        {
            // The starting endCoord depends on the wide-screen setting: 565 when it is "y",
            // otherwise 540. The service then advances it through the ref parameter.
            if (_beamModel.GlobalVariables.WideScreen == "y")
                endCoord = 565;
            else
                endCoord = 540;

            int spaceCount = 0;
            Graphics g = panel_Detailed.CreateGraphics();

            // The service updates endCoord, deflectionPoints and spaceCount through ref
            // parameters. spaceCount starts at 0 on every call, while deflectionPoints keeps the
            // field's previous value going in.
            _detailedService.Detailed(_beamModel, g, ref endCoord, ref deflectionPoints, ref spaceCount, panel_Detailed.AutoScrollPosition.X, panel_Detailed.AutoScrollPosition.Y, currentDPI, segment);

            // The base height is 4000 for one deflection point, 4400 for two, and 4800 for any
            // other count, including zero; each space adds 100. For example, 2 points and 3 spaces
            // give 4400 + 300 = 4700.
            if (deflectionPoints == 1)
                panel_Detailed.AutoScrollMinSize = new Size(590, 4000 + 100 * spaceCount);
            else if (deflectionPoints == 2)
                panel_Detailed.AutoScrollMinSize = new Size(590, 4400 + 100 * spaceCount);
            else
                panel_Detailed.AutoScrollMinSize = new Size(590, 4800 + 100 * spaceCount);
        }

        /// <summary>
        /// Chooses the combination shown in the graphs, builds the shear, moment and elevation
        /// images through the graph service, stores them in the model and draws them onto their
        /// panels.
        /// </summary>
        private void Render()
        {
            if (_beamModel.Loads.PreCombined == "n")
            {
                // The combination that gives the largest positive moment is looked up in the
                // service list for ASD and in the other combination list otherwise.
                string comb = _beamModel.OutputVariables.Comb_MmaxPos;
                int i;
                if (_beamModel.Loads.DesignMethod == "ASD")
                    i = Array.IndexOf(_beamModel.CombinationsVariables.ComboService, comb);
                else
                    i = Array.IndexOf(_beamModel.CombinationsVariables.Combo, comb);

                // A name not found in the list gives -1, which falls back to index 0.
                if (i == -1)
                {
                    i = 0;
                }

                // The computed index is applied only while the selection is still at index 0, so a
                // combination the user picked is kept.
                if (comboBox_CombinationInGraph.SelectedIndex == 0)
                    comboBox_CombinationInGraph.SelectedIndex = i;

            }
            else
                comboBox_CombinationInGraph.SelectedIndex = 1;

            // The images are rebuilt on every call at the current DPI and stored in the model's
            // GraphImage before they are drawn.
            _beamModel.GraphImage.GraphImage12 = _graphServices.Graph12(_beamModel, currentDPI);
            _beamModel.GraphImage.GraphImage13 = _graphServices.Graph13(_beamModel, currentDPI);
            _beamModel.GraphImage.GraphImage14 = _graphServices.Graph14(_beamModel, currentDPI);

            Graphics shearGraphics = panel_ShearDiagram.CreateGraphics();
            Graphics momentGraphics = panel_MomentDiagram.CreateGraphics();
            Graphics elevationGraphics = panel_BeamElevation.CreateGraphics();
            // Each image is drawn at the panel origin at its own pixel size, with no scaling to
            // fit the panel.
            shearGraphics.DrawImage(_beamModel.GraphImage.GraphImage12, 0, 0, _beamModel.GraphImage.GraphImage12.Width, _beamModel.GraphImage.GraphImage12.Height);
            momentGraphics.DrawImage(_beamModel.GraphImage.GraphImage13, 0, 0, _beamModel.GraphImage.GraphImage13.Width, _beamModel.GraphImage.GraphImage13.Height);
            elevationGraphics.DrawImage(_beamModel.GraphImage.GraphImage14, 0, 0, _beamModel.GraphImage.GraphImage14.Width, _beamModel.GraphImage.GraphImage14.Height);
        }
    }
}
