namespace Beam
{
    partial class Beam
    {
        private void ConvertMEtoSI()
        {
            this._beamModel.UnitsVariables.UnitDivider = 100;

            //tables
            this._beamModel.Materials.Fb *= 98.1;
            this._beamModel.Materials.Ft *= 98.1;
            this._beamModel.Materials.Fv *= 98.1;
            this._beamModel.Materials.FcPerpen *= 98.1;
            this._beamModel.Materials.FcParallel *= 98.1;
            this._beamModel.Materials.E *= 0.0981;
            this._beamModel.Materials.Emin *= 0.0981;
            //T5A
            this._beamModel.Materials.FbxPos *= 98.1;
            this._beamModel.Materials.FbxNeg *= 98.1;
            this._beamModel.Materials.FcxPerpenTension *= 98.1;
            this._beamModel.Materials.FcxPerpenCompression *= 98.1;
            this._beamModel.Materials.Fvx *= 98.1;
            this._beamModel.Materials.ExTrue *= 0.0981;
            this._beamModel.Materials.ExApp *= 0.0981;
            this._beamModel.Materials.ExMin *= 0.0981;
            this._beamModel.Materials.Fby *= 98.1;
            this._beamModel.Materials.FcyPerpen *= 98.1;
            this._beamModel.Materials.Fvy *= 98.1;
            this._beamModel.Materials.EyTrue *= 0.0981;
            this._beamModel.Materials.EyApp *= 0.0981;
            this._beamModel.Materials.EyMin *= 0.0981;
            this._beamModel.Materials.Ft_5A *= 98.1;
            this._beamModel.Materials.Fc *= 98.1;
            //Composite
            this._beamModel.Materials.Fbx_Composite *= 98.1;
            this._beamModel.Materials.Fvx_Composite *= 98.1;
            this._beamModel.Materials.FcxPerpen_Composite *= 98.1;
            this._beamModel.Materials.Fby_Composite *= 98.1;
            this._beamModel.Materials.Fvy_Composite *= 98.1;
            this._beamModel.Materials.FcyPerpen_Composite *= 98.1;
            this._beamModel.Materials.Ft_Composite *= 98.1;
            this._beamModel.Materials.Fc_Composite *= 98.1;
            this._beamModel.Materials.E_Composite *= 0.0981;
            this._beamModel.Materials.Emin_Composite *= 0.0981;


            //loads
            for (int i = 1; i < 7; i++)
                for (int j = 1; j < 8; j++)
                {
                    for (int k = 1; k < 7; k++)
                    {
                        this._beamModel.Loads.Uniform[i, k, j] *= 9.81e-3;
                        this._beamModel.Loads.Variable[i, 1, k, j] *= 9.81e-3;
                        this._beamModel.Loads.Variable[i, 2, k, j] *= 9.81e-3;
                    }
                    this._beamModel.Loads.Uniform_Precomb[i, j] *= 9.81e-3;
                    this._beamModel.Loads.Variable_Precomb[i, 1, j] *= 9.81e-3;
                    this._beamModel.Loads.Variable_Precomb[i, 2, j] *= 9.81e-3;
                }
            for (int i = 1; i < 7; i++)
                for (int j = 1; j < 8; j++)
                {
                    for (int k = 1; k < 5; k++)
                    {
                        this._beamModel.Loads.Concentrated[i, k, j] /=  (.102);
                        this._beamModel.Loads.Moment[i, k, j] /=  (.102);
                    }
                    this._beamModel.Loads.Concentrated_Precomb[i, j] /= 0.102;
                    this._beamModel.Loads.Moment_Precomb[i, j] /= 0.102;
                }

            //units
            this._beamModel.UnitsVariables.Inches = "cm";
            this._beamModel.UnitsVariables.Kip = "KN";
            this._beamModel.UnitsVariables.Ksi = "MPa";
            this._beamModel.UnitsVariables.K_ft = "KN-m";
            this._beamModel.UnitsVariables.K_ft_per_ft = "KN-m/m";
            this._beamModel.UnitsVariables.Feet = "m";
            this._beamModel.UnitsVariables.Ksf = "KN/m²";
            this._beamModel.UnitsVariables.K_in_in = "KN-cm/cm";
            this._beamModel.UnitsVariables.Pcf= "N/m³";
            this._beamModel.UnitsVariables.K_per_ft = "KN/m";
            this._beamModel.UnitsVariables.Psf = "KPa";
            this._beamModel.UnitsVariables.Psf_per_ft = "KPa/m";
            this._beamModel.UnitsVariables.In2_per_ft = "cm²/m";
            this._beamModel.UnitsVariables.In2 = "cm²";
            this._beamModel.UnitsVariables.Psi = "KPa";
            this._beamModel.UnitsVariables.Plf = "N/m";
            


            //check table 4A line
            this.table4ASelectedLine.Fb *= 98.1;
            this.table4ASelectedLine.Ft *= 98.1;
            this.table4ASelectedLine.Fv *= 98.1;
            this.table4ASelectedLine.Fcp *= 98.1;
            this.table4ASelectedLine.Fc *= 98.1;
            this.table4ASelectedLine.E *= 0.0981;
            this.table4ASelectedLine.Emin *= 0.0981;

            //check table 4B line
            this.table4BSelectedLine.Fb *= 98.1;
            this.table4BSelectedLine.Ft *= 98.1;
            this.table4BSelectedLine.Fv *= 98.1;
            this.table4BSelectedLine.Fcp *= 98.1;
            this.table4BSelectedLine.Fc *= 98.1;
            this.table4BSelectedLine.E *= 0.0981;
            this.table4BSelectedLine.Emin *= 0.0981;

            //check table 4D line
            this.table4DSelectedLine.Fb *= 98.1;
            this.table4DSelectedLine.Ft *= 98.1;
            this.table4DSelectedLine.Fv *= 98.1;
            this.table4DSelectedLine.Fcp *= 98.1;
            this.table4DSelectedLine.Fc *= 98.1;
            this.table4DSelectedLine.E *= 0.0981;
            this.table4DSelectedLine.Emin *= 0.0981;

            //check table 5A line
            this.table5ASelectedLine.FbxPlus *= 98.1;
            this.table5ASelectedLine.FbxMinus *= 98.1;
            this.table5ASelectedLine.Fcxt *= 98.1;
            this.table5ASelectedLine.Fcxc *= 98.1;
            this.table5ASelectedLine.Fvx *= 98.1;
            this.table5ASelectedLine.ExTrue *= 0.0981;
            this.table5ASelectedLine.ExApp *= 0.0981;
            this.table5ASelectedLine.ExMin *= 0.0981;
            this.table5ASelectedLine.Fby *= 98.1;
            this.table5ASelectedLine.Fcy *= 98.1;
            this.table5ASelectedLine.Fvy *= 98.1;
            this.table5ASelectedLine.EyTrue *= 0.0981;
            this.table5ASelectedLine.EyApp *= 0.0981;
            this.table5ASelectedLine.EyMin *= 0.0981;
            this.table5ASelectedLine.Ft *= 98.1;
            this.table5ASelectedLine.Fc *= 98.1;

            //check table composite line
            this.tableComposite_MaterialSelectedLine.Fbx *= 98.1;
            this.tableComposite_MaterialSelectedLine.Fvx *= 98.1;
            this.tableComposite_MaterialSelectedLine.FcxPerpen *= 98.1;
            this.tableComposite_MaterialSelectedLine.Fby *= 98.1;
            this.tableComposite_MaterialSelectedLine.Fvy *= 98.1;
            this.tableComposite_MaterialSelectedLine.FcyPerpen *= 98.1;
            this.tableComposite_MaterialSelectedLine.Ft *= 98.1;
            this.tableComposite_MaterialSelectedLine.Fc *= 98.1;
            this.tableComposite_MaterialSelectedLine.E *= 0.0981;
            this.tableComposite_MaterialSelectedLine.Emin *= 0.0981;

            // text boxes
            this.textBox_table4A.Fb *= 98.1;
            this.textBox_table4A.Ft *= 98.1;
            this.textBox_table4A.Fv *= 98.1;
            this.textBox_table4A.Fcp *= 98.1;
            this.textBox_table4A.Fc *= 98.1;
            this.textBox_table4A.E *= 0.0981;
            this.textBox_table4A.Emin *= 0.0981;

            this.textBox_table4B.Fb *= 98.1;
            this.textBox_table4B.Ft *= 98.1;
            this.textBox_table4B.Fv *= 98.1;
            this.textBox_table4B.Fcp *= 98.1;
            this.textBox_table4B.Fc *= 98.1;
            this.textBox_table4B.E *= 0.0981;
            this.textBox_table4B.Emin *= 0.0981;

            this.textBox_table5A.FbxPlus *= 98.1;
            this.textBox_table5A.FbxMinus *= 98.1;
            this.textBox_table5A.Fcxt *= 98.1;
            this.textBox_table5A.Fcxc *= 98.1;
            this.textBox_table5A.Fvx *= 98.1;
            this.textBox_table5A.ExTrue *= 0.0981;
            this.textBox_table5A.ExApp *= 0.0981;
            this.textBox_table5A.ExMin *= 0.0981;
            this.textBox_table5A.Fby *= 98.1;
            this.textBox_table5A.Fcy *= 98.1;
            this.textBox_table5A.Fvy *= 98.1;
            this.textBox_table5A.EyTrue *= 0.0981;
            this.textBox_table5A.EyApp *= 0.0981;
            this.textBox_table5A.EyMin *= 0.0981;
            this.textBox_table5A.Ft *= 98.1;
            this.textBox_table5A.Fc *= 98.1;

            this.textBox_tableComposite_Material.Fbx *= 98.1;
            this.textBox_tableComposite_Material.Fvx *= 98.1;
            this.textBox_tableComposite_Material.FcxPerpen *= 98.1;
            this.textBox_tableComposite_Material.Fby *= 98.1;
            this.textBox_tableComposite_Material.Fvy *= 98.1;
            this.textBox_tableComposite_Material.FcyPerpen *= 98.1;
            this.textBox_tableComposite_Material.Ft *= 98.1;
            this.textBox_tableComposite_Material.Fc *= 98.1;
            this.textBox_tableComposite_Material.E *= 0.0981;
            this.textBox_tableComposite_Material.Emin *= 0.0981;
        }
    }
}
