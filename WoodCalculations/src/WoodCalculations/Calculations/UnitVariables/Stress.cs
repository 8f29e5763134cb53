/*
 * Converts a stress given in any listed StressUnit into every supported stress unit at
 * construction. The constructor hands the value to from_psi. It describes the source unit as a
 * unit force over a unit area built from Force and Area, and turns the input into psi through
 * their lb and in2 fields. It stores that psi value in base_value and derives all other fields
 * from it.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
	public class Stress : UnitVariables
	{
		public double psi;
		public double ksi;
		public double psf;
		public double mpa;
		public double kpa;
		public double n_over_m2;
		public double kg_over_cm2;
		public double kg_over_m2;
		public double ton_over_cm2;
		public double ton_over_m2;
		public Stress(double _val, StressUnit unit)
		{
			from_psi(_val, unit);
		}
		private void from_psi(double _val_psi, StressUnit unit)
		{
            Area fromArea;
            Force fromForce;

            // Any unlisted unit throws, so the constructor returns no object for it.
            switch (unit)
            {
                case StressUnit.psi:
                    fromArea = new Area(1, AreaUnit.in2);
                    fromForce = new Force(1, ForceUnit.lb);
                    break;
                case StressUnit.ksi:
                    fromArea = new Area(1, AreaUnit.in2);
                    fromForce = new Force(1, ForceUnit.kip);
                    break;
                case StressUnit.psf:
                    fromArea = new Area(1, AreaUnit.ft2);
                    fromForce = new Force(1, ForceUnit.lb);
                    break;
                case StressUnit.kg_over_cm2:
                    fromArea = new Area(1, AreaUnit.cm2);
                    fromForce = new Force(1, ForceUnit.kg);
                    break;
                case StressUnit.kg_over_m2:
                    fromArea = new Area(1, AreaUnit.m2);
                    fromForce = new Force(1, ForceUnit.kg);
                    break;
                case StressUnit.mpa: // N over mm2
                    fromArea = new Area(1, AreaUnit.mm2);
                    fromForce = new Force(1, ForceUnit.n);
                    break;
                case StressUnit.kpa:
                    fromArea = new Area(1, AreaUnit.mm2);
                    // kPa is written as 0.001 N on 1 mm2: 1 kPa is 1000 N/m2, and a square metre
                    // is 1e6 mm2.
                    fromForce = new Force(0.001, ForceUnit.n);
                    break;
                case StressUnit.n_over_m2:
                    fromArea = new Area(1, AreaUnit.m2);
                    fromForce = new Force(1, ForceUnit.n);
                    break;
                case StressUnit.ton_over_cm2:
                    fromArea = new Area(1, AreaUnit.cm2);
                    fromForce = new Force(1, ForceUnit.ton);
                    break;
                case StressUnit.ton_over_m2:
                    fromArea = new Area(1, AreaUnit.m2);
                    fromForce = new Force(1, ForceUnit.ton);
                    break;
                default:
                    throw new Exception("Unit is not Valid!");
            }
            // The input is scaled by the pounds in the unit force and divided by the square inches
            // in the unit area. For psf that is 1 lb over 144 in2, so 144 psf becomes 1 psi.
            base_value = (_val_psi * fromForce.lb) / fromArea.in2;
			this.psi =  base_value;
			this.ksi = base_value / 1000;
			this.psf = base_value * 144;
			// Outputs use 0.4536 kg per lb and 2.54 cm per inch. 1 psi is 0.4536/6.4516 ≈ 0.07031
			// kg_over_cm2, which is 703.1 kg_over_m2. Times g that is ≈ 6895 N/m2, 0.006895 MPa
			// and 6.895 kPa.
			this.kg_over_cm2 = base_value * 0.4536 / 2.54 / 2.54;
			this.kg_over_m2 = this.kg_over_cm2 * 10000;
			this.ton_over_cm2 = this.kg_over_cm2 / 1000;
			this.ton_over_m2 = this.kg_over_m2 / 1000;
			this.n_over_m2 = this.kg_over_m2 * g;
			this.mpa = this.kg_over_m2 * g / 1e6;
			this.kpa = this.mpa * 1000; //1 MPa = 1000 kPa
		}
	}
}
