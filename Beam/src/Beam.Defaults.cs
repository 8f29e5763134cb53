/*
 * Copies the deflection criteria and code selections between the beam model and an `initial`
 * object, and copies the full input state into a `calcResult` object. `SaveInitial` pushes the
 * current criteria to `initial` and writes it with BinaryFormatter to the path in `fileInitial`.
 * `ReadInitial` reads that file through `InitialBinder`, which checks each type named in the
 * stream before it is created, then writes the values back into the model. `SaveInput` fills
 * `calcResult` from the geometry, materials, loads, criteria, combination factors, general info
 * and units parts of `_beamModel`. It takes copies of the load arrays.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using BeamManager;
using BeamManager.Models;
using DatabaseManager;
using CustomMessageBox;
using ExtensionMethods;
using AboutBoxWood;

namespace Beam
{
    public partial class Beam : Form
    {
        /// <summary>
        /// Takes a snapshot of the model's current criteria in `initial`, then overwrites the file
        /// at `fileInitial` with it. `ReadInitial` uses that file to restore the same fields, so a
        /// field added here must also be read back there. A serialization or I/O failure shows a
        /// warning box instead of throwing, and `initial` keeps the new values even when the write
        /// fails.
        /// </summary>
        internal void SaveInitial()
        {
            // These 20 deflection fields form four A to D sets: span and cantilever, each as an
            // L/Delta ratio and as a delta value. The interior and cantilever pairs follow them,
            // and `ReadInitial` assigns them back in the same order.
            initial.allow_LDelta_A = this._beamModel.CriteriaVariables.Allow_LDelta_A;
            initial.allow_LDelta_B = this._beamModel.CriteriaVariables.Allow_LDelta_B;
            initial.allow_LDelta_C = this._beamModel.CriteriaVariables.Allow_LDelta_C;
            initial.allow_LDelta_D = this._beamModel.CriteriaVariables.Allow_LDelta_D;
            initial.allow_delta_A = this._beamModel.CriteriaVariables.Allow_delta_A;
            initial.allow_delta_B = this._beamModel.CriteriaVariables.Allow_delta_B;
            initial.allow_delta_C = this._beamModel.CriteriaVariables.Allow_delta_C;
            initial.allow_delta_D = this._beamModel.CriteriaVariables.Allow_delta_D;
            initial.allowCantilever_LDelta_A = this._beamModel.CriteriaVariables.AllowCantilever_LDelta_A;
            initial.allowCantilever_LDelta_B = this._beamModel.CriteriaVariables.AllowCantilever_LDelta_B;
            initial.allowCantilever_LDelta_C = this._beamModel.CriteriaVariables.AllowCantilever_LDelta_C;
            initial.allowCantilever_LDelta_D = this._beamModel.CriteriaVariables.AllowCantilever_LDelta_D;
            initial.allowCantilever_delta_A = this._beamModel.CriteriaVariables.AllowCantilever_delta_A;
            initial.allowCantilever_delta_B = this._beamModel.CriteriaVariables.AllowCantilever_delta_B;
            initial.allowCantilever_delta_C = this._beamModel.CriteriaVariables.AllowCantilever_delta_C;
            initial.allowCantilever_delta_D = this._beamModel.CriteriaVariables.AllowCantilever_delta_D;
            initial.interior_LDelta = this._beamModel.CriteriaVariables.Interior_LDelta;
            initial.interior_delta = this._beamModel.CriteriaVariables.Interior_delta;
            initial.cantilever_LDelta = this._beamModel.CriteriaVariables.Cantilever_LDelta;
            initial.cantilever_delta = this._beamModel.CriteriaVariables.Cantilever_delta;
            // Both code strings are saved as they stand. The combinations code is the only field
            // that `ReadInitial` rewrites when it reads the file.
            initial.WoodCode = this._beamModel.CriteriaVariables.WoodCode;
            initial.combinationsCode = this._beamModel.CriteriaVariables.CombinationsCode;

            try
            {
                IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // FileMode.Create makes a new file or cuts an existing one to zero length, so each
                // save replaces the whole file rather than adding to it.
                FileStream stream = new FileStream(fileInitial, FileMode.Create, FileAccess.Write);
                // The whole `initial` object graph is written, so every type it holds must be
                // serializable. On reading, each type must also pass `InitialBinder`.
                formatter.Serialize(stream, initial);
                stream.Close();
            }
            catch (SerializationException s)
            {
                // A serialization failure is shown to the user under the caption "Save File" and
                // is not passed on, so callers cannot tell that the save failed.
                MessageBox.Show(s.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the criteria saved by `SaveInitial` back into `_beamModel.CriteriaVariables`. No
        /// model field is set until `Deserialize` returns. A missing file (FileNotFoundException is
        /// an IOException), an unreadable file or a rejected type shows a warning and leaves the
        /// model as it was.
        /// </summary>
        private void ReadInitial()
        {
            try
            {
                IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The binder runs for each type name in the stream before that type is created. A
                // name it rejects stops deserialization with a SerializationException, which the
                // catch below reports.
                formatter.Binder = new InitialBinder();
                using (FileStream stream = new FileStream(fileInitial, FileMode.Open, FileAccess.Read))
                {
                // The `as` cast gives null when the root object is not a `Default`. The result is
                // read field by field in the same order `SaveInitial` wrote it.
                Default def = formatter.Deserialize(stream) as Default;
                this._beamModel.CriteriaVariables.Allow_LDelta_A = def.allow_LDelta_A;
                this._beamModel.CriteriaVariables.Allow_LDelta_B = def.allow_LDelta_B;
                this._beamModel.CriteriaVariables.Allow_LDelta_C = def.allow_LDelta_C;
                this._beamModel.CriteriaVariables.Allow_LDelta_D = def.allow_LDelta_D;
                this._beamModel.CriteriaVariables.Allow_delta_A = def.allow_delta_A;
                this._beamModel.CriteriaVariables.Allow_delta_B = def.allow_delta_B;
                this._beamModel.CriteriaVariables.Allow_delta_C = def.allow_delta_C;
                this._beamModel.CriteriaVariables.Allow_delta_D = def.allow_delta_D;
                this._beamModel.CriteriaVariables.AllowCantilever_LDelta_A = def.allowCantilever_LDelta_A;
                this._beamModel.CriteriaVariables.AllowCantilever_LDelta_B = def.allowCantilever_LDelta_B;
                this._beamModel.CriteriaVariables.AllowCantilever_LDelta_C = def.allowCantilever_LDelta_C;
                this._beamModel.CriteriaVariables.AllowCantilever_LDelta_D = def.allowCantilever_LDelta_D;
                this._beamModel.CriteriaVariables.AllowCantilever_delta_A = def.allowCantilever_delta_A;
                this._beamModel.CriteriaVariables.AllowCantilever_delta_B = def.allowCantilever_delta_B;
                this._beamModel.CriteriaVariables.AllowCantilever_delta_C = def.allowCantilever_delta_C;
                this._beamModel.CriteriaVariables.AllowCantilever_delta_D = def.allowCantilever_delta_D;
                this._beamModel.CriteriaVariables.Interior_LDelta = def.interior_LDelta;
                this._beamModel.CriteriaVariables.Interior_delta = def.interior_delta;
                this._beamModel.CriteriaVariables.Cantilever_LDelta = def.cantilever_LDelta;
                this._beamModel.CriteriaVariables.Cantilever_delta = def.cantilever_delta;
                this._beamModel.CriteriaVariables.WoodCode = def.WoodCode;

                // A stored combinations code of exactly "ASCE 7-10" is loaded as "ASCE 7-10/16",
                // and any other value is copied unchanged. So a file that holds the first label
                // matches the second label when it is loaded.
                if (def.combinationsCode == "ASCE 7-10")
                {
                    this._beamModel.CriteriaVariables.CombinationsCode = "ASCE 7-10/16";
                }
                else
                {
                    this._beamModel.CriteriaVariables.CombinationsCode = def.combinationsCode;
                }

                // The using block closes the stream on success and when an exception is thrown,
                // so a later SaveInitial with FileMode.Create does not find the file in use.
                stream.Close();
                }
            }
            catch (SerializationException s)
            {
                MessageBox.Show(s.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (IOException ex)
            {
                // This covers a missing or locked file as well as other stream errors. Only a
                // message box is shown and the criteria keep their previous values.
                MessageBox.Show(ex.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Restricts the types read from the initial values file to the stored defaults and simple values
        /// </summary>
        private sealed class InitialBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves the stream's type name and admits it only if it belongs to the assembly
            /// that defines `Default`, or is a primitive, an enum, a string or a decimal. Any other
            /// type stops the read by throwing.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false means a type that cannot be resolved gives null instead of an
                // exception. The null case then falls through to the throw below, so unknown names
                // are rejected as well.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type != null)
                {
                    // For an array, only its element type is checked. For example, double[] and
                    // double[,] pass because double is primitive. A jagged int[][] has int[] as
                    // its element type, which is none of the allowed kinds, so it is rejected.
                    Type checkedType = type.IsArray ? type.GetElementType() : type;
                    // Checking the assembly admits every type declared beside `Default`, including
                    // any nested or helper types the stored object uses.
                    if (checkedType.Assembly == typeof(Default).Assembly
                        || checkedType.IsPrimitive
                        || checkedType.IsEnum
                        || checkedType == typeof(string)
                        || checkedType == typeof(decimal))
                    {
                        return type;
                    }
                }
                // The message includes only the type name, not the assembly. It reaches the user
                // through the SerializationException handler in `ReadInitial`.
                throw new SerializationException("Unexpected type in file: " + typeName);
            }
        }

        /// <summary>
        /// Save calculation result from BeamModel to calcResult for storing
        /// </summary>
        private void SaveInput()
        {
            calcResult.BeamType = _beamModel.Geometry.BeamType;
            calcResult.SizeUserDefined = _beamModel.Geometry.SizeUserDefined;
            calcResult.SpeciesRegion = _beamModel.Geometry.SpeciesRegion;
            calcResult.CompositeType = _beamModel.Geometry.CompositeType;
            calcResult.NominalSize = _beamModel.Geometry.NominalSize;
            calcResult.BeamHeight = _beamModel.Geometry.BeamHeight;
            calcResult.BeamWidth = _beamModel.Geometry.BeamWidth;
            calcResult.Area = _beamModel.Geometry.Area;
            calcResult.Ix = _beamModel.Geometry.Ix;
            calcResult.Sx = _beamModel.Geometry.Sx;
            calcResult.Iy = _beamModel.Geometry.Iy;
            calcResult.Sy = _beamModel.Geometry.Sy;
            calcResult.NumberOfSupports = _beamModel.Geometry.NumberOfSupports;
            calcResult.LeftCantExists = _beamModel.Geometry.LeftCantExists;
            calcResult.RightCantExists = _beamModel.Geometry.RightCantExists;
            calcResult.SpanLength = _beamModel.Geometry.SpanLength;
            calcResult.LeftSupport = _beamModel.Geometry.LeftSupport;
            calcResult.RightSupport = _beamModel.Geometry.RightSupport;
            calcResult.SupportLength = _beamModel.Geometry.SupportLength;
            calcResult.BracingStatus = _beamModel.Geometry.BracingStatus;
            calcResult.BracingSpacing = _beamModel.Geometry.BracingSpacing;

            // The material values are stored in groups: the basic design values, then the outer
            // and core values with their x and y axis properties, then the composite set. All
            // groups are copied whatever material type is selected.
            calcResult.ValuesUserDefined = _beamModel.Materials.ValuesUserDefined;
            calcResult.Species = _beamModel.Materials.Species;
            calcResult.Grade = _beamModel.Materials.Grade;
            calcResult.Fb = _beamModel.Materials.Fb;
            calcResult.Ft = _beamModel.Materials.Ft;
            calcResult.Fv = _beamModel.Materials.Fv;
            calcResult.FcPerpen = _beamModel.Materials.FcPerpen;
            calcResult.FcParallel = _beamModel.Materials.FcParallel;
            calcResult.E = _beamModel.Materials.E;
            calcResult.Emin = _beamModel.Materials.Emin;
            calcResult.SpGravity = _beamModel.Materials.SpGravity;
            calcResult.CombinationSymbol = _beamModel.Materials.CombinationSymbol;

            calcResult.SpeciesOuterCore = _beamModel.Materials.SpeciesOuterCore;

            calcResult.FbxPos = _beamModel.Materials.FbxPos;
            calcResult.FbxNeg = _beamModel.Materials.FbxNeg;
            calcResult.FcxPerpenTension = _beamModel.Materials.FcxPerpenTension;
            calcResult.FcxPerpenCompression = _beamModel.Materials.FcxPerpenCompression;
            calcResult.Fvx = _beamModel.Materials.Fvx;
            calcResult.ExTrue = _beamModel.Materials.ExTrue;
            calcResult.ExApp = _beamModel.Materials.ExApp;
            calcResult.ExMin = _beamModel.Materials.ExMin;
            calcResult.Fby = _beamModel.Materials.Fby;
            calcResult.FcyPerpen = _beamModel.Materials.FcyPerpen;
            calcResult.Fvy = _beamModel.Materials.Fvy;
            calcResult.EyTrue = _beamModel.Materials.EyTrue;
            calcResult.EyApp = _beamModel.Materials.EyApp;
            calcResult.EyMin = _beamModel.Materials.EyMin;
            calcResult.Ft_5A = _beamModel.Materials.Ft_5A;
            calcResult.Fc = _beamModel.Materials.Fc;
            calcResult.SpGravityTopBot = _beamModel.Materials.SpGravityTopBot;
            calcResult.SpGravitySide = _beamModel.Materials.SpGravitySide;

            calcResult.Grade_Composite = _beamModel.Materials.Grade_Composite;
            calcResult.Fbx_Composite = _beamModel.Materials.Fbx_Composite;
            calcResult.Fvx_Composite = _beamModel.Materials.Fvx_Composite;
            calcResult.FcxPerpen_Composite = _beamModel.Materials.FcxPerpen_Composite;
            calcResult.Fby_Composite = _beamModel.Materials.Fby_Composite;
            calcResult.Fvy_Composite = _beamModel.Materials.Fvy_Composite;
            calcResult.FcyPerpen_Composite = _beamModel.Materials.FcyPerpen_Composite;
            calcResult.Ft_Composite = _beamModel.Materials.Ft_Composite;
            calcResult.Fc_Composite = _beamModel.Materials.Fc_Composite;
            calcResult.E_Composite = _beamModel.Materials.E_Composite;
            calcResult.Emin_Composite = _beamModel.Materials.Emin_Composite;
            calcResult.SpGravity_Composite = _beamModel.Materials.SpGravity_Composite;

            // These adjustment inputs, such as moisture, flat use, repetitive member, treatment,
            // temperature and incising, are copied exactly as the model holds them.
            calcResult.MoistureContent = _beamModel.Materials.MoistureContent;
            calcResult.Flat = _beamModel.Materials.Flat;
            calcResult.Repetitive = _beamModel.Materials.Repetitive;
            calcResult.PressureTreated = _beamModel.Materials.PressureTreated;
            calcResult.Temperature = _beamModel.Materials.Temperature;
            calcResult.IncisedLumber = _beamModel.Materials.IncisedLumber;

            // Only two flags are copied for load handling here: whether the loads are pre-combined
            // and whether they are split by segment. The arrays for both forms are copied below.
            calcResult.PreCombined = _beamModel.Loads.PreCombined;
            calcResult.SegmentInLoads = _beamModel.Loads.SegmentInLoads;

            calcResult.SelfWeightCalc = _beamModel.Loads.SelfWeightCalc;

            // `Clone` gives each array its own storage, so later edits to the model's loads do not
            // change the stored result. Each source array must not be null, since `Clone` is
            // called on it directly. The rank in each cast must match the source, or `as` yields
            // null.
            calcResult.Uniform = _beamModel.Loads.Uniform.Clone() as double[,,];
            calcResult.StartEnd = _beamModel.Loads.StartEnd.Clone() as double[,,];
            calcResult.TribWidth = _beamModel.Loads.TribWidth.Clone() as double[,];

            calcResult.Variable = _beamModel.Loads.Variable.Clone() as double[,,,];
            calcResult.StartEndVariable = _beamModel.Loads.StartEndVariable.Clone() as double[,,];
            calcResult.TribWidthVariable = _beamModel.Loads.TribWidthVariable.Clone() as double[,];

            calcResult.Concentrated = _beamModel.Loads.Concentrated.Clone() as double[,,];
            calcResult.Dist = _beamModel.Loads.Dist.Clone() as double[,];
            calcResult.Moment = _beamModel.Loads.Moment.Clone() as double[,,];
            calcResult.DistMoment = _beamModel.Loads.DistMoment.Clone() as double[,];

            // The pre-combined arrays have their own ranks. For example, `Uniform_Precomb` is
            // two-dimensional while `Uniform` is three-dimensional, so the target fields use those
            // ranks too.
            calcResult.UniformPre = _beamModel.Loads.Uniform_Precomb.Clone() as double[,];
            calcResult.StartEndPre = _beamModel.Loads.StartEnd_Precomb.Clone() as double[,,];
            calcResult.TribWidthPre = _beamModel.Loads.TribWidth_Precomb.Clone() as double[,];
            calcResult.VariablePre = _beamModel.Loads.Variable_Precomb.Clone() as double[,,];
            calcResult.StartEndVariablePre = _beamModel.Loads.StartEndVariable_Precomb.Clone() as double[,,];
            calcResult.TribWidthVariablePre = _beamModel.Loads.TribWidthVariable_Precomb.Clone() as double[,];
            calcResult.ConcentratedPre = _beamModel.Loads.Concentrated_Precomb.Clone() as double[,];
            calcResult.DistPre = _beamModel.Loads.Dist_Precomb.Clone() as double[,];
            calcResult.MomentPre = _beamModel.Loads.Moment_Precomb.Clone() as double[,];
            calcResult.DistMomentPre = _beamModel.Loads.DistMoment_Precomb.Clone() as double[,];

            // The dead and live load percentages and the design method are plain values, so they
            // are copied directly.
            calcResult.DeadPercent = _beamModel.Loads.DeadPercent;
            calcResult.LivePercent = _beamModel.Loads.LivePercent;
            calcResult.DesignMethod = _beamModel.Loads.DesignMethod;

            calcResult.distributed_PSF = "y"; // to mark as using PSF

            // These are the same criteria and code fields that `SaveInitial` writes, but here they
            // go into the result with the combinations code as it stands.
            calcResult.allow_LDelta_A = this._beamModel.CriteriaVariables.Allow_LDelta_A;
            calcResult.allow_LDelta_B = this._beamModel.CriteriaVariables.Allow_LDelta_B;
            calcResult.allow_LDelta_C = this._beamModel.CriteriaVariables.Allow_LDelta_C;
            calcResult.allow_LDelta_D = this._beamModel.CriteriaVariables.Allow_LDelta_D;
            calcResult.allow_delta_A = this._beamModel.CriteriaVariables.Allow_delta_A;
            calcResult.allow_delta_B = this._beamModel.CriteriaVariables.Allow_delta_B;
            calcResult.allow_delta_C = this._beamModel.CriteriaVariables.Allow_delta_C;
            calcResult.allow_delta_D = this._beamModel.CriteriaVariables.Allow_delta_D;
            calcResult.allowCantilever_LDelta_A = this._beamModel.CriteriaVariables.AllowCantilever_LDelta_A;
            calcResult.allowCantilever_LDelta_B = this._beamModel.CriteriaVariables.AllowCantilever_LDelta_B;
            calcResult.allowCantilever_LDelta_C = this._beamModel.CriteriaVariables.AllowCantilever_LDelta_C;
            calcResult.allowCantilever_LDelta_D = this._beamModel.CriteriaVariables.AllowCantilever_LDelta_D;
            calcResult.allowCantilever_delta_A = this._beamModel.CriteriaVariables.AllowCantilever_delta_A;
            calcResult.allowCantilever_delta_B = this._beamModel.CriteriaVariables.AllowCantilever_delta_B;
            calcResult.allowCantilever_delta_C = this._beamModel.CriteriaVariables.AllowCantilever_delta_C;
            calcResult.allowCantilever_delta_D = this._beamModel.CriteriaVariables.AllowCantilever_delta_D;
            calcResult.interior_LDelta = this._beamModel.CriteriaVariables.Interior_LDelta;
            calcResult.interior_delta = this._beamModel.CriteriaVariables.Interior_delta;
            calcResult.cantilever_LDelta = this._beamModel.CriteriaVariables.Cantilever_LDelta;
            calcResult.cantilever_delta = this._beamModel.CriteriaVariables.Cantilever_delta;
            calcResult.WoodCode = this._beamModel.CriteriaVariables.WoodCode;
            calcResult.combinationsCode = this._beamModel.CriteriaVariables.CombinationsCode;

            // Only the first combination factor and the two user-defined factor flags are copied
            // from the combination settings.
            calcResult.f1 = _beamModel.CombinationsVariables.F1;

            calcResult.serviceFactors_UserDefined = _beamModel.CombinationsVariables.ServiceFactors_UserDefined;
            calcResult.factoredFactors_UserDefined = _beamModel.CombinationsVariables.FactoredFactors_UserDefined;

            // The notes, engineer and description text and the `First` flag from the global
            // settings are copied as they stand.
            calcResult.Notes = _beamModel.General.Notes;
            calcResult.engineer = _beamModel.General.Engineer;
            calcResult.description = _beamModel.General.Description;
            calcResult.first = _beamModel.GlobalVariables.First;

            // The units setting is stored with the result, so the numeric values above are kept
            // together with the units they were entered in.
            calcResult.Units = _beamModel.UnitsVariables.Units;
        }
    }
}
