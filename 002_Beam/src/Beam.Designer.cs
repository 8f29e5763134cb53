namespace Beam
{
    partial class Beam
    {
        private void ConvertMEtoSI()
        {
            this._beamModel.UnitsVariables.UnitDivider = 100;

            //tables
            this._beamModel.Materials.Fb /= 9.81e-3;
            this._beamModel.Materials.Ft /= 9.81e-3;
            this._beamModel.Materials.Fv /= 9.81e-3;
            this._beamModel.Materials.FcPerpen /= 9.81e-3;
            this._beamModel.Materials.FcParallel /= 9.81e-3;
            this._beamModel.Materials.E /= 9.81;
            this._beamModel.Materials.Emin /= 9.81;
            //T5A
            this._beamModel.Materials.FbxPos /= 9.81e-3;
            this._beamModel.Materials.FbxNeg /= 9.81e-3;
            this._beamModel.Materials.FcxPerpenTension /= 9.81e-3;
            this._beamModel.Materials.FcxPerpenCompression /= 9.81e-3;
            this._beamModel.Materials.Fvx /= 9.81e-3;
            this._beamModel.Materials.ExTrue /= 9.81;
            this._beamModel.Materials.ExApp /= 9.81;
            this._beamModel.Materials.ExMin /= 9.81;
            this._beamModel.Materials.Fby /= 9.81e-3;
            this._beamModel.Materials.FcyPerpen /= 9.81e-3;
            this._beamModel.Materials.Fvy /= 9.81e-3;
            this._beamModel.Materials.EyTrue /= 9.81;
            this._beamModel.Materials.EyApp /= 9.81;
            this._beamModel.Materials.EyMin /= 9.81;
            this._beamModel.Materials.Ft_5A /= 9.81e-3;
            this._beamModel.Materials.Fc /= 9.81e-3;
            //Composite
            this._beamModel.Materials.Fbx_Composite /= 9.81e-3;
            this._beamModel.Materials.Fvx_Composite /= 9.81e-3;
            this._beamModel.Materials.FcxPerpen_Composite /= 9.81e-3;
            this._beamModel.Materials.Fby_Composite /= 9.81e-3;
            this._beamModel.Materials.Fvy_Composite /= 9.81e-3;
            this._beamModel.Materials.FcyPerpen_Composite /= 9.81e-3;
            this._beamModel.Materials.Ft_Composite /= 9.81e-3;
            this._beamModel.Materials.Fc_Composite /= 9.81e-3;
            this._beamModel.Materials.E_Composite /= 9.81;
            this._beamModel.Materials.Emin_Composite /= 9.81;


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
            this.table4ASelectedLine.Fb /= 9.81e-3;
            this.table4ASelectedLine.Ft /= 9.81e-3;
            this.table4ASelectedLine.Fv /= 9.81e-3;
            this.table4ASelectedLine.Fcp /= 9.81e-3;
            this.table4ASelectedLine.Fc /= 9.81e-3;
            this.table4ASelectedLine.E /= 9.81;
            this.table4ASelectedLine.Emin /= 9.81;

            //check table 4B line
            this.table4BSelectedLine.Fb /= 9.81e-3;
            this.table4BSelectedLine.Ft /= 9.81e-3;
            this.table4BSelectedLine.Fv /= 9.81e-3;
            this.table4BSelectedLine.Fcp /= 9.81e-3;
            this.table4BSelectedLine.Fc /= 9.81e-3;
            this.table4BSelectedLine.E /= 9.81;
            this.table4BSelectedLine.Emin /= 9.81;

            //check table 4D line
            this.table4DSelectedLine.Fb /= 9.81e-3;
            this.table4DSelectedLine.Ft /= 9.81e-3;
            this.table4DSelectedLine.Fv /= 9.81e-3;
            this.table4DSelectedLine.Fcp /= 9.81e-3;
            this.table4DSelectedLine.Fc /= 9.81e-3;
            this.table4DSelectedLine.E /= 9.81;
            this.table4DSelectedLine.Emin /= 9.81;

            //check table 5A line
            this.table5ASelectedLine.FbxPlus /= 9.81e-3;
            this.table5ASelectedLine.FbxMinus /= 9.81e-3;
            this.table5ASelectedLine.Fcxt /= 9.81e-3;
            this.table5ASelectedLine.Fcxc /= 9.81e-3;
            this.table5ASelectedLine.Fvx /= 9.81e-3;
            this.table5ASelectedLine.ExTrue /= 9.81;
            this.table5ASelectedLine.ExApp /= 9.81;
            this.table5ASelectedLine.ExMin /= 9.81;
            this.table5ASelectedLine.Fby /= 9.81e-3;
            this.table5ASelectedLine.Fcy /= 9.81e-3;
            this.table5ASelectedLine.Fvy /= 9.81e-3;
            this.table5ASelectedLine.EyTrue /= 9.81;
            this.table5ASelectedLine.EyApp /= 9.81;
            this.table5ASelectedLine.EyMin /= 9.81;
            this.table5ASelectedLine.Ft /= 9.81e-3;
            this.table5ASelectedLine.Fc /= 9.81e-3;

            //check table composite line
            this.tableComposite_MaterialSelectedLine.Fbx /= 9.81e-3;
            this.tableComposite_MaterialSelectedLine.Fvx /= 9.81e-3;
            this.tableComposite_MaterialSelectedLine.FcxPerpen /= 9.81e-3;
            this.tableComposite_MaterialSelectedLine.Fby /= 9.81e-3;
            this.tableComposite_MaterialSelectedLine.Fvy /= 9.81e-3;
            this.tableComposite_MaterialSelectedLine.FcyPerpen /= 9.81e-3;
            this.tableComposite_MaterialSelectedLine.Ft /= 9.81e-3;
            this.tableComposite_MaterialSelectedLine.Fc /= 9.81e-3;
            this.tableComposite_MaterialSelectedLine.E /= 9.81;
            this.tableComposite_MaterialSelectedLine.Emin /= 9.81;

            // text boxes
            this.textBox_table4A.Fb /= 9.81e-3;
            this.textBox_table4A.Ft /= 9.81e-3;
            this.textBox_table4A.Fv /= 9.81e-3;
            this.textBox_table4A.Fcp /= 9.81e-3;
            this.textBox_table4A.Fc /= 9.81e-3;
            this.textBox_table4A.E /= 9.81;
            this.textBox_table4A.Emin /= 9.81;

            this.textBox_table4B.Fb /= 9.81e-3;
            this.textBox_table4B.Ft /= 9.81e-3;
            this.textBox_table4B.Fv /= 9.81e-3;
            this.textBox_table4B.Fcp /= 9.81e-3;
            this.textBox_table4B.Fc /= 9.81e-3;
            this.textBox_table4B.E /= 9.81;
            this.textBox_table4B.Emin /= 9.81;

            this.textBox_table5A.FbxPlus /= 9.81e-3;
            this.textBox_table5A.FbxMinus /= 9.81e-3;
            this.textBox_table5A.Fcxt /= 9.81e-3;
            this.textBox_table5A.Fcxc /= 9.81e-3;
            this.textBox_table5A.Fvx /= 9.81e-3;
            this.textBox_table5A.ExTrue /= 9.81;
            this.textBox_table5A.ExApp /= 9.81;
            this.textBox_table5A.ExMin /= 9.81;
            this.textBox_table5A.Fby /= 9.81e-3;
            this.textBox_table5A.Fcy /= 9.81e-3;
            this.textBox_table5A.Fvy /= 9.81e-3;
            this.textBox_table5A.EyTrue /= 9.81;
            this.textBox_table5A.EyApp /= 9.81;
            this.textBox_table5A.EyMin /= 9.81;
            this.textBox_table5A.Ft /= 9.81e-3;
            this.textBox_table5A.Fc /= 9.81e-3;

            this.textBox_tableComposite_Material.Fbx /= 9.81e-3;
            this.textBox_tableComposite_Material.Fvx /= 9.81e-3;
            this.textBox_tableComposite_Material.FcxPerpen /= 9.81e-3;
            this.textBox_tableComposite_Material.Fby /= 9.81e-3;
            this.textBox_tableComposite_Material.Fvy /= 9.81e-3;
            this.textBox_tableComposite_Material.FcyPerpen /= 9.81e-3;
            this.textBox_tableComposite_Material.Ft /= 9.81e-3;
            this.textBox_tableComposite_Material.Fc /= 9.81e-3;
            this.textBox_tableComposite_Material.E /= 9.81;
            this.textBox_tableComposite_Material.Emin /= 9.81;
        }
    }
}
