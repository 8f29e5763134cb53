/*
 * Holds analysis results as two three-dimensional arrays and an untyped list. The constructor
 * takes a shear wall model but stores nothing, so FEM, Vi and List stay null until assigned.
 */
using System.Collections;
using System.Collections.Generic;
using ShearWallManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    public class WoodAnalysis
    {

        public double[,,] FEM { get; set; }

        public double[,,] Vi { get; set; }

        public ArrayList List { get; set; }

       
        public WoodAnalysis(ShearWallModel _shearWallModel)
        {

        }
    }

}
